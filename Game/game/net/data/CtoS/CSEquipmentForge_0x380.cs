/*
 * Defines a protobuf-net message with a required unsigned integer at tag 1 followed by three
 * required booleans at tags 2 to 4. All four are written on each serialization. Unknown incoming
 * fields are kept in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEquipmentForge_0x380")]
    public partial class CSEquipmentForge_0x380 : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// The varint value is written even when 0, as 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private bool _lock1;
        /// <summary>
        /// Key 0x10 for tag 2: true becomes 0x10 0x01. Each flag is encoded independently of the
        /// other two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lock1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool lock1
        {
            get { return _lock1; }
            set { _lock1 = value; }
        }

        private bool _lock2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lock2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool lock2
        {
            get { return _lock2; }
            set { _lock2 = value; }
        }

        private bool _lock3;
        /// <summary>
        /// With all three flags false, the message still carries 0x10 0x00 0x18 0x00 0x20 0x00,
        /// because required members are never skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"lock3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool lock3
        {
            get { return _lock3; }
            set { _lock3 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
