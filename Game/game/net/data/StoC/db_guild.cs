/*
 * Carries one guild record from server to client as a protobuf-net contract with thirteen optional
 * fields, tagged 1 to 13. Field values are set and read only through the properties, while
 * protobuf-net chooses the encoding from each ProtoMember: unsigned counters and ids as varints,
 * the signed exp as ZigZag, and text and flags in the default format. Every field starts at the
 * value its DefaultValue declares. A field left there is skipped on write, and a field absent on
 * read keeps it, so a decoded instance never holds a half-set value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_guild")]
    public class db_guild : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores tags not mapped to any property so they are re-emitted when this object is
        /// serialized again. Created only when protobuf-net requests it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private ulong _id = default(ulong);
        /// <summary>
        /// A ulong varint uses 7 bits per byte, so a 64-bit value near the top of the range takes
        /// ten bytes while small values take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ulong _master = default(ulong);
        /// <summary>
        /// Encoded the same way as id at tag 1. Zero is the default and is therefore not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"master", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong master
        {
            get { return _master; }
            set { _master = value; }
        }
        /// <summary>
        /// Empty string is both the initial and the declared default, so an empty name is left off
        /// the wire and an absent one decodes as "".
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Follows the same empty-string default rule as name. The text is stored exactly as
        /// received.
        /// </summary>
        private string _desc = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private bool _active = default(bool);
        /// <summary>
        /// Tags 5, 6 and 8 are bools. Each one is sent only when true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool active
        {
            get { return _active; }
            set { _active = value; }
        }
        private bool _request_requirement = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"request_requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool request_requirement
        {
            get { return _request_requirement; }
            set { _request_requirement = value; }
        }
        private uint _level = default(uint);
        /// <summary>
        /// Unsigned varint. Negative values cannot be represented, and zero is omitted from the
        /// output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private bool _request_auto_approve = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"request_auto_approve", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool request_auto_approve
        {
            get { return _request_auto_approve; }
            set { _request_auto_approve = value; }
        }
        private uint _request_min_level = default(uint);
        /// <summary>
        /// Tags 9 and 10 are unsigned varints like level. A zero in either is not written and reads
        /// back as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"request_min_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint request_min_level
        {
            get { return _request_min_level; }
            set { _request_min_level = value; }
        }
        private uint _request_min_arenarank = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"request_min_arenarank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint request_min_arenarank
        {
            get { return _request_min_arenarank; }
            set { _request_min_arenarank = value; }
        }
        private int _exp = default(int);
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones: 0→0, -1→1, 1→2, -2→3. A negative exp
        /// therefore stays one byte instead of the ten a plain two's-complement varint would need.
        /// Changing this format would misread existing data, for example a sent 3 would no longer
        /// decode as -2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private string _announcement = "";
        /// <summary>
        /// Same empty-string default as name and desc.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"announcement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string announcement
        {
            get { return _announcement; }
            set { _announcement = value; }
        }
        private uint _ZONEID = default(uint);
        /// <summary>
        /// The upper-case name is used as it stands, both as property and wire name. Only tag 13
        /// matters for decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"ZONEID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint ZONEID
        {
            get { return _ZONEID; }
            set { _ZONEID = value; }
        }
        /// <summary>
        /// Same lazy extension hook as in the other contracts here, bound to this instance's
        /// extensionObject.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
