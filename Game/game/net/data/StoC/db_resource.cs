/*
 * Defines one resource record sent server to client as a protobuf-net contract with ten optional
 * fields. Tags 1 to 5 are uint varints, tags 6 to 8 ZigZag ints, tag 9 a ulong varint and tag 10 a
 * string. Each backing field starts at the same value its DefaultValue declares. Fields left at
 * that value are skipped when writing, and absent fields read back as it. Tags not listed are
 * preserved through the IExtensible hook.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_resource")]
    public class db_resource : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private uint _idresource = default(uint);
        /// <summary>
        /// Tags 1 and 2 are both uint varints holding ids. Nothing here links the template id to a
        /// loaded template.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idresource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idresource
        {
            get { return _idresource; }
            set { _idresource = value; }
        }
        private uint _idresource_template = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idresource_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idresource_template
        {
            get { return _idresource_template; }
            set { _idresource_template = value; }
        }
        private uint _rob_count = default(uint);
        /// <summary>
        /// An unsigned counter. A zero count is omitted from the encoded message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rob_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint rob_count
        {
            get { return _rob_count; }
            set { _rob_count = value; }
        }
        private uint _level = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _location = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private int _yield = default(int);
        /// <summary>
        /// yield is only a contextual keyword in C#, so it is valid as a property name here. ZigZag
        /// int, so -2 encodes as 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"yield", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int yield
        {
            get { return _yield; }
            set { _yield = value; }
        }
        private int _protect_time = default(int);
        /// <summary>
        /// Tags 7 and 8 are ZigZag ints like yield. A zero in either is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"protect_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int protect_time
        {
            get { return _protect_time; }
            set { _protect_time = value; }
        }
        private int _finish_time = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"finish_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int finish_time
        {
            get { return _finish_time; }
            set { _finish_time = value; }
        }
        private ulong _iduser = default(ulong);
        /// <summary>
        /// Unlike the uint fields above it, this id is 64-bit. Values past 4294967295 fit here but
        /// would not at tags 1 to 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private string _robber = "";
        /// <summary>
        /// Text field initialized to "". An empty value is skipped on the wire and decodes back as
        /// "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"robber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string robber
        {
            get { return _robber; }
            set { _robber = value; }
        }
        /// <summary>
        /// Lets protobuf-net attach and re-emit tags this resource contract does not declare.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
