/*
 * Describes one db_general_group_bonus record as a protobuf-net contract: an id, three type/value
 * parameter pairs and a name. Each property maps to a fixed field number, and serialization reads
 * and writes the private backing fields through the getters and setters. Members still equal to
 * their DefaultValue are left out of the output. Fields the contract does not declare are kept in
 * the extension object, so they survive a read followed by a write.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_group_bonus")]
    public class db_general_group_bonus : ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds the instance through this parameterless constructor before filling
        /// it from the stream; a fresh object holds 0 for every number and an empty name.
        /// </summary>
        public db_general_group_bonus() { }
        
        private int _id;
        /// <summary>
        /// ZigZag maps signed values to unsigned before varint coding, so small negatives stay
        /// short: -1 is written as 1 and 1 as 2, one byte each.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _param1_type;
        /// <summary>
        /// Each paramN_type sits on the field number just before its paramN value (2/3, 4/5, 6/7).
        /// The numbers, not the property names, identify fields on the wire, so renumbering breaks
        /// compatibility with data already encoded.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "param1_type", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param1_type
        {
            get { return _param1_type; }
            set { _param1_type = value; }
        }
        private int _param1;
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "param1", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private int _param2_type;
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "param2_type", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param2_type
        {
            get { return _param2_type; }
            set { _param2_type = value; }
        }
        private int _param2;
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "param2", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        private int _param3_type;
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "param3_type", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param3_type
        {
            get { return _param3_type; }
            set { _param3_type = value; }
        }
        private int _param3;
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "param3", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param3
        {
            get { return _param3; }
            set { _param3 = value; }
        }
        /// <summary>
        /// Initialized to match its DefaultValue, so a message without field 8 leaves a non-null
        /// string, and an unchanged name is skipped when writing.
        /// </summary>
        private string _name = "";
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "name", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Holds fields this contract does not declare. GetExtensionObject creates it lazily, and
        /// only when createIfMissing is true, so unknown data is carried along instead of dropped.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
