/*
 * Holds one record that protobuf-net reads and writes as the message contract named
 * db_training_template, with nineteen optional members keyed by field numbers 1 to 19. Every
 * member is a plain property over a private backing field, so setting one only stores the value,
 * and serialization is driven by the ProtoMember attributes rather than by any method here.
 * Unsigned members use plain varints, signed integers use ZigZag varints, strings are
 * length-prefixed, and the single bool is a varint of 0 or 1. Fields the contract does not declare
 * are kept in the extension object, so they can be written back out unchanged.
 */
namespace game.net.data.StoC
{
    /// <remarks>
    /// 侍从模板
    /// </remarks>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_training_template")]
    public partial class db_training_template : global::ProtoBuf.IExtensible
    {
        /// <remarks>
        /// id
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            // The getter and setter do no range or null check, so whatever is stored here is
            // exactly what the serializer sends.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts at 0, the same value the DefaultValue attribute names, so protobuf-net leaves id
        /// off the wire while it is 0, and a record without field 1 reads back as 0; a nonzero id
        /// such as 5 goes out as key byte 0x08 followed by the single byte 0x05.
        /// </summary>
        private uint _id = default(uint);
        /// <remarks>
        /// 角色等级
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 2, IsRequired = false, Name = @"character_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint character_level
        {
            get { return _character_level; }
            set { _character_level = value; }
        }
        /// <summary>
        /// Uses the same default pairing as id: 0 is not sent, and 0 is what an absent field 2
        /// leaves here. Values below 128 fit one varint byte, while 300 takes two.
        /// </summary>
        private uint _character_level = default(uint);
        /// <remarks>
        /// 名称
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Initialised to the empty string rather than null, matching DefaultValue(""), so a
        /// message without field 3 yields "" and an empty name is omitted when writing; a non-empty
        /// name travels as key byte 0x1A, then its byte length and its UTF-8 bytes.
        /// </summary>
        private string _name = "";
        /// <remarks>
        /// 描述
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 4, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// Like name, defaults to "" and is sent only when non-empty, as a length-prefixed string
        /// under field 4.
        /// </summary>
        private string _desc = "";
        /// <remarks>
        /// 侍从分类
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 5, IsRequired = false, Name = @"class_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int class_type
        {
            get { return _class_type; }
            set { _class_type = value; }
        }
        /// <summary>
        /// Signed and ZigZag-encoded, so small negatives stay short: -1 is written as varint 1 and
        /// 1 as varint 2. The reader must use the same ZigZag format, or a sent 1 would come back
        /// as 2.
        /// </summary>
        private int _class_type = default(int);
        /// <remarks>
        /// 类型
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 6, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Also ZigZag; the default 0 is skipped on write, so a type of 0 and a missing field 6
        /// look the same to the receiver.
        /// </summary>
        private int _type = default(int);
        /// <remarks>
        /// 最高等级
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 7, IsRequired = false, Name = @"max_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_level
        {
            get { return _max_level; }
            set { _max_level = value; }
        }
        /// <summary>
        /// max_level, start_level and step_level are independent ints here; nothing in this class
        /// checks them against each other or against zero.
        /// </summary>
        private int _max_level = default(int);
        /// <remarks>
        /// 开启等级
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 8, IsRequired = false, Name = @"start_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int start_level
        {
            get { return _start_level; }
            set { _start_level = value; }
        }
        private int _start_level = default(int);
        /// <remarks>
        /// 升级步长
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 9, IsRequired = false, Name = @"step_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int step_level
        {
            get { return _step_level; }
            set { _step_level = value; }
        }
        /// <summary>
        /// Zero is both the default and the unsent value, so a reader cannot tell a zero step_level
        /// from an absent one.
        /// </summary>
        private int _step_level = default(int);
        /// <remarks>
        /// 送侍从
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 10, IsRequired = false, Name = @"isgift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isgift
        {
            get { return _isgift; }
            set { _isgift = value; }
        }
        /// <summary>
        /// A bool travels as a varint of 1 when true; false equals the default and is omitted.
        /// </summary>
        private bool _isgift = default(bool);
        /// <remarks>
        /// 解锁等级
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 11, IsRequired = false, Name = @"requirement_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requirement_level
        {
            get { return _requirement_level; }
            set { _requirement_level = value; }
        }
        private int _requirement_level = default(int);
        /// <remarks>
        /// 属性加成数值
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 12, IsRequired = false, Name = @"bonus_value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bonus_value
        {
            get { return _bonus_value; }
            set { _bonus_value = value; }
        }
        /// <summary>
        /// ZigZag like the other signed members, and the default 0 is not sent.
        /// </summary>
        private int _bonus_value = default(int);
        /// <remarks>
        /// 属性加成类型
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 13, IsRequired = false, Name = @"bonus_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bonus_type
        {
            get { return _bonus_type; }
            set { _bonus_type = value; }
        }
        /// <summary>
        /// Carried as free text under field 13, not as a number; the empty default is omitted on
        /// write.
        /// </summary>
        private string _bonus_type = "";
        /// <remarks>
        /// 技能ID
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 14, IsRequired = false, Name = @"idskill", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idskill
        {
            get { return _idskill; }
            set { _idskill = value; }
        }
        private int _idskill = default(int);
        /// <remarks>
        /// 专长ID
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 15, IsRequired = false, Name = @"idspeciality", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idspeciality
        {
            get { return _idspeciality; }
            set { _idspeciality = value; }
        }
        private int _idspeciality = default(int);
        /// <remarks>
        /// 头像
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 16, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// Field 16 is the first whose key no longer fits one byte: (16 &lt;&lt; 3) | 0 is 128,
        /// which as a varint needs two bytes, 0x80 0x01.
        /// </summary>
        private int _icon = default(int);
        /// <remarks>
        /// 培养需要
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 17, IsRequired = false, Name = @"requirement_training", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requirement_training
        {
            get { return _requirement_training; }
            set { _requirement_training = value; }
        }
        /// <summary>
        /// Field 17 is ZigZag with its default 0 omitted, and its key also takes two bytes.
        /// </summary>
        private int _requirement_training = default(int);
        /// <remarks>
        /// 武将模板
        /// </remarks>
        [global::ProtoBuf.ProtoMember( 18, IsRequired = false, Name = @"idarmy_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idarmy_template
        {
            get { return _idarmy_template; }
            set { _idarmy_template = value; }
        }
        /// <summary>
        /// Unsigned with TwosComplement format, so it is a plain varint; field 18's key is 144,
        /// sent as 0x90 0x01.
        /// </summary>
        private uint _idarmy_template = default(uint);
        /// <summary>
        /// Field 19 follows the same rules as field 18: an unsigned plain varint, left off the wire
        /// while 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember( 19, IsRequired = false, Name = @"idarmy_school", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idarmy_school
        {
            get { return _idarmy_school; }
            set { _idarmy_school = value; }
        }
        private uint _idarmy_school = default(uint);
        /// <summary>
        /// Explicit IExtensible member that protobuf-net calls to reach the storage for
        /// unrecognised fields; with true it creates that storage on first use through the ref to
        /// extensionObject, and with false it returns whatever is already there, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Stays null until an undeclared field arrives or a caller asks with createIfMissing true;
        /// it has no field number of its own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    }
  
}
