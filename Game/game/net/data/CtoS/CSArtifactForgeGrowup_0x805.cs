/*
 * Defines a protobuf-net message with a single required unsigned id_growup at tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArtifactForgeGrowup_0x805")]
    public partial class CSArtifactForgeGrowup_0x805 : global::ProtoBuf.IExtensible
    {
        private uint _id_growup;
        /// <summary>
        /// The Name string only labels the field, for example in generated schemas. The wire format
        /// depends on tag 1 and the varint encoding alone.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id_growup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id_growup
        {
            get { return _id_growup; }
            set { _id_growup = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
