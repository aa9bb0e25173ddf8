/*
 * Declares protobuf-net contracts for a block of server-to-client messages, so that bytes received
 * from the server can be deserialized into these classes and instances can be serialized back.
 * Each class maps its properties to protobuf field numbers through ProtoMember, and those numbers,
 * not property names or declaration order, identify each field on the wire. Nested contract types
 * such as GenInfo, GenEquipment and Member travel as embedded messages inside their outer message.
 * Every class implements IExtensible, so fields it does not recognise are kept in a per-instance
 * extension store instead of being dropped.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.net.data.StoC
{
  /// <summary>
  /// Reply carrying three repeated fields: general stat blocks, amulets and gems. A list absent
  /// from the payload stays as an empty list rather than becoming null, so readers can iterate
  /// without a null check.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCInspectGenInfo_0x15a")]
  public class SCInspectGenInfo_0x15a : IExtensible
  {
    /// <summary>
    /// The list has no setter, so protobuf-net fills it by adding decoded items to this instance.
    /// It must therefore exist before deserialization begins, which the field initializer
    /// guarantees. Changing field number 1 would make existing payloads decode into the wrong
    /// member.
    /// </summary>
    private readonly List<SCInspectGenInfo_0x15a.GenInfo> _geninfo = new List<SCInspectGenInfo_0x15a.GenInfo>();
    [ProtoMember(1, Name=@"geninfo", DataFormat = DataFormat.Default)]
    public List<SCInspectGenInfo_0x15a.GenInfo> geninfo
    {
      get { return _geninfo; }
    }
  
    /// <summary>
    /// Repeated field 2; each element is decoded as its own embedded db_character_amulet message
    /// and appended in wire order.
    /// </summary>
    private readonly List<db_character_amulet> _amulets = new List<db_character_amulet>();
    [ProtoMember(2, Name=@"amulets", DataFormat = DataFormat.Default)]
    public List<db_character_amulet> amulets
    {
      get { return _amulets; }
    }
  
    /// <summary>
    /// Repeated field 3, filled the same way as the amulet list.
    /// </summary>
    private readonly List<db_character_gem> _gems = new List<db_character_gem>();
    [ProtoMember(3, Name=@"gems", DataFormat = DataFormat.Default)]
    public List<db_character_gem> gems
    {
      get { return _gems; }
    }
  
    private IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the extension store is reachable only through
    /// IExtensible. With createIfMissing false it can return null when no unknown fields were read;
    /// with true it creates the store on first use and keeps it in extensionObject.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Embedded message describing one equipped item; GenInfo uses it for its weapon, armor and
    /// artifact slots.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GenEquipment")]
    public class GenEquipment : IExtensible
    {
      private uint _id;
      /// <summary>
      /// Required, so protobuf-net writes it even when it is zero. TwosComplement on a uint is a
      /// plain varint: values below 128 take one byte, and the largest uint takes five.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
      {
        get { return _id; }
        set { _id = value; }
      }
      private uint _level;
      [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
      {
        get { return _level; }
        set { _level = value; }
      }
      /// <summary>
      /// Repeated signed ints using ZigZag, which maps 0, -1, 1, -2 to 0, 1, 2, 3 so small negative
      /// numbers stay short. The forgetypes list below is a separate repeated field, and nothing in
      /// this class compares the two lists' lengths.
      /// </summary>
      private readonly List<int> _forgeparams = new List<int>();
      [ProtoMember(3, Name=@"forgeparams", DataFormat = DataFormat.ZigZag)]
      public List<int> forgeparams
      {
        get { return _forgeparams; }
      }
    
      private readonly List<int> _forgetypes = new List<int>();
      [ProtoMember(4, Name=@"forgetypes", DataFormat = DataFormat.ZigZag)]
      public List<int> forgetypes
      {
        get { return _forgetypes; }
      }
    
      /// <summary>
      /// Signed and required; ZigZag keeps a value such as -1 to a single byte instead of the ten
      /// bytes a negative plain varint would need.
      /// </summary>
      private int _rank;
      [ProtoMember(5, IsRequired = true, Name=@"rank", DataFormat = DataFormat.ZigZag)]
    public int rank
      {
        get { return _rank; }
        set { _rank = value; }
      }
      /// <summary>
      /// Repeated unsigned ids, decoded in wire order and appended to the existing list.
      /// </summary>
      private readonly List<uint> _runeid = new List<uint>();
      [ProtoMember(6, Name=@"runeid", DataFormat = DataFormat.TwosComplement)]
      public List<uint> runeid
      {
        get { return _runeid; }
      }
    
      /// <summary>
      /// Separate extension store for each equipment instance, independent of the one held by the
      /// outer message.
      /// </summary>
      private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Flat stat block for one general. Fields 1 to 20 are required and always written, while
    /// fields 21 to 25 are optional and omitted when they hold their default.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GenInfo")]
    public class GenInfo : IExtensible
    {
      private int _strength;
      /// <summary>
      /// All the signed stats in this class use ZigZag: a strength of -3 is written as 5 and a
      /// strength of 3 as 6, each a one-byte varint.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"strength", DataFormat = DataFormat.ZigZag)]
    public int strength
      {
        get { return _strength; }
        set { _strength = value; }
      }
      private int _leadership;
      [ProtoMember(2, IsRequired = true, Name=@"leadership", DataFormat = DataFormat.ZigZag)]
    public int leadership
      {
        get { return _leadership; }
        set { _leadership = value; }
      }
      private int _power;
      [ProtoMember(3, IsRequired = true, Name=@"power", DataFormat = DataFormat.ZigZag)]
    public int power
      {
        get { return _power; }
        set { _power = value; }
      }
      private int _battle_score;
      [ProtoMember(4, IsRequired = true, Name=@"battle_score", DataFormat = DataFormat.ZigZag)]
    public int battle_score
      {
        get { return _battle_score; }
        set { _battle_score = value; }
      }
      private int _hp;
      [ProtoMember(5, IsRequired = true, Name=@"hp", DataFormat = DataFormat.ZigZag)]
    public int hp
      {
        get { return _hp; }
        set { _hp = value; }
      }
      private int _attack;
      [ProtoMember(6, IsRequired = true, Name=@"attack", DataFormat = DataFormat.ZigZag)]
    public int attack
      {
        get { return _attack; }
        set { _attack = value; }
      }
      private int _defense;
      [ProtoMember(7, IsRequired = true, Name=@"defense", DataFormat = DataFormat.ZigZag)]
    public int defense
      {
        get { return _defense; }
        set { _defense = value; }
      }
      private int _spell;
      [ProtoMember(8, IsRequired = true, Name=@"spell", DataFormat = DataFormat.ZigZag)]
    public int spell
      {
        get { return _spell; }
        set { _spell = value; }
      }
      private int _hit;
      [ProtoMember(9, IsRequired = true, Name=@"hit", DataFormat = DataFormat.ZigZag)]
    public int hit
      {
        get { return _hit; }
        set { _hit = value; }
      }
      private int _dodge;
      [ProtoMember(10, IsRequired = true, Name=@"dodge", DataFormat = DataFormat.ZigZag)]
    public int dodge
      {
        get { return _dodge; }
        set { _dodge = value; }
      }
      private int _crit;
      [ProtoMember(11, IsRequired = true, Name=@"crit", DataFormat = DataFormat.ZigZag)]
    public int crit
      {
        get { return _crit; }
        set { _crit = value; }
      }
      private int _crit_reduce;
      [ProtoMember(12, IsRequired = true, Name=@"crit_reduce", DataFormat = DataFormat.ZigZag)]
    public int crit_reduce
      {
        get { return _crit_reduce; }
        set { _crit_reduce = value; }
      }
      private int _block;
      [ProtoMember(13, IsRequired = true, Name=@"block", DataFormat = DataFormat.ZigZag)]
    public int block
      {
        get { return _block; }
        set { _block = value; }
      }
      private int _counter;
      [ProtoMember(14, IsRequired = true, Name=@"counter", DataFormat = DataFormat.ZigZag)]
    public int counter
      {
        get { return _counter; }
        set { _counter = value; }
      }
      private int _damage_mod;
      [ProtoMember(15, IsRequired = true, Name=@"damage_mod", DataFormat = DataFormat.ZigZag)]
    public int damage_mod
      {
        get { return _damage_mod; }
        set { _damage_mod = value; }
      }
      private int _protection_mod;
      [ProtoMember(16, IsRequired = true, Name=@"protection_mod", DataFormat = DataFormat.ZigZag)]
    public int protection_mod
      {
        get { return _protection_mod; }
        set { _protection_mod = value; }
      }
      /// <summary>
      /// Required string with no initializer, so it is null until a payload or caller sets it; an
      /// empty string read from the wire yields "" rather than null.
      /// </summary>
      private string _name;
      [ProtoMember(17, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _level;
      [ProtoMember(18, IsRequired = true, Name=@"level", DataFormat = DataFormat.ZigZag)]
    public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      /// <summary>
      /// Unsigned id and initiative use plain varints, unlike the ZigZag stats above, so changing
      /// either type to a signed int would alter the wire format.
      /// </summary>
      private uint _genid;
      [ProtoMember(19, IsRequired = true, Name=@"genid", DataFormat = DataFormat.TwosComplement)]
    public uint genid
      {
        get { return _genid; }
        set { _genid = value; }
      }
      private uint _initiative;
      [ProtoMember(20, IsRequired = true, Name=@"initiative", DataFormat = DataFormat.TwosComplement)]
    public uint initiative
      {
        get { return _initiative; }
        set { _initiative = value; }
      }
      /// <summary>
      /// Optional embedded message that stays null when the payload omits it, so code reading
      /// weapon, armor or artifact must check for null. A null slot is not written on
      /// serialization.
      /// </summary>
      private SCInspectGenInfo_0x15a.GenEquipment _weapon = null;
      [ProtoMember(21, IsRequired = false, Name=@"weapon", DataFormat = DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public SCInspectGenInfo_0x15a.GenEquipment weapon
      {
        get { return _weapon; }
        set { _weapon = value; }
      }
      private SCInspectGenInfo_0x15a.GenEquipment _armor = null;
      [ProtoMember(22, IsRequired = false, Name=@"armor", DataFormat = DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public SCInspectGenInfo_0x15a.GenEquipment armor
      {
        get { return _armor; }
        set { _armor = value; }
      }
      private SCInspectGenInfo_0x15a.GenEquipment _artifact = null;
      [ProtoMember(23, IsRequired = false, Name=@"artifact", DataFormat = DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public SCInspectGenInfo_0x15a.GenEquipment artifact
      {
        get { return _artifact; }
        set { _artifact = value; }
      }
      /// <summary>
      /// Optional with a default of zero: protobuf-net skips the field when the value equals the
      /// DefaultValue, and a missing field leaves the initializer's zero in place. The initializer
      /// and the attribute must agree, or a round trip would change the value.
      /// </summary>
      private uint _fixeddamage = default(uint);
      [ProtoMember(24, IsRequired = false, Name=@"fixeddamage", DataFormat = DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fixeddamage
      {
        get { return _fixeddamage; }
        set { _fixeddamage = value; }
      }
      private uint _fixedprotection = default(uint);
      [ProtoMember(25, IsRequired = false, Name=@"fixedprotection", DataFormat = DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fixedprotection
      {
        get { return _fixedprotection; }
        set { _fixedprotection = value; }
      }
      private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  }
  
  /// <summary>
  /// Single required unsigned amount carried by this message; zero is still written because the
  /// field is required.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCMeditationEnd_0x15b")]
  public class SCMeditationEnd_0x15b : IExtensible
  {
    private uint _exp;
    [ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same single-field shape as the message above, with its own field name.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCMeditationStart_0x15c")]
  public class SCMeditationStart_0x15c : IExtensible
  {
    private uint _med_starts;
    [ProtoMember(1, IsRequired = true, Name=@"med_starts", DataFormat = DataFormat.TwosComplement)]
    public uint med_starts
    {
      get { return _med_starts; }
      set { _med_starts = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// State-only reply: one required bool, written as a varint 0 or 1. Because it is required, false
  /// is sent explicitly rather than left out. The next several classes share this exact layout
  /// under different contract names.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCGuildRecruitRefuseAll_0x15d")]
  public class SCGuildRecruitRefuseAll_0x15d : IExtensible
  {
    private bool _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"SCGuildRecruitClear_0x15e")]
  public class SCGuildRecruitClear_0x15e : IExtensible
  {
    private bool _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"SCGuildDisband_0x15f")]
  public class SCGuildDisband_0x15f : IExtensible
  {
    private bool _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"SCGuildSetting_0x160")]
  public class SCGuildSetting_0x160 : IExtensible
  {
    private bool _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Purchase reply: a required state flag plus two optional embedded Treasure messages. cost and
  /// recive stay null whenever the payload omits them, which can happen independently of state.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCShopBuy_0x161")]
  public class SCShopBuy_0x161 : IExtensible
  {
    private bool _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get { return _state; }
      set { _state = value; }
    }
    private Treasure _cost = null;
    [ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Treasure cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    /// <summary>
    /// Property name kept as declared, since the ProtoMember Name and field number 3 are what the
    /// wire contract uses.
    /// </summary>
    private Treasure _recive = null;
    [ProtoMember(3, IsRequired = false, Name=@"recive", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Treasure recive
    {
      get { return _recive; }
      set { _recive = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds two groups of fields, each led by a required bool followed by optional values. Nothing
  /// in the class ties the optional values to their flag, so a reader decides when each group is
  /// meaningful.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCBrawlRecord_0x162")]
  public class SCBrawlRecord_0x162 : IExtensible
  {
    private bool _dostreak;
    [ProtoMember(1, IsRequired = true, Name=@"dostreak", DataFormat = DataFormat.Default)]
    public bool dostreak
    {
      get { return _dostreak; }
      set { _dostreak = value; }
    }
    /// <summary>
    /// Defaults to an empty string, matching the DefaultValue attribute, so an empty value is not
    /// written and an absent field reads back as "".
    /// </summary>
    private string _streak = @"";
    [ProtoMember(2, IsRequired = false, Name=@"streak", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string streak
    {
      get { return _streak; }
      set { _streak = value; }
    }
    private uint _streak_count = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"streak_count", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
  public uint streak_count
    {
      get { return _streak_count; }
      set { _streak_count = value; }
    }
    private bool _dosbreak;
    [ProtoMember(4, IsRequired = true, Name=@"dosbreak", DataFormat = DataFormat.Default)]
    public bool dosbreak
    {
      get { return _dosbreak; }
      set { _dosbreak = value; }
    }
    private string _sbreak = @"";
    [ProtoMember(5, IsRequired = false, Name=@"sbreak", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string sbreak
    {
      get { return _sbreak; }
      set { _sbreak = value; }
    }
    /// <summary>
    /// Third optional string in this message; like the others, it is omitted on write when empty.
    /// </summary>
    private string _sbreak_loser = @"";
    [ProtoMember(6, IsRequired = false, Name=@"sbreak_loser", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string sbreak_loser
    {
      get { return _sbreak_loser; }
      set { _sbreak_loser = value; }
    }
    private uint _sbreak_count = default(uint);
    [ProtoMember(7, IsRequired = false, Name=@"sbreak_count", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
  public uint sbreak_count
    {
      get { return _sbreak_count; }
      set { _sbreak_count = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two independent repeated lists of embedded activity messages and activity reward messages;
  /// either list may be empty.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCActivity_0x163")]
  public class SCActivity_0x163 : IExtensible
  {
    private readonly List<db_character_activity> _acts = new List<db_character_activity>();
    [ProtoMember(1, Name=@"acts", DataFormat = DataFormat.Default)]
    public List<db_character_activity> acts
    {
      get { return _acts; }
    }
  
    private readonly List<db_character_activity_reward> _act_rewards = new List<db_character_activity_reward>();
    [ProtoMember(2, Name=@"act_rewards", DataFormat = DataFormat.Default)]
    public List<db_character_activity_reward> act_rewards
    {
      get { return _act_rewards; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reward reply: state flag, a repeated list of Treasure entries and one optional reward record
  /// that stays null when absent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCActivityReward_0x164")]
  public class SCActivityReward_0x164 : IExtensible
  {
    private bool _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get { return _state; }
      set { _state = value; }
    }
    private readonly List<Treasure> _treasure = new List<Treasure>();
    [ProtoMember(2, Name=@"treasure", DataFormat = DataFormat.Default)]
    public List<Treasure> treasure
    {
      get { return _treasure; }
    }
  
    private db_character_activity_reward _act_reward = null;
    [ProtoMember(3, IsRequired = false, Name=@"act_reward", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public db_character_activity_reward act_reward
    {
      get { return _act_reward; }
      set { _act_reward = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Single required bool, with the same layout as the other state-only replies.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCQuizAssist_0x165")]
  public class SCQuizAssist_0x165 : IExtensible
  {
    private bool _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// State flag plus an optional embedded Quiz and an optional cost, either of which may be absent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCQuizAssistCheck_0x166")]
  public class SCQuizAssistCheck_0x166 : IExtensible
  {
    private bool _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get { return _state; }
      set { _state = value; }
    }
    private Quiz _info = null;
    [ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Quiz info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Zero is the default, so a zero cost is not sent, and an absent field reads back as zero.
    /// </summary>
    private uint _cost = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
  public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Contract with no message-id suffix, shaped as an embedded group description containing a
  /// repeated list of Member entries.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SealDevilGroupOne")]
  public class SealDevilGroupOne : IExtensible
  {
    /// <summary>
    /// Declared before count but carries field number 2; protobuf-net orders and matches fields by
    /// number, so this placement has no effect on the wire.
    /// </summary>
    private readonly List<SealDevilGroupOne.Member> _members = new List<SealDevilGroupOne.Member>();
    [ProtoMember(2, Name=@"members", DataFormat = DataFormat.Default)]
    public List<SealDevilGroupOne.Member> members
    {
      get { return _members; }
    }
  
    /// <summary>
    /// Stored independently of members.Count; the class does not reconcile the two, so they can
    /// disagree if the payload sets them that way.
    /// </summary>
    private uint _count;
    [ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private uint _idstage;
    [ProtoMember(3, IsRequired = true, Name=@"idstage", DataFormat = DataFormat.TwosComplement)]
    public uint idstage
    {
      get { return _idstage; }
      set { _idstage = value; }
    }
    private uint _idenemy;
    [ProtoMember(4, IsRequired = true, Name=@"idenemy", DataFormat = DataFormat.TwosComplement)]
    public uint idenemy
    {
      get { return _idenemy; }
      set { _idenemy = value; }
    }
    /// <summary>
    /// 64-bit unsigned id as a varint, taking up to ten bytes; Member.id below uses the same type.
    /// </summary>
    private ulong _idleader;
    [ProtoMember(5, IsRequired = true, Name=@"idleader", DataFormat = DataFormat.TwosComplement)]
    public ulong idleader
    {
      get { return _idleader; }
      set { _idleader = value; }
    }
    /// <summary>
    /// Required bool, so a false value is still written explicitly.
    /// </summary>
    private bool _disband;
    [ProtoMember(6, IsRequired = true, Name=@"disband", DataFormat = DataFormat.Default)]
    public bool disband
    {
      get { return _disband; }
      set { _disband = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// One group entry with required id, name and pos plus an optional sid.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Member")]
    public class Member : IExtensible
    {
      private ulong _id;
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public ulong id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name;
      [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private uint _pos;
      [ProtoMember(3, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
    public uint pos
      {
        get { return _pos; }
        set { _pos = value; }
      }
      /// <summary>
      /// Optional with a zero default, so a zero sid is not written and an absent field reads back
      /// as zero.
      /// </summary>
      private uint _sid = default(uint);
      [ProtoMember(4, IsRequired = false, Name=@"sid", DataFormat = DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sid
      {
        get { return _sid; }
        set { _sid = value; }
      }
      private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  }
  
  /// <summary>
  /// Carries only a required state flag; no list of groups travels in this message.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SCSealDevilGroupList_0x168")]
  public class SCSealDevilGroupList_0x168 : IExtensible
  {
    private bool _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
