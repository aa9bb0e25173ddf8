/*
 * Declares protobuf-net message contracts that hold only data and carry no logic of their own.
 * Each class maps its properties to numbered tags, and protobuf-net reads and writes instances
 * through those tags. Several classes nest inside one another. SkyTowerFightResult can carry
 * SkyTowerPlayerGeneralInfo entries, an optional SkyTowerEnemyTroop (with SkyTowerEnemyArmy
 * entries and a SkyTowerSpiritBeast), a SkyTowerReward (Treasure entries plus a
 * SkyTowerLotteryChest of SkyTowerLotteryItem), and a SkyTowerCampaignList of
 * SkyTowerCampaignInfo. FestivalLotteryStates wraps FestivalLotteryState entries, and each of
 * those holds FestivalLotteryItem entries. Each class keeps its own extension store, so tags it
 * does not declare are kept when a message is read and written again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DummyChallengeStatus")]
  public partial class DummyChallengeStatus : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses the parameterless constructor to create the object before it fills in
    /// members from the stream, so the field initializers below are the values a member keeps when
    /// its tag is absent.
    /// </summary>
    public DummyChallengeStatus() {}
    
    /// <summary>
    /// Optional nested message: while it is null, tag 1 is not written. A stream without tag 1
    /// leaves it null, so readers must check for null before use.
    /// </summary>
    private CharacterDummyChallenge _player = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public CharacterDummyChallenge player
    {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// Repeated member with no setter: deserialization appends decoded items to this existing list
    /// rather than replacing it, so merging into an instance that already holds entries adds to
    /// them. An empty list writes nothing, and each element goes out as its own tag-2 record.
    /// </summary>
    private readonly List<CharacterDummyChallenge> _first_10 = new List<CharacterDummyChallenge>();
    [global::ProtoBuf.ProtoMember(2, Name=@"first_10", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<CharacterDummyChallenge> first_10
    {
      get { return _first_10; }
    }

    /// <summary>
    /// Holds any fields whose tags this class does not declare, so data from a wider schema
    /// survives a read and a re-write. It stays null until protobuf-net asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation: Extensible.GetExtensionObject returns the store in the
    /// field passed by ref and creates it there only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyStar")]
  public partial class ArmyStar : global::ProtoBuf.IExtensible
  {
    public ArmyStar() {}
    
    private uint _armyid;
    /// <summary>
    /// IsRequired = true makes protobuf-net write armyid even when it is 0, so the field needs no
    /// default initializer. Only the tag number reaches the wire; the Name text does not, so
    /// renaming the property is harmless but changing the number breaks compatibility.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"armyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint armyid
    {
      get { return _armyid; }
      set { _armyid = value; }
    }
    private uint _star;
    /// <summary>
    /// Plain varint encoding for a uint: star = 300 goes out as the two bytes 0xAC 0x02, and values
    /// below 128 take one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Achievement")]
  public partial class Achievement : global::ProtoBuf.IExtensible
  {
    public Achievement() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// protobuf-net omits an optional member whose value equals its DefaultValue, and a missing
    /// member keeps the initializer. The two must match: with an initializer of true and a
    /// DefaultValue of false, a sent false would be dropped and the reader would see true.
    /// </summary>
    private bool _acquired = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acquired", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool acquired
    {
      get { return _acquired; }
      set { _acquired = value; }
    }
    /// <summary>
    /// A signed int with TwosComplement is sign-extended to 64 bits, so status0 = -1 takes ten
    /// varint bytes, while 0 is not written at all.
    /// </summary>
    private int _status0 = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int status0
    {
      get { return _status0; }
      set { _status0 = value; }
    }
    /// <summary>
    /// Because 0 is the default and is omitted, a receiver cannot tell an explicit 0 from an absent
    /// seconds_left.
    /// </summary>
    private uint _seconds_left = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seconds_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint seconds_left
    {
      get { return _seconds_left; }
      set { _seconds_left = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConvoyReport")]
  public partial class ConvoyReport : global::ProtoBuf.IExtensible
  {
    public ConvoyReport() {}
    
    /// <summary>
    /// An empty string equals the DefaultValue and is not written. A reader therefore sees "" both
    /// when the sender set "" and when it left the member untouched.
    /// </summary>
    private string _other_name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"other_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string other_name
    {
      get { return _other_name; }
      set { _other_name = value; }
    }
    /// <summary>
    /// A ulong varint grows by one byte for every seven bits: values below 128 take one byte, and
    /// values of 2^63 or more take ten.
    /// </summary>
    private ulong _idbattle_report = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idbattle_report", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong idbattle_report
    {
      get { return _idbattle_report; }
      set { _idbattle_report = value; }
    }
    /// <summary>
    /// false is omitted on the wire, so only true values of isattack cost any bytes.
    /// </summary>
    private bool _isattack = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }
    /// <summary>
    /// A uint covers 0 to 4294967295, and the default of 0 is not written.
    /// </summary>
    private uint _timestamp = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private uint _money = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// Like money, hplost is an unsigned varint skipped at 0, so it cannot carry a negative amount.
    /// </summary>
    private uint _hplost = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hplost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint hplost
    {
      get { return _hplost; }
      set { _hplost = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerLotteryItem")]
  public partial class SkyTowerLotteryItem : global::ProtoBuf.IExtensible
  {
    public SkyTowerLotteryItem() {}
    
    /// <summary>
    /// Required message member with no initializer: a freshly built instance holds null here until
    /// it is assigned.
    /// </summary>
    private Treasure _item;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Treasure item
    {
      get { return _item; }
      set { _item = value; }
    }
    /// <summary>
    /// quality and id are required uints, so both are always written, even when 0.
    /// </summary>
    private uint _quality;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerLotteryChest")]
  public partial class SkyTowerLotteryChest : global::ProtoBuf.IExtensible
  {
    public SkyTowerLotteryChest() {}
    
    /// <summary>
    /// A repeated field of nested messages, each written as its own length-delimited tag-1 record
    /// in list order. A chest with no items writes nothing.
    /// </summary>
    private readonly List<SkyTowerLotteryItem> _lottery_items = new List<SkyTowerLotteryItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"lottery_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkyTowerLotteryItem> lottery_items
    {
      get { return _lottery_items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerPlayerGeneralInfo")]
  public partial class SkyTowerPlayerGeneralInfo : global::ProtoBuf.IExtensible
  {
    public SkyTowerPlayerGeneralInfo() {}
    
    /// <summary>
    /// All four members are required, so every instance writes all four tags even when they are
    /// zero. The class enforces no relation between hp and full_hp.
    /// </summary>
    private uint _location;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint location
    {
      get { return _location; }
      set { _location = value; }
    }
    private uint _idgeneral_template;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idgeneral_template
    {
      get { return _idgeneral_template; }
      set { _idgeneral_template = value; }
    }
    private uint _hp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private uint _full_hp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"full_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint full_hp
    {
      get { return _full_hp; }
      set { _full_hp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerEnemyArmy")]
  public partial class SkyTowerEnemyArmy : global::ProtoBuf.IExtensible
  {
    public SkyTowerEnemyArmy() {}
    
    /// <summary>
    /// Only location is required here. name, idarmy and soldier are skipped on the wire at "" and
    /// 0.
    /// </summary>
    private uint _location;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint location
    {
      get { return _location; }
      set { _location = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// An idarmy of 0 is omitted, so a reader sees 0 whether or not the sender set it.
    /// </summary>
    private uint _idarmy = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idarmy
    {
      get { return _idarmy; }
      set { _idarmy = value; }
    }
    /// <summary>
    /// Unsigned like the other counts here, with 0 omitted.
    /// </summary>
    private uint _soldier = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint soldier
    {
      get { return _soldier; }
      set { _soldier = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerSpiritBeast")]
  public partial class SkyTowerSpiritBeast : global::ProtoBuf.IExtensible
  {
    public SkyTowerSpiritBeast() {}
    
    /// <summary>
    /// id and level are both required and are written even when zero.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Packed writes every element inside one length-delimited tag-3 record. ZigZag maps signed
    /// values so that small magnitudes stay short (0→0, -1→1, 1→2, -2→3). The list [1, -1] encodes
    /// as 0x1A 0x02 0x02 0x01, and an empty list writes nothing.
    /// </summary>
    private readonly List<int> _skill_id = new List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<int> skill_id
    {
      get { return _skill_id; }
    }

    /// <summary>
    /// A packed list of plain unsigned varints: [1, 300] encodes as 0x22 0x03 0x01 0xAC 0x02, which
    /// is the tag, the length 3, and then each value.
    /// </summary>
    private readonly List<uint> _used_buffs = new List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name=@"used_buffs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<uint> used_buffs
    {
      get { return _used_buffs; }
    }

    /// <summary>
    /// Same packed layout as used_buffs, under tag 5 (leading byte 0x2A). The two lists are
    /// separate, and nothing here keeps their lengths equal.
    /// </summary>
    private readonly List<uint> _used_damages = new List<uint>();
    [global::ProtoBuf.ProtoMember(5, Name=@"used_damages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<uint> used_damages
    {
      get { return _used_damages; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerEnemyTroop")]
  public partial class SkyTowerEnemyTroop : global::ProtoBuf.IExtensible
  {
    public SkyTowerEnemyTroop() {}
    
    /// <summary>
    /// idcampaign and idtroop are required and always written.
    /// </summary>
    private uint _idcampaign;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    private uint _idtroop;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }
    /// <summary>
    /// Enemy armies stay in list order. Duplicates are kept as separate entries, because nothing
    /// checks location or idarmy for uniqueness.
    /// </summary>
    private readonly List<SkyTowerEnemyArmy> _armys = new List<SkyTowerEnemyArmy>();
    [global::ProtoBuf.ProtoMember(3, Name=@"armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkyTowerEnemyArmy> armys
    {
      get { return _armys; }
    }

    /// <summary>
    /// Null means tag 4 is omitted. A non-null SkyTowerSpiritBeast always carries its required id
    /// and level.
    /// </summary>
    private SkyTowerSpiritBeast _spirit = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"spirit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SkyTowerSpiritBeast spirit
    {
      get { return _spirit; }
      set { _spirit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerReward")]
  public partial class SkyTowerReward : global::ProtoBuf.IExtensible
  {
    public SkyTowerReward() {}
    
    /// <summary>
    /// Treasure entries are appended in stream order when read. An empty list writes nothing.
    /// </summary>
    private readonly List<Treasure> _basic_reward = new List<Treasure>();
    [global::ProtoBuf.ProtoMember(1, Name=@"basic_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Treasure> basic_reward
    {
      get { return _basic_reward; }
    }

    /// <summary>
    /// When null, no tag 2 is written. When set, the chest goes out even if its lottery_items list
    /// is empty.
    /// </summary>
    private SkyTowerLotteryChest _lottery = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lottery", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SkyTowerLotteryChest lottery
    {
      get { return _lottery; }
      set { _lottery = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerCampaignInfo")]
  public partial class SkyTowerCampaignInfo : global::ProtoBuf.IExtensible
  {
    public SkyTowerCampaignInfo() {}
    
    /// <summary>
    /// level and available are required, so available is written even when it is false, unlike the
    /// optional bools elsewhere here.
    /// </summary>
    private uint _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private bool _available;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"available", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool available
    {
      get { return _available; }
      set { _available = value; }
    }
    /// <summary>
    /// An optional uint skipped at 0.
    /// </summary>
    private uint _max_darkiron = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_darkiron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint max_darkiron
    {
      get { return _max_darkiron; }
      set { _max_darkiron = value; }
    }
    /// <summary>
    /// An empty name is not written, so an absent name reads back as "".
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerCampaignList")]
  public partial class SkyTowerCampaignList : global::ProtoBuf.IExtensible
  {
    public SkyTowerCampaignList() {}
    
    /// <summary>
    /// The only member of its class, so a list with no entries serializes to zero bytes.
    /// </summary>
    private readonly List<SkyTowerCampaignInfo> _campaign_list = new List<SkyTowerCampaignInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"campaign_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkyTowerCampaignInfo> campaign_list
    {
      get { return _campaign_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerFightResult")]
  public partial class SkyTowerFightResult : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every member of SkyTowerFightResult is optional. An empty payload is therefore valid and
    /// reads back as zeros, nulls and empty lists.
    /// </summary>
    public SkyTowerFightResult() {}
    
    private uint _new_floor = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"new_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint new_floor
    {
      get { return _new_floor; }
      set { _new_floor = value; }
    }
    /// <summary>
    /// challenge_times is a signed int with TwosComplement, so any negative value costs ten bytes
    /// on the wire.
    /// </summary>
    private int _challenge_times = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challenge_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int challenge_times
    {
      get { return _challenge_times; }
      set { _challenge_times = value; }
    }
    private uint _finished_boss_num = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finished_boss_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint finished_boss_num
    {
      get { return _finished_boss_num; }
      set { _finished_boss_num = value; }
    }
    /// <summary>
    /// An optional uint that is omitted at 0.
    /// </summary>
    private uint _lottery_rank = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lottery_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint lottery_rank
    {
      get { return _lottery_rank; }
      set { _lottery_rank = value; }
    }
    /// <summary>
    /// Player general entries keep their stream order. Each entry writes all four of its required
    /// members.
    /// </summary>
    private readonly List<SkyTowerPlayerGeneralInfo> _player_gens = new List<SkyTowerPlayerGeneralInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"player_gens", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkyTowerPlayerGeneralInfo> player_gens
    {
      get { return _player_gens; }
    }

    /// <summary>
    /// While null, no tag 6 is written. A reader must check for null before reading armys or
    /// spirit.
    /// </summary>
    private SkyTowerEnemyTroop _new_troop = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"new_troop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SkyTowerEnemyTroop new_troop
    {
      get { return _new_troop; }
      set { _new_troop = value; }
    }
    /// <summary>
    /// An optional nested reward. The lottery inside it is optional as well, so both levels need a
    /// null check.
    /// </summary>
    private SkyTowerReward _reward = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SkyTowerReward reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// An unsigned value that is omitted at 0.
    /// </summary>
    private uint _hp_recover_drop = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hp_recover_drop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint hp_recover_drop
    {
      get { return _hp_recover_drop; }
      set { _hp_recover_drop = value; }
    }
    /// <summary>
    /// Like the other optional uints, it cannot tell an explicit 0 from an absent value.
    /// </summary>
    private uint _new_max_skytower = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"new_max_skytower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint new_max_skytower
    {
      get { return _new_max_skytower; }
      set { _new_max_skytower = value; }
    }
    /// <summary>
    /// Null writes nothing. A non-null list with no entries is still written as a zero-length
    /// record, so the reader gets a non-null object with an empty campaign_list and can tell it
    /// apart from an absent update.
    /// </summary>
    private SkyTowerCampaignList _tower_list_update = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tower_list_update", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SkyTowerCampaignList tower_list_update
    {
      get { return _tower_list_update; }
      set { _tower_list_update = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FestivalLotteryItem")]
  public partial class FestivalLotteryItem : global::ProtoBuf.IExtensible
  {
    public FestivalLotteryItem() {}
    
    /// <summary>
    /// Required Treasure with no initializer, so it is null until assigned. Tags 1 and 2 match
    /// SkyTowerLotteryItem, but tag 3 here is the optional bool taken rather than a required uint
    /// id.
    /// </summary>
    private Treasure _item;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Treasure item
    {
      get { return _item; }
      set { _item = value; }
    }
    private uint _quality;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    /// <summary>
    /// false is the default and is omitted, so only taken = true appears on the wire.
    /// </summary>
    private bool _taken = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool taken
    {
      get { return _taken; }
      set { _taken = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FestivalLotteryState")]
  public partial class FestivalLotteryState : global::ProtoBuf.IExtensible
  {
    public FestivalLotteryState() {}
    
    /// <summary>
    /// idfestival is required and always written. Every other member of the state is optional.
    /// </summary>
    private uint _idfestival;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idfestival", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idfestival
    {
      get { return _idfestival; }
      set { _idfestival = value; }
    }
    /// <summary>
    /// refresh_times_left is a signed int, so negative values are accepted and take ten bytes each.
    /// </summary>
    private int _refresh_times_left = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refresh_times_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int refresh_times_left
    {
      get { return _refresh_times_left; }
      set { _refresh_times_left = value; }
    }
    /// <summary>
    /// draw_times is omitted at 0, like refresh_times_left.
    /// </summary>
    private int _draw_times = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"draw_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int draw_times
    {
      get { return _draw_times; }
      set { _draw_times = value; }
    }
    /// <summary>
    /// Holds every FestivalLotteryItem under tag 4 in stream order, despite the singular name.
    /// </summary>
    private readonly List<FestivalLotteryItem> _item = new List<FestivalLotteryItem>();
    [global::ProtoBuf.ProtoMember(4, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<FestivalLotteryItem> item
    {
      get { return _item; }
    }

    /// <summary>
    /// A signed count that is omitted at 0.
    /// </summary>
    private int _online_bonus_times = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"online_bonus_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int online_bonus_times
    {
      get { return _online_bonus_times; }
      set { _online_bonus_times = value; }
    }
    /// <summary>
    /// start_timestamp and end_timestamp are independent uints, and the class does not check that
    /// start comes before end.
    /// </summary>
    private uint _start_timestamp = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"start_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint start_timestamp
    {
      get { return _start_timestamp; }
      set { _start_timestamp = value; }
    }
    private uint _end_timestamp = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"end_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint end_timestamp
    {
      get { return _end_timestamp; }
      set { _end_timestamp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FestivalLotteryStates")]
  public partial class FestivalLotteryStates : global::ProtoBuf.IExtensible
  {
    public FestivalLotteryStates() {}
    
    /// <summary>
    /// Wraps the states so that a whole list can travel as one message. Order and duplicate
    /// idfestival entries are kept exactly as read.
    /// </summary>
    private readonly List<FestivalLotteryState> _state = new List<FestivalLotteryState>();
    [global::ProtoBuf.ProtoMember(1, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<FestivalLotteryState> state
    {
      get { return _state; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
