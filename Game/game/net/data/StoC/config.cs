/*
 * Defines four protobuf-net message contracts, db_shop, db_shop_item, db_sign_model and db_skill,
 * each a flat record of optional numeric, boolean and string members. Each type keeps its values
 * in private backing fields behind plain get/set properties with no logic of their own.
 * protobuf-net reads the ProtoMember attributes to map each property to a wire tag and an
 * encoding. The types share no state and need no call order. Each one implements IExtensible, so
 * fields it does not declare are kept on read and written back out on write.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    /// <summary>
    /// The contract name and every ProtoMember tag below form the wire agreement with the peer that
    /// encodes these records. Renumbering a tag or changing its DataFormat makes old and new data
    /// decode into the wrong member or fail. The Name values feed schema generation and are not
    /// sent on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"db_shop")]
    public class db_shop : IExtensible
    {
        /// <summary>
        /// A public parameterless constructor gives the serializer a way to create an empty
        /// instance on read before it assigns decoded members. Keep it, or add it to any new
        /// contract.
        /// </summary>
        public db_shop() {}
        
        private int _id;
        /// <summary>
        /// Tag 1 is written with ZigZag, which maps signed values onto small unsigned ones so that
        /// negatives stay short. For example, -3 becomes 5 and takes one byte, where a plain varint
        /// for a negative int takes ten. With IsRequired false and a DefaultValue of 0, a value of
        /// 0 is not written at all, and a missing tag reads back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idtreasure_type;
        /// <summary>
        /// Unsigned members use TwosComplement, which is a plain varint. For example, 300 is sent
        /// as the two bytes 0xAC 0x02. Switching this member to ZigZag or to a signed type would
        /// make the peer misread every nonzero value. Note that id in this class is a signed ZigZag
        /// int, while the id members of the other contracts are unsigned.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtreasure_type
        {
            get { return _idtreasure_type; }
            set { _idtreasure_type = value; }
        }
        private int _param0;
        /// <summary>
        /// param0 and param1 are plain signed ints with no meaning given here. Whatever reads them
        /// decides how to interpret them per record.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private int _param1;
        [ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private uint _cost_type;
        /// <summary>
        /// cost_type is unsigned (TwosComplement), while cost at tag 6 is signed (ZigZag). A
        /// negative cost is therefore encodable and is not rejected by this class.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"cost_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cost_type
        {
            get { return _cost_type; }
            set { _cost_type = value; }
        }
        private int _cost;
        [ProtoMember(6, IsRequired = false, Name=@"cost", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private int _unlock;
        [ProtoMember(7, IsRequired = false, Name=@"unlock", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unlock
        {
            get { return _unlock; }
            set { _unlock = value; }
        }
        /// <summary>
        /// The backing field starts as "" to match DefaultValue(""). When tag 8 is absent from the
        /// data, the property reads "" rather than null. An empty string equals the default and is
        /// not written, so "" and an absent value cannot be told apart after a round trip.
        /// </summary>
        private string _icon = "";
        [ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _tooltip = "";
        [ProtoMember(9, IsRequired = false, Name=@"tooltip", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tooltip
        {
            get { return _tooltip; }
            set { _tooltip = value; }
        }
        private uint _category;
        /// <summary>
        /// category and sub_category are unsigned varints. Their value 0 is the default, so 0 is
        /// indistinguishable from an unset category once the record has been serialized.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"category", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint category
        {
            get { return _category; }
            set { _category = value; }
        }
        private uint _sub_category;
        [ProtoMember(11, IsRequired = false, Name=@"sub_category", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sub_category
        {
            get { return _sub_category; }
            set { _sub_category = value; }
        }
        private string _name = "";
        [ProtoMember(12, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _sortid;
        /// <summary>
        /// sortid is a signed ZigZag value. No ordering is applied here, so any sorting by it has
        /// to happen wherever the records are collected.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name=@"sortid", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sortid
        {
            get { return _sortid; }
            set { _sortid = value; }
        }
        private int _unlock_level;
        /// <summary>
        /// unlock_level is a separate member from unlock at tag 7. Both are signed, both default to
        /// 0, and both are omitted from the data when they hold 0.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name=@"unlock_level", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unlock_level
        {
            get { return _unlock_level; }
            set { _unlock_level = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net meets a tag this class does not declare, or until
        /// something asks for the extension with createIfMissing true. It then holds those unknown
        /// fields so they can be written back unchanged.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net's Extensible helper, passing the field by ref so the helper
        /// can lazily create the extension and store it in this instance. With createIfMissing
        /// false, it returns the current extension, which may be null. Each class here repeats the
        /// same pattern with its own field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  

    /// <summary>
    /// A four-member record: two unsigned varint members (tags 1 and 2) and two signed ZigZag
    /// members (tags 3 and 4). Every member defaults to 0 and is omitted from the data when it is
    /// 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"db_shop_item")]
    public class db_shop_item : IExtensible
    {
        public db_shop_item() {}   
        private uint _id;
        /// <summary>
        /// Unlike db_shop, this id is unsigned and TwosComplement-encoded. A value written by a
        /// contract that sends a signed ZigZag id under the same tag would decode to a different
        /// number.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _idequipment_template;
        [ProtoMember(2, IsRequired = false, Name=@"idequipment_template", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idequipment_template
        {
            get { return _idequipment_template; }
            set { _idequipment_template = value; }
        }
        private int _buy_price;
        /// <summary>
        /// buy_price and buy_level are signed. For example, a buy_price of -1 is encoded as ZigZag
        /// 1, one byte, and nothing here limits the values to zero or above.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"buy_price", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buy_price
        {
            get { return _buy_price; }
            set { _buy_price = value; }
        }
        private int _buy_level;
        [ProtoMember(4, IsRequired = false, Name=@"buy_level", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buy_level
        {
            get { return _buy_level; }
            set { _buy_level = value; }
        }

        /// <summary>
        /// Same lazy extension storage as in db_shop. Unknown tags are preserved for this record
        /// alone.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    }
    

    /// <summary>
    /// A contract of one unsigned id and three strings. Each string starts as "" so that a missing
    /// tag never leaves a null behind.
    /// </summary>
    [Serializable, ProtoContract(Name=@"db_sign_model")]
    public class db_sign_model : IExtensible
    {
        public db_sign_model() {}
        
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Strings use the Default format, which is length-prefixed UTF-8. A name of "ab" costs one
        /// tag byte, one length byte and two data bytes. The empty default is not written.
        /// </summary>
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _model_enemy = "";
        /// <summary>
        /// model_enemy and model_me are independent strings with no link enforced between them.
        /// Either may be empty while the other is set.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"model_enemy", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string model_enemy
        {
            get { return _model_enemy; }
            set { _model_enemy = value; }
        }
        private string _model_me = "";
        [ProtoMember(4, IsRequired = false, Name=@"model_me", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string model_me
        {
            get { return _model_me; }
            set { _model_me = value; }
        }
        /// <summary>
        /// Extension storage as in the other contracts, created on demand by the helper in the
        /// method below.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  

    /// <summary>
    /// The largest contract here, with tags 1 through 48 in order and no gaps. Adding a member
    /// means picking an unused tag above 48, since reusing any existing number would collide with
    /// data already encoded under it. It mixes unsigned varints, signed ZigZag ints, fixed-size
    /// floats, booleans and strings.
    /// </summary>
    [Serializable, ProtoContract(Name=@"db_skill")]
    public class db_skill : IExtensible
    {
        public db_skill() {}

        private uint _id;
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _cast_type;
        [ProtoMember(2, IsRequired = false, Name=@"cast_type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cast_type
        {
            get { return _cast_type; }
            set { _cast_type = value; }
        }
        private int _attack_area_value;
        [ProtoMember(3, IsRequired = false, Name=@"attack_area_value", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_area_value
        {
            get { return _attack_area_value; }
            set { _attack_area_value = value; }
        }
        private string _name = "";
        [ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Here icon is a signed ZigZag int, whereas db_shop.icon is a string. The two contracts do
        /// not share a member type even where the names match.
        /// </summary>
        private int _icon;
        [ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _type;
        [ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _desc_common = "";
        [ProtoMember(7, IsRequired = false, Name=@"desc_common", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc_common
        {
            get { return _desc_common; }
            set { _desc_common = value; }
        }
        private string _desc_detail = "";
        [ProtoMember(8, IsRequired = false, Name=@"desc_detail", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc_detail
        {
            get { return _desc_detail; }
            set { _desc_detail = value; }
        }
        private int _rage_consume;
        /// <summary>
        /// The rage members at tags 9 to 13 are all signed and all default to 0. A record that
        /// leaves them unset reads back 0 for each, and the reader cannot tell that from an
        /// explicit 0.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name=@"rage_consume", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rage_consume
        {
            get { return _rage_consume; }
            set { _rage_consume = value; }
        }
        private int _rage_cast;
        [ProtoMember(10, IsRequired = false, Name=@"rage_cast", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rage_cast
        {
            get { return _rage_cast; }
            set { _rage_cast = value; }
        }
        private int _rage_limit;
        [ProtoMember(11, IsRequired = false, Name=@"rage_limit", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rage_limit
        {
            get { return _rage_limit; }
            set { _rage_limit = value; }
        }
        private int _rage_get;
        [ProtoMember(12, IsRequired = false, Name=@"rage_get", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rage_get
        {
            get { return _rage_get; }
            set { _rage_get = value; }
        }
        private int _rage_hit;
        [ProtoMember(13, IsRequired = false, Name=@"rage_hit", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rage_hit
        {
            get { return _rage_hit; }
            set { _rage_hit = value; }
        }
        private int _attack_distance;
        [ProtoMember(14, IsRequired = false, Name=@"attack_distance", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_distance
        {
            get { return _attack_distance; }
            set { _attack_distance = value; }
        }
        private int _damage_type;
        [ProtoMember(15, IsRequired = false, Name=@"damage_type", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int damage_type
        {
            get { return _damage_type; }
            set { _damage_type = value; }
        }
        private int _target_select;
        [ProtoMember(16, IsRequired = false, Name=@"target_select", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int target_select
        {
            get { return _target_select; }
            set { _target_select = value; }
        }
        private int _attack_area_type;
        [ProtoMember(17, IsRequired = false, Name=@"attack_area_type", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_area_type
        {
            get { return _attack_area_type; }
            set { _attack_area_type = value; }
        }
        private float _combo_ratio;
        /// <summary>
        /// Floats use FixedSize, so each nonzero value takes the tag plus exactly four bytes. For
        /// example, 0.5f and 1000000f cost the same. Because the DefaultValue is 0, a value of 0f
        /// is skipped entirely. A value of -0f also compares equal to the default and may therefore
        /// be omitted.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name=@"combo_ratio", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float combo_ratio
        {
            get { return _combo_ratio; }
            set { _combo_ratio = value; }
        }
        private float _hitrate_modify;
        [ProtoMember(19, IsRequired = false, Name=@"hitrate_modify", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hitrate_modify
        {
            get { return _hitrate_modify; }
            set { _hitrate_modify = value; }
        }
        private float _critical_modify;
        [ProtoMember(20, IsRequired = false, Name=@"critical_modify", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float critical_modify
        {
            get { return _critical_modify; }
            set { _critical_modify = value; }
        }
        private float _damage_modify;
        [ProtoMember(21, IsRequired = false, Name=@"damage_modify", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float damage_modify
        {
            get { return _damage_modify; }
            set { _damage_modify = value; }
        }
        private int _damage_addition;
        /// <summary>
        /// damage_addition and damage_level_addition are signed ints, while the modifiers around
        /// them are floats. Changing one of them to float would move it from ZigZag varint to
        /// fixed-size encoding and break compatibility for that tag.
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name=@"damage_addition", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int damage_addition
        {
            get { return _damage_addition; }
            set { _damage_addition = value; }
        }
        private int _damage_level_addition;
        [ProtoMember(23, IsRequired = false, Name=@"damage_level_addition", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int damage_level_addition
        {
            get { return _damage_level_addition; }
            set { _damage_level_addition = value; }
        }
        private float _attack_modify;
        [ProtoMember(24, IsRequired = false, Name=@"attack_modify", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack_modify
        {
            get { return _attack_modify; }
            set { _attack_modify = value; }
        }
        private float _defence_modify;
        [ProtoMember(25, IsRequired = false, Name=@"defence_modify", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float defence_modify
        {
            get { return _defence_modify; }
            set { _defence_modify = value; }
        }
        private float _spell_modify;
        [ProtoMember(26, IsRequired = false, Name=@"spell_modify", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float spell_modify
        {
            get { return _spell_modify; }
            set { _spell_modify = value; }
        }
        private int _buff_param;
        [ProtoMember(27, IsRequired = false, Name=@"buff_param", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buff_param
        {
            get { return _buff_param; }
            set { _buff_param = value; }
        }
        private float _buffer_hitrate;
        /// <summary>
        /// buffer_hitrate is a fixed-size float, whereas buffer_duration and buffer_combo_count are
        /// signed varints. Mixed formats within one group are intentional per member and must be
        /// matched by the peer.
        /// </summary>
        [ProtoMember(28, IsRequired = false, Name=@"buffer_hitrate", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float buffer_hitrate
        {
            get { return _buffer_hitrate; }
            set { _buffer_hitrate = value; }
        }
        private int _buffer_duration;
        [ProtoMember(29, IsRequired = false, Name=@"buffer_duration", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buffer_duration
        {
            get { return _buffer_duration; }
            set { _buffer_duration = value; }
        }
        private int _combo_count;
        [ProtoMember(30, IsRequired = false, Name=@"combo_count", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int combo_count
        {
            get { return _combo_count; }
            set { _combo_count = value; }
        }
        private int _buffer_combo_count;
        [ProtoMember(31, IsRequired = false, Name=@"buffer_combo_count", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buffer_combo_count
        {
            get { return _buffer_combo_count; }
            set { _buffer_combo_count = value; }
        }
        private bool _isMainCharSkill;
        /// <summary>
        /// Booleans are written as a varint 0 or 1. Because false equals the DefaultValue, only
        /// true is ever written, and a missing tag 32 reads as false.
        /// </summary>
        [ProtoMember(32, IsRequired = false, Name=@"isMainCharSkill", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isMainCharSkill
        {
            get { return _isMainCharSkill; }
            set { _isMainCharSkill = value; }
        }
        private uint _skill_sub1;
        /// <summary>
        /// skill_sub1 to skill_sub3, passive_skill, idskill_animation and former_skill are unsigned
        /// varints defaulting to 0. Nothing in this class checks that they refer to existing
        /// records, and 0 cannot be told apart from unset.
        /// </summary>
        [ProtoMember(33, IsRequired = false, Name=@"skill_sub1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill_sub1
        {
            get { return _skill_sub1; }
            set { _skill_sub1 = value; }
        }
        private uint _skill_sub2;
        [ProtoMember(34, IsRequired = false, Name=@"skill_sub2", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill_sub2
        {
            get { return _skill_sub2; }
            set { _skill_sub2 = value; }
        }
        private uint _skill_sub3;
        [ProtoMember(35, IsRequired = false, Name=@"skill_sub3", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill_sub3
        {
            get { return _skill_sub3; }
            set { _skill_sub3 = value; }
        }
        private uint _passive_skill;
        [ProtoMember(36, IsRequired = false, Name=@"passive_skill", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint passive_skill
        {
            get { return _passive_skill; }
            set { _passive_skill = value; }
        }
        private float _critical_rate_modify;
        [ProtoMember(37, IsRequired = false, Name=@"critical_rate_modify", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float critical_rate_modify
        {
            get { return _critical_rate_modify; }
            set { _critical_rate_modify = value; }
        }
        private int _limited_army;
        [ProtoMember(38, IsRequired = false, Name=@"limited_army", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limited_army
        {
            get { return _limited_army; }
            set { _limited_army = value; }
        }
        private int _limited_school;
        [ProtoMember(39, IsRequired = false, Name=@"limited_school", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limited_school
        {
            get { return _limited_school; }
            set { _limited_school = value; }
        }
        private uint _can_not_counter;
        /// <summary>
        /// can_not_counter is declared as an unsigned integer rather than a bool. Any nonzero value
        /// is carried as-is, and the wire format for this tag is a varint either way.
        /// </summary>
        [ProtoMember(40, IsRequired = false, Name=@"can_not_counter", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint can_not_counter
        {
            get { return _can_not_counter; }
            set { _can_not_counter = value; }
        }
        private string _descpic = "";
        /// <summary>
        /// descpic is a string initialized to "", like the other strings, so an absent tag 41
        /// leaves it empty rather than null.
        /// </summary>
        [ProtoMember(41, IsRequired = false, Name=@"descpic", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string descpic
        {
            get { return _descpic; }
            set { _descpic = value; }
        }
        private uint _idskill_animation;
        [ProtoMember(42, IsRequired = false, Name=@"idskill_animation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idskill_animation
        {
            get { return _idskill_animation; }
            set { _idskill_animation = value; }
        }
        private uint _former_skill;
        [ProtoMember(43, IsRequired = false, Name=@"former_skill", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint former_skill
        {
            get { return _former_skill; }
            set { _former_skill = value; }
        }
        private int _buff_hit_limit;
        [ProtoMember(44, IsRequired = false, Name=@"buff_hit_limit", DataFormat = DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buff_hit_limit
        {
            get { return _buff_hit_limit; }
            set { _buff_hit_limit = value; }
        }
        private uint _transform_idskill;
        /// <summary>
        /// transform_idskill and transform_idarmy are unsigned varints. Unlike the signed
        /// limited_army and limited_school at tags 38 and 39, they cannot carry negative values.
        /// </summary>
        [ProtoMember(45, IsRequired = false, Name=@"transform_idskill", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint transform_idskill
        {
            get { return _transform_idskill; }
            set { _transform_idskill = value; }
        }
        private uint _transform_idarmy;
        [ProtoMember(46, IsRequired = false, Name=@"transform_idarmy", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint transform_idarmy
        {
            get { return _transform_idarmy; }
            set { _transform_idarmy = value; }
        }
        private uint _buff_id;
        [ProtoMember(47, IsRequired = false, Name=@"buff_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buff_id
        {
            get { return _buff_id; }
            set { _buff_id = value; }
        }
        private bool _target_select_onlyonce;
        /// <summary>
        /// Tag 48 is the highest number in use in db_skill. Like the other bool at tag 32, it is
        /// written only when true.
        /// </summary>
        [ProtoMember(48, IsRequired = false, Name=@"target_select_onlyonce", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool target_select_onlyonce
        {
            get { return _target_select_onlyonce; }
            set { _target_select_onlyonce = value; }
        }
        /// <summary>
        /// Holds any tags beyond those declared above, so data from a peer with additional db_skill
        /// members survives a read and write through this class.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


}
