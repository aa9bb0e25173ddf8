/*
 * Describes a db_general_quest_condition_type record for protobuf-net: an id plus three strings,
 * desc, param0_desc and param1_desc. All three strings start equal to their DefaultValue, so unset
 * ones are not written and never read back as null.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_quest_condition_type")]
    public class db_general_quest_condition_type : ProtoBuf.IExtensible
    {
        public db_general_quest_condition_type() {}
        
        private int _id;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _desc = "";
        /// <summary>
        /// Field 2. Listing DefaultValue before ProtoMember makes no difference to the contract.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "desc", DataFormat = ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private string _param0_desc = "";
        /// <summary>
        /// param0_desc and param1_desc sit on fields 3 and 4, the same numbers that param0 and
        /// param1 use in db_general_quest_condition. The two types share only the numbers; their
        /// wire types differ (string versus ZigZag int).
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "param0_desc", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param0_desc
        {
            get { return _param0_desc; }
            set { _param0_desc = value; }
        }
        private string _param1_desc = "";
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "param1_desc", DataFormat = ProtoBuf.DataFormat.Default)]
        public string param1_desc
        {
            get { return _param1_desc; }
            set { _param1_desc = value; }
        }
        /// <summary>
        /// Holds undeclared fields so they are not lost on re-serialization. It is created lazily
        /// when createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
