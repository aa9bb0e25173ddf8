/*
 * Defines a protobuf-net message carrying a required 64-bit unsigned idbattle_report at tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleReportPublic_0x262")]
    public partial class CSBattleReportPublic_0x262 : global::ProtoBuf.IExtensible
    {
        private ulong _idbattle_report;
        /// <summary>
        /// This is a ulong, unlike the uint ids in messages such as CSActivityReward_0x164, so ids
        /// beyond uint.MaxValue fit. It is written even when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idbattle_report", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong idbattle_report
        {
            get { return _idbattle_report; }
            set { _idbattle_report = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
