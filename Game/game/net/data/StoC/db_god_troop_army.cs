/*
 * Defines one server-to-client protobuf-net message with six optional fields. Each field sits in a
 * private backing field behind a plain get/set property, and its ProtoMember tag (1 to 6) is what
 * identifies it on the wire. Serialization is driven entirely by the attributes; the only method
 * is the IExtensible hook. Each backing field starts at the same value its DefaultValue names. As
 * a result, protobuf-net omits a field still at that value when writing, and a field missing from
 * the input reads back as that value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    /// <summary>
    /// The contract name is the message name protobuf-net reports for this type. Encoded bytes
    /// carry only tag numbers, so renaming the class or this name leaves the wire format unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_god_troop_army")]
    public class db_god_troop_army : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds any fields whose tag numbers no member below claims. It stays null until
        /// protobuf-net asks for it with createIfMissing true, and its contents are written back
        /// out, so unknown data survives a decode/encode round trip.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private uint _idtroop = default(uint);
        /// <summary>
        /// The tag number, not the property name, must match the sender's schema. TwosComplement on
        /// a uint is a plain varint: 5 takes one byte, 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private uint _location = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private bool _captain = default(bool);
        /// <summary>
        /// A bool is encoded as a varint 0 or 1. Because false is the default, false is never
        /// emitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"captain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool captain
        {
            get { return _captain; }
            set { _captain = value; }
        }
        private uint _idarmy = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }
        private uint _idarmy_name = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idarmy_name
        {
            get { return _idarmy_name; }
            set { _idarmy_name = value; }
        }
        /// <summary>
        /// Initialized to "" rather than null, so a message without tag 6 gives readers an empty
        /// string. If null is assigned later, the getter returns null.
        /// </summary>
        private string _army_name = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string army_name
        {
            get { return _army_name; }
            set { _army_name = value; }
        }
        /// <summary>
        /// Explicit interface implementation through which protobuf-net reaches extensionObject.
        /// The ref lets the library create and store the holder lazily on first need.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
