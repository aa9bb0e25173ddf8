/*
 * Defines a protobuf-net message with one required unsigned integer at tag 1. Fields the class
 * does not declare are kept in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEquipSellArtifact_0x347")]
    public partial class CSEquipSellArtifact_0x347 : global::ProtoBuf.IExtensible
    {
        private uint _idartifact;
        /// <summary>
        /// Being required, the value is emitted even when 0. A value of 5 becomes the bytes 0x08
        /// 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idartifact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idartifact
        {
            get { return _idartifact; }
            set { _idartifact = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
