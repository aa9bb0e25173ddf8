/*
 * Client-to-server message naming a campaign and a troop by unsigned ids, both required.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCampaignBattle_0x402")]
    public partial class CSCampaignBattle_0x402 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1, with the same number and encoding as idcampaign in CSCampaignEnter_0x401,
        /// though the two contracts are separate types.
        /// </summary>
        private uint _idcampaign;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }

        /// <summary>
        /// Field 2, a plain varint; because it is required, a troop id of 0 still reaches the wire.
        /// </summary>
        private uint _idtroop;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
