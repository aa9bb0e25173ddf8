/*
 * Defines a protobuf-net message with one required unsigned idartifact_template at tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArtifactUpgradeAdvanced_0x707")]
    public partial class CSArtifactUpgradeAdvanced_0x707 : global::ProtoBuf.IExtensible
    {
        private uint _idartifact_template;
        /// <summary>
        /// CSArtifactUpgradeAdvancedGold_0x708 uses the same tag and type, so the bytes of one
        /// would deserialize into the other; only the chosen type tells the two messages apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idartifact_template
        {
            get { return _idartifact_template; }
            set { _idartifact_template = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
