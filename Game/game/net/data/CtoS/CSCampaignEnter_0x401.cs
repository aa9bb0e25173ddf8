/*
 * Client-to-server message with one required unsigned campaign id.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCampaignEnter_0x401")]
    public partial class CSCampaignEnter_0x401 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so the value is encoded even when 0; as a varint, ids below 128 cost one byte
        /// and 128 to 16383 cost two.
        /// </summary>
        private uint _idcampaign;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
