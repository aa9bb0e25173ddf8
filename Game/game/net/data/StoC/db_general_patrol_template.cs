/*
 * Holds one db_general_patrol_template record for protobuf-net: a level, the xuncha and xunlian
 * name/description string pairs, and a bonus value. Strings start empty so that absent fields
 * never read as null, and the two integers use ZigZag encoding. Fields that still equal their
 * DefaultValue are left out when the object is serialized.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_patrol_template")]
    public class db_general_patrol_template : ProtoBuf.IExtensible
    {
        public db_general_patrol_template() {}
        
        private int _level;
        /// <summary>
        /// ZigZag keeps negative levels compact: -2 becomes 3 and 2 becomes 4 before varint coding.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "level", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _xuncha_name = "";
        /// <summary>
        /// Fields 2 to 5 are length-prefixed UTF-8 strings. A null assigned through a setter
        /// differs from the empty default, and protobuf-net does not write null members.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "xuncha_name", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string xuncha_name
        {
            get { return _xuncha_name; }
            set { _xuncha_name = value; }
        }
        private string _xuncha_desc = "";
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "xuncha_desc", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string xuncha_desc
        {
            get { return _xuncha_desc; }
            set { _xuncha_desc = value; }
        }
        private string _xunlian_name = "";
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "xunlian_name", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string xunlian_name
        {
            get { return _xunlian_name; }
            set { _xunlian_name = value; }
        }
        private string _xunlian_desc = "";
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "xunlian_desc", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string xunlian_desc
        {
            get { return _xunlian_desc; }
            set { _xunlian_desc = value; }
        }
        private int _bonus;
        /// <summary>
        /// bonus is field 6. Reordering the properties in source does not change the wire layout;
        /// only the numbers in these attributes do.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "bonus", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bonus
        {
            get { return _bonus; }
            set { _bonus = value; }
        }
        /// <summary>
        /// Receives fields unknown to this contract so they round-trip. It is allocated only when
        /// GetExtensionObject asks for it with createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
