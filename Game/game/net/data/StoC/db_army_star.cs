/*
 * Holds one db_army_star record of eight members, which protobuf-net writes as fields 1 to 8.
 * Unlike db_army, its id and four other numbers are signed ints written with ZigZag. type is a
 * string, isall a bool, and value alone is an unsigned varint.
 */
namespace game.net.data.StoC
{
    [global::ProtoBuf.ProtoContract(Name = @"db_army_star")]
    [global::System.Serializable]
    public partial class db_army_star : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// id here is a signed ZigZag int, while db_army.id is an unsigned varint, so the same
        /// number is encoded differently in the two messages: 5 is written as 10 here but as 5
        /// there.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Initialized to "" to match DefaultValue(""), so a record without field 2 has an empty
        /// type rather than null.
        /// </summary>
        private string _type = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// param, practice, reqlevel and tooltip are all signed ZigZag ints. For example, reqlevel
        /// 10 is written as ZigZag 20, the single byte 0x14 after key 0x28.
        /// </summary>
        private int _param;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param
        {
            get { return _param; }
            set { _param = value; }
        }

        private int _practice;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"practice", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int practice
        {
            get { return _practice; }
            set { _practice = value; }
        }

        private int _reqlevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"reqlevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reqlevel
        {
            get { return _reqlevel; }
            set { _reqlevel = value; }
        }

        private int _tooltip;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"tooltip", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tooltip
        {
            get { return _tooltip; }
            set { _tooltip = value; }
        }

        /// <summary>
        /// A bool is written as a one-byte varint, so true appears as 0x38 0x01. false equals the
        /// default and is omitted, which means false and absent read back the same.
        /// </summary>
        private bool _isall;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"isall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isall
        {
            get { return _isall; }
            set { _isall = value; }
        }

        /// <summary>
        /// value is the only unsigned member of this class, written as a plain varint under key
        /// 0x40.
        /// </summary>
        private uint _value;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            // Assigns the setter's implicit value argument to the backing field _value; the
            // underscore keeps the two apart despite the property's name.
            set { _value = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
