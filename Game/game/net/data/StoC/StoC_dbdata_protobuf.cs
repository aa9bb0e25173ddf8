/*
 * Defines protobuf-net message contracts for server-to-client table rows: campaign troops, their
 * army entries, conditions and drops, troop ranks, and campaign types. Each class is a set of
 * private backing fields behind plain get/set properties. protobuf-net reads each ProtoMember
 * attribute to map a property to a numbered wire field, and uses DataFormat to choose how that
 * field is encoded. The army, condition and drop rows put uint idcampaign and idtroop at tags 2
 * and 3, in the same form as db_campaign_troop. Every class also keeps an extension object, so
 * fields it does not declare survive being read and written again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    /// <summary>
    /// The widest contract here, with 43 tagged members running from tag 1 to tag 43 without gaps.
    /// It holds ids, text, a position and a rotation as three floats each, signed counters and
    /// flags. A new member needs an unused tag. An existing member must keep its tag number and its
    /// wire type, or data written with the old layout is decoded into the wrong member or rejected.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_campaign_troop")]
    public class db_campaign_troop : IExtensible
    {
        /// <summary>
        /// Each backing field starts at the value named in its DefaultValue attribute. protobuf-net
        /// does not write a member whose value equals that default. On reading, it leaves a member
        /// absent from the data untouched, so the initializer is what the reader sees. The two must
        /// agree for a default value to round-trip unchanged.
        /// </summary>
        private uint _id;
        /// <summary>
        /// TwosComplement on a uint is the plain protobuf varint: one byte for 0 to 127 and two
        /// bytes for 128 to 16383. An id of 300 therefore costs two bytes plus a one-byte key. The
        /// Name given here appears only in generated schema text; the binary form identifies the
        /// member by tag 1 alone.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idcampaign;
        [ProtoMember(2, IsRequired = false, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        /// <summary>
        /// idtroop at tag 3, next to idcampaign at tag 2, is the pair that the army, condition and
        /// drop contracts repeat at the same tags and in the same uint form.
        /// </summary>
        private uint _idtroop;
        [ProtoMember(3, IsRequired = false, Name = @"idtroop", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private bool _start;
        /// <summary>
        /// default(bool) is false, the same default the other bool members spell as (bool)false. A
        /// start of false is left off the wire, and true is written as a one-byte varint 1.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"start", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool start
        {
            get { return _start; }
            set { _start = value; }
        }
        /// <summary>
        /// Starts as "" to match DefaultValue(""). An empty name is not written, and a reader that
        /// never sees tag 5 keeps this initializer, so it gets "" back rather than null. The setter
        /// stores whatever it is given.
        /// </summary>
        private string _name = "";
        [ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _icon;
        [ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// message at tag 7 follows the same pattern as name: a length-prefixed UTF-8 string that
        /// is skipped when empty.
        /// </summary>
        private string _message = "";
        [ProtoMember(7, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default), DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private float _posx;
        /// <summary>
        /// FixedSize on a float writes four little-endian IEEE bytes under wire type 32-bit,
        /// whatever the value. A position component of 0 is still omitted because it matches the
        /// default.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"posx", DataFormat = DataFormat.FixedSize), DefaultValue((float)0)]
        public float posx
        {
            get { return _posx; }
            set { _posx = value; }
        }
        private float _posy;
        [ProtoMember(9, IsRequired = false, Name = @"posy", DataFormat = DataFormat.FixedSize), DefaultValue((float)0)]
        public float posy
        {
            get { return _posy; }
            set { _posy = value; }
        }
        private float _posz;
        [ProtoMember(10, IsRequired = false, Name = @"posz", DataFormat = DataFormat.FixedSize), DefaultValue((float)0)]
        public float posz
        {
            get { return _posz; }
            set { _posz = value; }
        }
        private float _rotx;
        /// <summary>
        /// rotx, roty and rotz at tags 11 to 13 use the same fixed four-byte float form as posx,
        /// posy and posz at tags 8 to 10. Switching any of them to another DataFormat would change
        /// the wire type, and older data would no longer decode.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"rotx", DataFormat = DataFormat.FixedSize), DefaultValue((float)0)]
        public float rotx
        {
            get { return _rotx; }
            set { _rotx = value; }
        }
        private float _roty;
        [ProtoMember(12, IsRequired = false, Name = @"roty", DataFormat = DataFormat.FixedSize), DefaultValue((float)0)]
        public float roty
        {
            get { return _roty; }
            set { _roty = value; }
        }
        private float _rotz;
        [ProtoMember(13, IsRequired = false, Name = @"rotz", DataFormat = DataFormat.FixedSize), DefaultValue((float)0)]
        public float rotz
        {
            get { return _rotz; }
            set { _rotz = value; }
        }
        private int _practice;
        /// <summary>
        /// ZigZag on an int writes a signed varint that stays short for negative values: 0 becomes
        /// 0, -1 becomes 1, 1 becomes 2, and -2 becomes 3. So -1 takes one byte instead of the ten
        /// bytes a plain negative int32 varint needs.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"practice", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int practice
        {
            get { return _practice; }
            set { _practice = value; }
        }
        private int _level;
        [ProtoMember(15, IsRequired = false, Name = @"level", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _limit;
        /// <summary>
        /// limit and limit_max at tags 16 and 17 are independent ZigZag ints. Nothing in this class
        /// checks one against the other.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"limit", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int limit
        {
            get { return _limit; }
            set { _limit = value; }
        }
        private int _limit_max;
        [ProtoMember(17, IsRequired = false, Name = @"limit_max", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int limit_max
        {
            get { return _limit_max; }
            set { _limit_max = value; }
        }
        private uint _rank;
        /// <summary>
        /// rank is a plain uint varint at tag 18. Like every uint member here, a value of 0 is not
        /// written.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private bool _boss;
        [ProtoMember(19, IsRequired = false, Name = @"boss", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool boss
        {
            get { return _boss; }
            set { _boss = value; }
        }
        private string _next_troops = "";
        /// <summary>
        /// next_troops, next_visibles and next_signs are plain strings at tags 20, 26 and 27. This
        /// class stores them as received and does not parse them.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"next_troops", DataFormat = DataFormat.Default), DefaultValue("")]
        public string next_troops
        {
            get { return _next_troops; }
            set { _next_troops = value; }
        }
        private uint _idmodel;
        [ProtoMember(21, IsRequired = false, Name = @"idmodel", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idmodel
        {
            get { return _idmodel; }
            set { _idmodel = value; }
        }
        private int _treasure_count;
        /// <summary>
        /// treasure_count and difficulty at tags 22 and 23 are signed ZigZag ints, unlike most of
        /// the neighbouring ids, which are uints.
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name = @"treasure_count", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int treasure_count
        {
            get { return _treasure_count; }
            set { _treasure_count = value; }
        }
        private int _difficulty;
        [ProtoMember(23, IsRequired = false, Name = @"difficulty", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        private uint _ground;
        [ProtoMember(24, IsRequired = false, Name = @"ground", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint ground
        {
            get { return _ground; }
            set { _ground = value; }
        }
        private uint _active_sign;
        [ProtoMember(25, IsRequired = false, Name = @"active_sign", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint active_sign
        {
            get { return _active_sign; }
            set { _active_sign = value; }
        }
        private string _next_visibles = "";
        [ProtoMember(26, IsRequired = false, Name = @"next_visibles", DataFormat = DataFormat.Default), DefaultValue("")]
        public string next_visibles
        {
            get { return _next_visibles; }
            set { _next_visibles = value; }
        }
        private string _next_signs = "";
        [ProtoMember(27, IsRequired = false, Name = @"next_signs", DataFormat = DataFormat.Default), DefaultValue("")]
        public string next_signs
        {
            get { return _next_signs; }
            set { _next_signs = value; }
        }
        private uint _kill_sign;
        /// <summary>
        /// kill_sign and kill_chest at tags 28 and 29 are uint varints, each omitted when 0.
        /// </summary>
        [ProtoMember(28, IsRequired = false, Name = @"kill_sign", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint kill_sign
        {
            get { return _kill_sign; }
            set { _kill_sign = value; }
        }
        private uint _kill_chest;
        [ProtoMember(29, IsRequired = false, Name = @"kill_chest", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint kill_chest
        {
            get { return _kill_chest; }
            set { _kill_chest = value; }
        }
        private bool _system_notice;
        [ProtoMember(30, IsRequired = false, Name = @"system_notice", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool system_notice
        {
            get { return _system_notice; }
            set { _system_notice = value; }
        }
        private bool _disappear;
        /// <summary>
        /// disappear, like system_notice above it, is a bool that is written only when true.
        /// </summary>
        [ProtoMember(31, IsRequired = false, Name = @"disappear", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool disappear
        {
            get { return _disappear; }
            set { _disappear = value; }
        }
        private uint _finish_max;
        [ProtoMember(32, IsRequired = false, Name = @"finish_max", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint finish_max
        {
            get { return _finish_max; }
            set { _finish_max = value; }
        }
        private uint _isNewbie;
        /// <summary>
        /// isNewbie is a uint varint rather than a bool, so values above 1 are carried through
        /// unchanged.
        /// </summary>
        [ProtoMember(33, IsRequired = false, Name = @"isNewbie", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint isNewbie
        {
            get { return _isNewbie; }
            set { _isNewbie = value; }
        }
        private uint _chanllege_level;
        /// <summary>
        /// The member name chanllege_level, spelled as here, is also its schema name. Renaming the
        /// C# property leaves the binary data unaffected, because the encoding uses only tag 34.
        /// </summary>
        [ProtoMember(34, IsRequired = false, Name = @"chanllege_level", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint chanllege_level
        {
            get { return _chanllege_level; }
            set { _chanllege_level = value; }
        }
        private uint _Newbie_Skill;
        [ProtoMember(35, IsRequired = false, Name = @"Newbie_Skill", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint Newbie_Skill
        {
            get { return _Newbie_Skill; }
            set { _Newbie_Skill = value; }
        }
        private uint _Newbie_formation;
        [ProtoMember(36, IsRequired = false, Name = @"Newbie_formation", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint Newbie_formation
        {
            get { return _Newbie_formation; }
            set { _Newbie_formation = value; }
        }
        private string _NewbieMessageStar = "";
        /// <summary>
        /// The Newbie message strings at tags 37 to 41 and 43 all start as "" and are skipped on
        /// the wire while empty.
        /// </summary>
        [ProtoMember(37, IsRequired = false, Name = @"NewbieMessageStar", DataFormat = DataFormat.Default), DefaultValue("")]
        public string NewbieMessageStar
        {
            get { return _NewbieMessageStar; }
            set { _NewbieMessageStar = value; }
        }
        private string _NewbieMessageEquip = "";
        [ProtoMember(38, IsRequired = false, Name = @"NewbieMessageEquip", DataFormat = DataFormat.Default), DefaultValue("")]
        public string NewbieMessageEquip
        {
            get { return _NewbieMessageEquip; }
            set { _NewbieMessageEquip = value; }
        }
        private string _NewbieMessageSkill = "";
        [ProtoMember(39, IsRequired = false, Name = @"NewbieMessageSkill", DataFormat = DataFormat.Default), DefaultValue("")]
        public string NewbieMessageSkill
        {
            get { return _NewbieMessageSkill; }
            set { _NewbieMessageSkill = value; }
        }
        private string _NewbieMessageFormation = "";
        [ProtoMember(40, IsRequired = false, Name = @"NewbieMessageFormation", DataFormat = DataFormat.Default), DefaultValue("")]
        public string NewbieMessageFormation
        {
            get { return _NewbieMessageFormation; }
            set { _NewbieMessageFormation = value; }
        }
        private string _NewbieMessageReport = "";
        [ProtoMember(41, IsRequired = false, Name = @"NewbieMessageReport", DataFormat = DataFormat.Default), DefaultValue("")]
        public string NewbieMessageReport
        {
            get { return _NewbieMessageReport; }
            set { _NewbieMessageReport = value; }
        }
        private int _click_mode;
        /// <summary>
        /// click_mode is a ZigZag int at tag 42, declared between string members. Tags come from
        /// the attribute, not from declaration order, so moving the declaration changes nothing on
        /// the wire.
        /// </summary>
        [ProtoMember(42, IsRequired = false, Name = @"click_mode", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int click_mode
        {
            get { return _click_mode; }
            set { _click_mode = value; }
        }
        private string _NewbieMessageEnchant = "";
        [ProtoMember(43, IsRequired = false, Name = @"NewbieMessageEnchant", DataFormat = DataFormat.Default), DefaultValue("")]
        public string NewbieMessageEnchant
        {
            get { return _NewbieMessageEnchant; }
            set { _NewbieMessageEnchant = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. It stays null until protobuf-net
        /// asks for it with createIfMissing set to true. Extensible.GetExtensionObject then creates
        /// it through the ref parameter and returns the same instance on later calls. Fields kept
        /// here are written out again when the object is serialized.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the method is reachable only through an IExtensible
        /// reference, not from the class's public surface.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A row of 13 members. idcampaign and idtroop sit at tags 2 and 3 in the same uint varint form
    /// as in db_campaign_troop, alongside location, army id, random flags, display text and a boss
    /// flag.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_campaign_troop_army")]
    public class db_campaign_troop_army : IExtensible
    {
        private int _id;
        /// <summary>
        /// Unlike the uint id of db_campaign_troop, this id is a ZigZag int. A plain varint read as
        /// ZigZag decodes wrongly: a plain 1 reads back as -1 and a plain 2 as 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idcampaign;
        [ProtoMember(2, IsRequired = false, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        private uint _idtroop;
        [ProtoMember(3, IsRequired = false, Name = @"idtroop", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private uint _location;
        /// <summary>
        /// location is a uint varint at tag 4, and idarmy follows at tag 5 in the same form.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"location", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private uint _idarmy;
        [ProtoMember(5, IsRequired = false, Name = @"idarmy", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }
        private bool _captain;
        [ProtoMember(6, IsRequired = false, Name = @"captain", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool captain
        {
            get { return _captain; }
            set { _captain = value; }
        }
        private bool _location_random;
        /// <summary>
        /// location_random and army_random are independent bools at tags 7 and 8. Each is absent
        /// from the data when false.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"location_random", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool location_random
        {
            get { return _location_random; }
            set { _location_random = value; }
        }
        private bool _army_random;
        [ProtoMember(8, IsRequired = false, Name = @"army_random", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool army_random
        {
            get { return _army_random; }
            set { _army_random = value; }
        }
        private string _army_name = "";
        [ProtoMember(9, IsRequired = false, Name = @"army_name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string army_name
        {
            get { return _army_name; }
            set { _army_name = value; }
        }
        private string _army_categorys = "";
        /// <summary>
        /// army_categorys is kept as one string under the spelling shown. This class does not split
        /// or validate it.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"army_categorys", DataFormat = DataFormat.Default), DefaultValue("")]
        public string army_categorys
        {
            get { return _army_categorys; }
            set { _army_categorys = value; }
        }
        private uint _color;
        /// <summary>
        /// color is a uint varint at tag 11, with 0 as the omitted default.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"color", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint color
        {
            get { return _color; }
            set { _color = value; }
        }
        private bool _boss;
        [ProtoMember(12, IsRequired = false, Name = @"boss", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool boss
        {
            get { return _boss; }
            set { _boss = value; }
        }
        private uint _idname;
        /// <summary>
        /// idname at tag 13 is the highest tag in this contract. A member added later needs tag 14
        /// or above unless a lower number is known to be unused.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"idname", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idname
        {
            get { return _idname; }
            set { _idname = value; }
        }
        /// <summary>
        /// This works the same way as the extension object of db_campaign_troop: it is created
        /// lazily on first request and carries unknown tags through a read and a later write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A six-member row that pairs a uint condition_type with two signed parameters, tied to a
    /// campaign and troop at tags 2 and 3. This class does not interpret condition_type or the
    /// parameters.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_campaign_troop_condition")]
    public class db_campaign_troop_condition : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idcampaign;
        [ProtoMember(2, IsRequired = false, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        private uint _idtroop;
        [ProtoMember(3, IsRequired = false, Name = @"idtroop", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private uint _condition_type;
        /// <summary>
        /// condition_type is unsigned and encoded as a plain varint, while the two params that
        /// follow are ZigZag ints, so negative params stay one or two bytes long.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"condition_type", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint condition_type
        {
            get { return _condition_type; }
            set { _condition_type = value; }
        }
        private int _param0;
        /// <summary>
        /// param0 and param1 default to 0, so a parameter of 0 is not written. A reader gets 0 back
        /// from the field initializer.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"param0", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private int _param1;
        [ProtoMember(6, IsRequired = false, Name = @"param1", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        /// <summary>
        /// This follows the same lazy extension pattern as the other contracts here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A 13-member drop row with a signed id, campaign and troop ids, a uint idtreasure_type, two
    /// signed parameters, a ratio, four flags, a data string and a star_level.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_campaign_troop_drop")]
    public class db_campaign_troop_drop : IExtensible
    {
        private int _id;
        /// <summary>
        /// This id is a ZigZag int, like the id of db_campaign_troop_army and unlike the uint ids
        /// of the other contracts.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idcampaign;
        [ProtoMember(2, IsRequired = false, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        private uint _idtroop;
        [ProtoMember(3, IsRequired = false, Name = @"idtroop", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private uint _idtreasure_type;
        [ProtoMember(4, IsRequired = false, Name = @"idtreasure_type", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint idtreasure_type
        {
            get { return _idtreasure_type; }
            set { _idtreasure_type = value; }
        }
        private int _param0;
        [ProtoMember(5, IsRequired = false, Name = @"param0", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private int _param1;
        [ProtoMember(6, IsRequired = false, Name = @"param1", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private int _ratio;
        /// <summary>
        /// ratio is a ZigZag int. This class applies no range to it, so any int value, negative
        /// included, round-trips as sent.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"ratio", DataFormat = DataFormat.ZigZag), DefaultValue((int)0)]
        public int ratio
        {
            get { return _ratio; }
            set { _ratio = value; }
        }
        private bool _reserve;
        /// <summary>
        /// reserve, certain, research and show at tags 8 to 11 are separate bools. Each is omitted
        /// when false and written as a one-byte 1 when true.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"reserve", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool reserve
        {
            get { return _reserve; }
            set { _reserve = value; }
        }
        private bool _certain;
        [ProtoMember(9, IsRequired = false, Name = @"certain", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool certain
        {
            get { return _certain; }
            set { _certain = value; }
        }
        private bool _research;
        [ProtoMember(10, IsRequired = false, Name = @"research", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool research
        {
            get { return _research; }
            set { _research = value; }
        }
        private bool _show;
        [ProtoMember(11, IsRequired = false, Name = @"show", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool show
        {
            get { return _show; }
            set { _show = value; }
        }
        private string _data = "";
        /// <summary>
        /// data is an opaque string at tag 12, stored as received and skipped while empty.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default), DefaultValue("")]
        public string data
        {
            get { return _data; }
            set { _data = value; }
        }
        private uint _star_level;
        /// <summary>
        /// star_level is a uint varint at tag 13, the last tag in this contract.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"star_level", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint star_level
        {
            get { return _star_level; }
            set { _star_level = value; }
        }
        /// <summary>
        /// This is the same lazily created extension store used by each contract in this namespace.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The smallest contract here: a uint id at tag 1 and a name at tag 2. A row with id 0 and an
    /// empty name encodes to zero bytes, because both values match their defaults.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_campaign_troop_rank")]
    public class db_campaign_troop_rank : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A campaign type row with a uint id, four bool flags at tags 2 to 5, and name and desc
    /// strings at tags 6 and 7.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_campaign_type")]
    public class db_campaign_type : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private bool _anecdote;
        /// <summary>
        /// anecdote, copy, chapter and fairy are stored independently. Nothing in this class stops
        /// several of them being true at once.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"anecdote", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool anecdote
        {
            get { return _anecdote; }
            set { _anecdote = value; }
        }
        private bool _copy;
        [ProtoMember(3, IsRequired = false, Name = @"copy", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool copy
        {
            get { return _copy; }
            set { _copy = value; }
        }
        private bool _chapter;
        [ProtoMember(4, IsRequired = false, Name = @"chapter", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool chapter
        {
            get { return _chapter; }
            set { _chapter = value; }
        }
        private bool _fairy;
        [ProtoMember(5, IsRequired = false, Name = @"fairy", DataFormat = DataFormat.Default), DefaultValue((bool)false)]
        public bool fairy
        {
            get { return _fairy; }
            set { _fairy = value; }
        }
        private string _name = "";
        [ProtoMember(6, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _desc = "";
        /// <summary>
        /// desc, like name, starts as "" so that an omitted tag reads back as an empty string
        /// rather than null.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default), DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// The extension object keeps tags above 7, or any others this class lacks, so they are
        /// written back out when the row is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
