/*
 * Defines a protobuf-net message with a required unsigned integer at tag 1 and a required boolean
 * at tag 2. Both are written every time, and unknown incoming fields go to the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEquipmentForgeCommit_0x381")]
    public partial class CSEquipmentForgeCommit_0x381 : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// The value is written even when 0, giving 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private bool _commit;
        /// <summary>
        /// The flag at tag 2 uses the key 0x10, so false is written as 0x10 0x00 and true as 0x10
        /// 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"commit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool commit
        {
            get { return _commit; }
            set { _commit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
