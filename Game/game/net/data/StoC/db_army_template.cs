/*
 * Declares one protobuf-net contract of thirty members at tags 1 to 30, each a plain get/set over
 * a private field with no validation or derived values. Strings are length-prefixed, floats use
 * FixedSize and always take four bytes, uints are plain varints, ints are ZigZag varints, and the
 * single bool is a 0/1 varint. A member equal to its DefaultValue is left out when writing, and a
 * missing field keeps its initializer of 0, false or "" when reading. Fields with undeclared tags
 * are kept in extensionObject so that they survive a round trip.
 */
#pragma warning restore 1591, 612, 3021
#region Designer generated code

using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.net.data.StoC
{
    /// <summary>
    /// Tags 1 to 15 fit their key into one byte, while tags 16 to 30 need two. Each member from
    /// spell_modify_grow onward therefore costs one extra byte when written. Renumbering the
    /// members would change which data lands in which member, so existing encoded records would no
    /// longer read correctly.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"db_army_template")]
    [global::System.Serializable]
    public class db_army_template : global::ProtoBuf.IExtensible
    {

        // 基础信息：ID、名称、描述
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        /// <summary>
        /// Strings are written as a length varint followed by the UTF-8 bytes behind the key
        /// (2&lt;&lt;3)|2 = 18. An empty name matches the "" default and is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _desc_common = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc_common", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc_common
        {
            get { return _desc_common; }
            set { _desc_common = value; }
        }
        private string _desc_detail = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc_detail
        {
            get { return _desc_detail; }
            set { _desc_detail = value; }
        }

        // 基础属性：生命值、伤害、减伤
        private float _hitpoint;
        /// <summary>
        /// FixedSize writes the float as four little-endian bytes behind the key (5&lt;&lt;3)|5 =
        /// 45. hitpoint = 100 thus costs five bytes, the same as any other non-zero value, while 0
        /// is the default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hitpoint", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hitpoint
        {
            get { return _hitpoint; }
            set { _hitpoint = value; }
        }
        private float _damage_min;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"damage_min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float damage_min
        {
            get { return _damage_min; }
            set { _damage_min = value; }
        }
        private float _damage_max;
        /// <summary>
        /// Stored independently of damage_min, and the setters do not check one against the other.
        /// Any relation between the two values is left to whoever fills the record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"damage_max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float damage_max
        {
            get { return _damage_max; }
            set { _damage_max = value; }
        }
        private float _physic_resist;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"physic_resist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float physic_resist
        {
            get { return _physic_resist; }
            set { _physic_resist = value; }
        }
        private float _spell_resist;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"spell_resist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float spell_resist
        {
            get { return _spell_resist; }
            set { _spell_resist = value; }
        }

        // 加成属性：攻防、携带技能
        private uint _skill;
        /// <summary>
        /// A uint varint at tag 10. A skill of 0 is not written and reads back as 0, so 0 and
        /// absent are the same value here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill
        {
            get { return _skill; }
            set { _skill = value; }
        }
        private int _attack_modify;
        /// <summary>
        /// ZigZag keeps negative modifiers short: attack_modify = -5 is mapped to 9 and written in
        /// one byte. The same applies to defence_modify and spell_modify below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attack_modify", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_modify
        {
            get { return _attack_modify; }
            set { _attack_modify = value; }
        }
        private int _defence_modify;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"defence_modify", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defence_modify
        {
            get { return _defence_modify; }
            set { _defence_modify = value; }
        }
        private int _spell_modify;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"spell_modify", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spell_modify
        {
            get { return _spell_modify; }
            set { _spell_modify = value; }
        }


        // 加成属性：攻防增长
        private float _attack_modify_grow;
        /// <summary>
        /// Fixed four-byte float like the base attributes. Unlike the int attack_modify at tag 11,
        /// it can carry fractional values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"attack_modify_grow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack_modify_grow
        {
            get { return _attack_modify_grow; }
            set { _attack_modify_grow = value; }
        }
        private float _defence_modify_grow;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"defence_modify_grow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float defence_modify_grow
        {
            get { return _defence_modify_grow; }
            set { _defence_modify_grow = value; }
        }
        private float _spell_modify_grow;
        /// <summary>
        /// The first member past tag 15: its key (16&lt;&lt;3)|5 = 133 is written as the two varint
        /// bytes 0x85 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"spell_modify_grow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float spell_modify_grow
        {
            get { return _spell_modify_grow; }
            set { _spell_modify_grow = value; }
        }
       


        // 兵营属性：加价
        private float _recruit_price_modify;
        /// <summary>
        /// Tag 17 gives the key (17&lt;&lt;3)|5 = 141, another two-byte key ahead of the four float
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"recruit_price_modify", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float recruit_price_modify
        {
            get { return _recruit_price_modify; }
            set { _recruit_price_modify = value; }
        }


        // 兵种特技：特技1，特技2，特技3
        private uint _spec1;
        /// <summary>
        /// Three separate uint members rather than one repeated field, each with its own tag (18,
        /// 19, 20). A 0 in any slot is not written, so after reading, a 0 is the only sign that a
        /// slot was left empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"spec1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spec1
        {
            get { return _spec1; }
            set { _spec1 = value; }
        }
        private uint _spec2;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"spec2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spec2
        {
            get { return _spec2; }
            set { _spec2 = value; }
        }
        private uint _spec3;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"spec3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spec3
        {
            get { return _spec3; }
            set { _spec3 = value; }
        }


        // 兵种流派
        private int _army_school;
        /// <summary>
        /// Signed ZigZag int, so a negative school value round-trips intact.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"army_school", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int army_school
        {
            get { return _army_school; }
            set { _army_school = value; }
        }

        private uint _main_char_gift_skill;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"main_char_gift_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint main_char_gift_skill
        {
            get { return _main_char_gift_skill; }
            set { _main_char_gift_skill = value; }
        }
        private uint _main_char_gift_spec;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"main_char_gift_spec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint main_char_gift_spec
        {
            get { return _main_char_gift_spec; }
            set { _main_char_gift_spec = value; }
        }
        private bool _main_char_army;
        /// <summary>
        /// DataFormat.Default on a bool writes the one-byte varint 1 for true. false equals the
        /// default and is omitted, so a record without tag 24 reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"main_char_army", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool main_char_army
        {
            get { return _main_char_army; }
            set { _main_char_army = value; }
        }



        private int _idarmy_size;
        /// <summary>
        /// A signed ZigZag int, unlike the uint id at tag 1. Code that compares it with uint
        /// identifiers needs a cast.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"idarmy_size", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idarmy_size
        {
            get { return _idarmy_size; }
            set { _idarmy_size = value; }
        }

        // 外观模型
        private uint _style;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"style", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint style
        {
            get { return _style; }
            set { _style = value; }
        }
        private uint _model_num;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"model_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint model_num
        {
            get { return _model_num; }
            set { _model_num = value; }
        }
        private int _icon;
        /// <summary>
        /// A ZigZag int like icon in db_artifact_forge_info, so icon values can be passed between
        /// the two types without conversion.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _model_name_male = "";
        /// <summary>
        /// Both model names start as "" and are omitted when empty. A record that fills only one of
        /// them therefore carries only that string on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"model_name_male", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string model_name_male
        {
            get { return _model_name_male; }
            set { _model_name_male = value; }
        }
        private string _model_name_female = "";
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"model_name_female", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string model_name_female
        {
            get { return _model_name_female; }
            set { _model_name_female = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Exposed only through an IExtensible reference. It lets protobuf-net create the extension
        /// store on first need, keeping unknown tags across a read-then-write round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
