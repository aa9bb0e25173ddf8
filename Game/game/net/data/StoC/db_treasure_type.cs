/*
 * Holds one record of the db_treasure_type contract, with twelve optional members: unsigned id and
 * research_value, signed type and research_type, and eight strings that include two name/type
 * pairs for param0 and param1. Every member defaults to 0 or the empty string, and a member still
 * at its default is not written, so readers see the same value for a sent zero and an absent
 * field. The class does no parsing or validation; table_name and the param type strings are stored
 * exactly as received.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_treasure_type")]
    public partial class db_treasure_type : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember( 1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember( 2, IsRequired = false, Name = @"research_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint research_value
        {
            get { return _research_value; }
            set { _research_value = value; }
        }
        /// <summary>
        /// Unsigned and a plain varint, unlike the signed type members, so it cannot hold a
        /// negative value; 200 takes two bytes.
        /// </summary>
        private uint _research_value = default(uint);
        [global::ProtoBuf.ProtoMember( 3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Signed ZigZag; 0 is the default and is not sent.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember( 4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMember( 5, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private string _desc = "";
        [global::ProtoBuf.ProtoMember( 6, IsRequired = false, Name = @"table_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string table_name
        {
            get { return _table_name; }
            set { _table_name = value; }
        }
        /// <summary>
        /// Free text under field 6, kept as whatever string arrives.
        /// </summary>
        private string _table_name = "";
        [global::ProtoBuf.ProtoMember( 7, IsRequired = false, Name = @"param0_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param0_name
        {
            get { return _param0_name; }
            set { _param0_name = value; }
        }
        /// <summary>
        /// param0_name and param0_type form one pair and param1_name and param1_type another, but
        /// they are independent strings here, so nothing keeps a pair filled together.
        /// </summary>
        private string _param0_name = "";
        [global::ProtoBuf.ProtoMember( 8, IsRequired = false, Name = @"param0_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param0_type
        {
            get { return _param0_type; }
            set { _param0_type = value; }
        }
        private string _param0_type = "";
        [global::ProtoBuf.ProtoMember( 9, IsRequired = false, Name = @"param1_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param1_name
        {
            get { return _param1_name; }
            set { _param1_name = value; }
        }
        private string _param1_name = "";
        [global::ProtoBuf.ProtoMember( 10, IsRequired = false, Name = @"param1_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param1_type
        {
            get { return _param1_type; }
            set { _param1_type = value; }
        }
        private string _param1_type = "";
        [global::ProtoBuf.ProtoMember( 11, IsRequired = false, Name = @"research_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int research_type
        {
            get { return _research_type; }
            set { _research_type = value; }
        }
        /// <summary>
        /// Readers match members by field number, not by declaration order, so renumbering this
        /// from 11 would break exchange with peers that still use 11.
        /// </summary>
        private int _research_type = default(int);
        [global::ProtoBuf.ProtoMember( 12, IsRequired = false, Name = @"tooltip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tooltip
        {
            get { return _tooltip; }
            set { _tooltip = value; }
        }
        /// <summary>
        /// Field 12 is the last declared member; it defaults to the empty string and is omitted
        /// when empty.
        /// </summary>
        private string _tooltip = "";
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Holds any field this contract does not declare, for example a field 13, so it survives a
        /// read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    }
  
}
