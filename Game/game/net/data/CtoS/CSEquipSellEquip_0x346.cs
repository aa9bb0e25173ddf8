/*
 * Defines a protobuf-net message holding one required unsigned integer at tag 1. Unknown incoming
 * fields are preserved in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEquipSellEquip_0x346")]
    public partial class CSEquipSellEquip_0x346 : global::ProtoBuf.IExtensible
    {
        private uint _idequip;
        /// <summary>
        /// The varint is always written. For example, 127 takes one value byte, while 128 takes two
        /// (0x80 0x01).
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idequip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idequip
        {
            get { return _idequip; }
            set { _idequip = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
