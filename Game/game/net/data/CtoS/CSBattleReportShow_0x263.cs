/*
 * Defines a protobuf-net message carrying one required 64-bit unsigned idbattle_report at tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleReportShow_0x263")]
    public partial class CSBattleReportShow_0x263 : global::ProtoBuf.IExtensible
    {
        private ulong _idbattle_report;
        /// <summary>
        /// The tag and type are the same as in CSBattleReportPublic_0x262, so for a given id the
        /// two messages produce identical bytes; only the type used to deserialize tells them
        /// apart.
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
