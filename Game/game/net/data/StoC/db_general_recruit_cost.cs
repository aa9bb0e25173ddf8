/*
 * Describes a db_general_recruit_cost record for protobuf-net, pairing an idcost_type number with
 * a desc string.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_recruit_cost")]
    public class db_general_recruit_cost : ProtoBuf.IExtensible
    {
        public db_general_recruit_cost() {}
        
        private int _idcost_type;
        /// <summary>
        /// Field 1 is ZigZag, the same encoding that db_general_recruit.cost_type uses, so equal
        /// values produce equal bytes in both.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "idcost_type", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idcost_type
        {
            get { return _idcost_type; }
            set { _idcost_type = value; }
        }
        private string _desc = "";
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "desc", DataFormat = ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// Keeps unknown fields for round-tripping. It is created only when createIfMissing is
        /// true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
