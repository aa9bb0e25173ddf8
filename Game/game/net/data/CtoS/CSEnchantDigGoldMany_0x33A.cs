/*
 * Defines a protobuf-net message holding a single required unsigned integer at tag 1. Unknown
 * incoming fields are stored in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEnchantDigGoldMany_0x33A")]
    public partial class CSEnchantDigGoldMany_0x33A : global::ProtoBuf.IExtensible
    {
        private uint _times;
        /// <summary>
        /// As a required varint, the value is always written: 0 costs two bytes, and 200 costs
        /// three (0x08 0xC8 0x01).
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
