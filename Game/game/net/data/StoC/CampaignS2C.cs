/*
 * Defines the server-to-client messages for campaign battles, resets, refreshes, reports,
 * surrender, anecdote records, chests, scenario end and automatic campaign runs, as plain classes
 * that protobuf-net reads from and writes to the wire. Each property keeps a private backing field
 * and is mapped to a numbered protobuf field by ProtoMember; the number, not the property name, is
 * what appears on the wire. Members typed as other message classes are encoded as length-delimited
 * sub-messages and stay null when absent. SCCampaignBattle_0x402 embeds a whole SCBattleEnd_0x408
 * as its battle_end field, so a change to SCBattleEnd_0x408 changes both messages. Every class
 * also holds an extension object that keeps fields the reader does not recognise.
 */
namespace game.net.data.StoC {
  using pb = global::ProtoBuf;
  using System;
  using System.Collections.Generic;
  
  /// <summary>
  /// Holds a battle outcome with experience, level, rewards, stamina cost and several follow-up
  /// values. Only result is required, so a reader must expect every other field to be absent and
  /// left at zero, false, null or an empty list.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCBattleEnd_0x408")]
  public class SCBattleEnd_0x408 : pb::IExtensible
  {
    /// <summary>
    /// protobuf-net needs a parameterless constructor to create an instance before it reads fields
    /// into it, so this constructor must stay and must not gain required parameters.
    /// </summary>
    public SCBattleEnd_0x408() {}
    
    /// <summary>
    /// Field 1 is required and has no DefaultValue, so it is written even when it is 0; a sender
    /// that never sets it still emits a zero result.
    /// </summary>
    private uint _result;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Optional with a default of 0: protobuf-net skips a non-required member whose value equals
    /// its DefaultValue, so a receiver cannot tell a sent 0 from a missing field.
    /// </summary>
    private uint _type = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = pb::DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// A ulong varint takes from one byte for small values up to ten bytes for the largest; as with
    /// the other optional fields, 0 is not written.
    /// </summary>
    private ulong _idfriend = default(ulong);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"idfriend", DataFormat = pb::DataFormat.TwosComplement)]
    public ulong idfriend
    {
      get { return _idfriend; }
      set { _idfriend = value; }
    }

    /// <summary>
    /// Tag 4 here but tag 3 in SCBattleSurrender_0x407, where idfriend is not present; the tag
    /// numbers belong to each message and must not be reused across them.
    /// </summary>
    private uint _idcampaign = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"idcampaign", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }

    private uint _idtroop = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(5, IsRequired = false, Name=@"idtroop", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }

    /// <summary>
    /// For a bool whose default is false, only true is ever written, so iswin false and an absent
    /// iswin read back the same.
    /// </summary>
    private bool _iswin = default(bool);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [pb::ProtoMember(6, IsRequired = false, Name=@"iswin", DataFormat = pb::DataFormat.Default)]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }

    /// <summary>
    /// exp_get, level and experience are separate optional varints at tags 7, 8 and 9; any of them
    /// left at 0 is dropped from the message.
    /// </summary>
    private uint _exp_get = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(7, IsRequired = false, Name=@"exp_get", DataFormat = pb::DataFormat.TwosComplement)]
    public uint exp_get
    {
      get { return _exp_get; }
      set { _exp_get = value; }
    }

    private uint _level = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = pb::DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    private uint _experience = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(9, IsRequired = false, Name=@"experience", DataFormat = pb::DataFormat.TwosComplement)]
    public uint experience
    {
      get { return _experience; }
      set { _experience = value; }
    }

    /// <summary>
    /// A single Treasures sub-message that defaults to null and is written only when set, so
    /// readers must null-check it before use.
    /// </summary>
    private Treasures _bonuses = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(10, IsRequired = false, Name=@"bonuses", DataFormat = pb::DataFormat.Default)]
    public Treasures bonuses
    {
      get { return _bonuses; }
      set { _bonuses = value; }
    }

    /// <summary>
    /// Repeated field backed by a readonly list created with the object, so it is never null.
    /// protobuf-net appends each incoming element into this same list, an empty list writes
    /// nothing, and callers fill it with Add because there is no setter.
    /// </summary>
    private readonly List<db_character_treasure> _treasures = new List<db_character_treasure>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(11, Name=@"treasures", DataFormat = pb::DataFormat.Default)]
    public List<db_character_treasure> treasures
    {
      get { return _treasures; }
    }

    /// <summary>
    /// Unsigned varint here, whereas SCCampaignAutoEnter_0x420 and SCCampaignAutoFinish_0x423 carry
    /// stamina_consume as a ZigZag signed int.
    /// </summary>
    private uint _stamina_consume = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(12, IsRequired = false, Name=@"stamina_consume", DataFormat = pb::DataFormat.TwosComplement)]
    public uint stamina_consume
    {
      get { return _stamina_consume; }
      set { _stamina_consume = value; }
    }

    /// <summary>
    /// Repeated uint without IsPacked, so each id is written as its own tag and varint pair. For
    /// example, three ids of value 5 take six bytes, one tag byte and one value byte each.
    /// </summary>
    private readonly List<uint> _newgenid = new List<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(13, Name=@"newgenid", DataFormat = pb::DataFormat.TwosComplement)]
    public List<uint> newgenid
    {
      get { return _newgenid; }
    }

    /// <summary>
    /// Optional uint that reads back as 0 when not sent; this class does not define its unit.
    /// </summary>
    private uint _next_monster_time = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(14, IsRequired = false, Name=@"next_monster_time", DataFormat = pb::DataFormat.TwosComplement)]
    public uint next_monster_time
    {
      get { return _next_monster_time; }
      set { _next_monster_time = value; }
    }

    private uint _idmonster = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(15, IsRequired = false, Name=@"idmonster", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idmonster
    {
      get { return _idmonster; }
      set { _idmonster = value; }
    }

    /// <summary>
    /// Written only when true, like the other optional bools in this class.
    /// </summary>
    private bool _kill_all = default(bool);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [pb::ProtoMember(16, IsRequired = false, Name=@"kill_all", DataFormat = pb::DataFormat.Default)]
    public bool kill_all
    {
      get { return _kill_all; }
      set { _kill_all = value; }
    }

    /// <summary>
    /// Optional 64-bit id at tag 17; SCCampaignBattle_0x402 carries a field of the same name at tag
    /// 8.
    /// </summary>
    private ulong _idbattle_report = default(ulong);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [pb::ProtoMember(17, IsRequired = false, Name=@"idbattle_report", DataFormat = pb::DataFormat.TwosComplement)]
    public ulong idbattle_report
    {
      get { return _idbattle_report; }
      set { _idbattle_report = value; }
    }

    /// <summary>
    /// Optional star_level that reads back as 0 when absent; SCFairyChest_0x40B has a field of the
    /// same name at tag 3.
    /// </summary>
    private uint _star_level = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(18, IsRequired = false, Name=@"star_level", DataFormat = pb::DataFormat.TwosComplement)]
    public uint star_level
    {
      get { return _star_level; }
      set { _star_level = value; }
    }

    /// <summary>
    /// CharacterDummyChallenge sub-message that defaults to null and is written only when assigned.
    /// </summary>
    private CharacterDummyChallenge _dummy_challenge_status = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(19, IsRequired = false, Name=@"dummy_challenge_status", DataFormat = pb::DataFormat.Default)]
    public CharacterDummyChallenge dummy_challenge_status
    {
      get { return _dummy_challenge_status; }
      set { _dummy_challenge_status = value; }
    }

    /// <summary>
    /// Optional bool at tag 20 that is sent only when true.
    /// </summary>
    private bool _dummy_challenge_level_finished = default(bool);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [pb::ProtoMember(20, IsRequired = false, Name=@"dummy_challenge_level_finished", DataFormat = pb::DataFormat.Default)]
    public bool dummy_challenge_level_finished
    {
      get { return _dummy_challenge_level_finished; }
      set { _dummy_challenge_level_finished = value; }
    }

    /// <summary>
    /// Same readonly-list behaviour as treasures; the same list type appears in
    /// SCCampaignBattle_0x402 at tag 14 instead of 21.
    /// </summary>
    private readonly List<db_character_talent_army> _nextarmys = new List<db_character_talent_army>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(21, Name=@"nextarmys", DataFormat = pb::DataFormat.Default)]
    public List<db_character_talent_army> nextarmys
    {
      get { return _nextarmys; }
    }

    /// <summary>
    /// Stores fields the reader did not recognise. GetExtensionObject creates it lazily only when
    /// createIfMissing is true, and the ref argument lets protobuf-net store the new instance back
    /// into this field.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reports a campaign battle with campaign and troop ids, a win flag, experience, rewards, a raw
  /// report payload and an optional cooldown, and may carry a complete SCBattleEnd_0x408 in field
  /// 15. Here idcampaign, idtroop, iswin and report are required, while result is optional and sits
  /// at tag 13.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCCampaignBattle_0x402")]
  public class SCCampaignBattle_0x402 : pb::IExtensible
  {
    public SCCampaignBattle_0x402() {}
    
    /// <summary>
    /// Required, so 0 is still written; idtroop below follows the same rule.
    /// </summary>
    private uint _idcampaign;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }

    private uint _idtroop;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(2, IsRequired = true, Name=@"idtroop", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }

    /// <summary>
    /// Required here, so false is written explicitly, unlike the optional iswin in
    /// SCBattleEnd_0x408 where false is dropped.
    /// </summary>
    private bool _iswin;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(3, IsRequired = true, Name=@"iswin", DataFormat = pb::DataFormat.Default)]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }

    /// <summary>
    /// Optional progress values at tags 4 to 6 that read back as 0 when the sender leaves them
    /// unset.
    /// </summary>
    private uint _exp_get = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"exp_get", DataFormat = pb::DataFormat.TwosComplement)]
    public uint exp_get
    {
      get { return _exp_get; }
      set { _exp_get = value; }
    }

    private uint _level = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = pb::DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    private uint _experience = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(6, IsRequired = false, Name=@"experience", DataFormat = pb::DataFormat.TwosComplement)]
    public uint experience
    {
      get { return _experience; }
      set { _experience = value; }
    }

    /// <summary>
    /// A repeated list of Treasure items, whereas SCBattleEnd_0x408 and SCFairyChest_0x40B use a
    /// single Treasures message for bonuses; copying rewards between these messages means
    /// converting between the two types.
    /// </summary>
    private readonly List<Treasure> _bonuses = new List<Treasure>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(7, Name=@"bonuses", DataFormat = pb::DataFormat.Default)]
    public List<Treasure> bonuses
    {
      get { return _bonuses; }
    }

    /// <summary>
    /// Optional 64-bit id at tag 8 that is written only when nonzero.
    /// </summary>
    private ulong _idbattle_report = default(ulong);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    [pb::ProtoMember(8, IsRequired = false, Name=@"idbattle_report", DataFormat = pb::DataFormat.TwosComplement)]
    public ulong idbattle_report
    {
      get { return _idbattle_report; }
      set { _idbattle_report = value; }
    }

    /// <summary>
    /// Required byte array written as one length-delimited field; this class passes the bytes
    /// through as they are and does not parse them.
    /// </summary>
    private byte[] _report;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(9, IsRequired = true, Name=@"report", DataFormat = pb::DataFormat.Default)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }

    /// <summary>
    /// Optional db_character_cooldown sub-message that stays null when not sent.
    /// </summary>
    private db_character_cooldown _cooldown = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(10, IsRequired = false, Name=@"cooldown", DataFormat = pb::DataFormat.Default)]
    public db_character_cooldown cooldown
    {
      get { return _cooldown; }
      set { _cooldown = value; }
    }

    /// <summary>
    /// Readonly list that is never null and to which incoming items are appended.
    /// </summary>
    private readonly List<db_character_treasure> _treasures = new List<db_character_treasure>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(11, Name=@"treasures", DataFormat = pb::DataFormat.Default)]
    public List<db_character_treasure> treasures
    {
      get { return _treasures; }
    }

    /// <summary>
    /// Unsigned varint at tag 12, matching the type and tag of stamina_consume in
    /// SCBattleEnd_0x408.
    /// </summary>
    private uint _stamina_consume = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(12, IsRequired = false, Name=@"stamina_consume", DataFormat = pb::DataFormat.TwosComplement)]
    public uint stamina_consume
    {
      get { return _stamina_consume; }
      set { _stamina_consume = value; }
    }

    /// <summary>
    /// Optional here with default 0, so a zero result is not written. The property is a plain uint,
    /// so the nested Result enum below is not used to encode it, and comparing against Result
    /// values needs a cast.
    /// </summary>
    private uint _result = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(13, IsRequired = false, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Readonly repeated list at tag 14; an empty list adds nothing to the message.
    /// </summary>
    private readonly List<db_character_talent_army> _nextarmys = new List<db_character_talent_army>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(14, Name=@"nextarmys", DataFormat = pb::DataFormat.Default)]
    public List<db_character_talent_army> nextarmys
    {
      get { return _nextarmys; }
    }

    /// <summary>
    /// Embeds a whole SCBattleEnd_0x408 as a sub-message. It is null unless sent, and when it is
    /// present its own required result field is written inside it.
    /// </summary>
    private SCBattleEnd_0x408 _battle_end = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(15, IsRequired = false, Name=@"battle_end", DataFormat = pb::DataFormat.Default)]
    public SCBattleEnd_0x408 battle_end
    {
      get { return _battle_end; }
      set { _battle_end = value; }
    }

    /// <summary>
    /// Extension storage for unknown fields, created lazily as in the other classes here.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Nested enum with OK as 0 and TESTER as 1. ProtoEnum fixes each wire value, so renaming a
    /// member keeps its encoding but changing Value alters it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TESTER", Value=1)]
      TESTER = 1
    }
  
  }

  /// <summary>
  /// Carries one required campaign id, written even when it is 0.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCCampaignReset_0x403")]
  public class SCCampaignReset_0x403 : pb::IExtensible
  {
    public SCCampaignReset_0x403() {}
    
    /// <summary>
    /// Required uint at tag 1 and the only field in this message.
    /// </summary>
    private uint _idcampaign;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All three fields are required and written even when zero: a result code, a campaign id and
  /// next_refresh_time.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCCampaignRefresh_0x404")]
  public class SCCampaignRefresh_0x404 : pb::IExtensible
  {
    public SCCampaignRefresh_0x404() {}
    
    private uint _result;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    private uint _idcampaign;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(2, IsRequired = true, Name=@"idcampaign", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }

    /// <summary>
    /// Required uint; this class does not define its unit or reference point.
    /// </summary>
    private uint _next_refresh_time;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(3, IsRequired = true, Name=@"next_refresh_time", DataFormat = pb::DataFormat.TwosComplement)]
    public uint next_refresh_time
    {
      get { return _next_refresh_time; }
      set { _next_refresh_time = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Returns a required result plus any number of db_campaign_troop_report entries; with an empty
  /// list only the result is sent.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCCampaignReport_0x405")]
  public class SCCampaignReport_0x405 : pb::IExtensible
  {
    public SCCampaignReport_0x405() {}
    
    private uint _result;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Readonly list that is never null; each report is written as its own length-delimited
    /// sub-message under tag 2.
    /// </summary>
    private readonly List<db_campaign_troop_report> _reports = new List<db_campaign_troop_report>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(2, Name=@"reports", DataFormat = pb::DataFormat.Default)]
    public List<db_campaign_troop_report> reports
    {
      get { return _reports; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Answers a surrender with a required result, and optional type, campaign id and troop id that
  /// read back as 0 when not sent. The tags differ from SCBattleEnd_0x408, where idfriend is at 3
  /// and idcampaign at 4, so one message cannot be parsed as the other.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCBattleSurrender_0x407")]
  public class SCBattleSurrender_0x407 : pb::IExtensible
  {
    public SCBattleSurrender_0x407() {}
    
    private uint _result;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    private uint _type = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = pb::DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    private uint _idcampaign = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"idcampaign", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }

    private uint _idtroop = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"idtroop", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Per-campaign record with a required campaign id and two required strings. min_score and
  /// min_time are text, written as length-delimited UTF-8, so any numeric comparison needs parsing
  /// by the caller.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"AnecdoteRecord")]
  public class AnecdoteRecord : pb::IExtensible
  {
    public AnecdoteRecord() {}
    
    private uint _idcampaign;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }

    /// <summary>
    /// Required string; protobuf-net writes its UTF-8 bytes prefixed by their length.
    /// </summary>
    private string _min_score;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(2, IsRequired = true, Name=@"min_score", DataFormat = pb::DataFormat.Default)]
    public string min_score
    {
      get { return _min_score; }
      set { _min_score = value; }
    }

    private string _min_time;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(3, IsRequired = true, Name=@"min_time", DataFormat = pb::DataFormat.Default)]
    public string min_time
    {
      get { return _min_time; }
      set { _min_time = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a repeated list of AnecdoteRecord sub-messages and nothing else; an empty list encodes
  /// as an empty message.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCAnecdoteRecords_0x40A")]
  public class SCAnecdoteRecords_0x40A : pb::IExtensible
  {
    public SCAnecdoteRecords_0x40A() {}
    
    /// <summary>
    /// Readonly and never null; each incoming record is appended in wire order.
    /// </summary>
    private readonly List<AnecdoteRecord> _records = new List<AnecdoteRecord>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, Name=@"records", DataFormat = pb::DataFormat.Default)]
    public List<AnecdoteRecord> records
    {
      get { return _records; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Returns a required result with an optional campaign id, an optional star level and an optional
  /// Treasures sub-message that stays null when none is sent.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCFairyChest_0x40B")]
  public class SCFairyChest_0x40B : pb::IExtensible
  {
    public SCFairyChest_0x40B() {}
    
    private uint _result;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    private uint _idcampaign = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"idcampaign", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }

    private uint _star_level = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"star_level", DataFormat = pb::DataFormat.TwosComplement)]
    public uint star_level
    {
      get { return _star_level; }
      set { _star_level = value; }
    }

    /// <summary>
    /// The same single-message Treasures type that SCBattleEnd_0x408 uses for bonuses, here at tag
    /// 4.
    /// </summary>
    private Treasures _bonuses = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(4, IsRequired = false, Name=@"bonuses", DataFormat = pb::DataFormat.Default)]
    public Treasures bonuses
    {
      get { return _bonuses; }
      set { _bonuses = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only a required scenario id, written even when it is 0.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCScenarioEnd_0x410")]
  public class SCScenarioEnd_0x410 : pb::IExtensible
  {
    public SCScenarioEnd_0x410() {}
    
    private uint _idscenario;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"idscenario", DataFormat = pb::DataFormat.TwosComplement)]
    public uint idscenario
    {
      get { return _idscenario; }
      set { _idscenario = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// stamina and stamina_consume here are signed ints encoded with ZigZag, which maps 0, -1, 1, -2
  /// to 0, 1, 2, 3 so that small negative values stay short. A negative int in plain two's
  /// complement would take ten bytes.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCCampaignAutoEnter_0x420")]
  public class SCCampaignAutoEnter_0x420 : pb::IExtensible
  {
    public SCCampaignAutoEnter_0x420() {}
    
    private uint _result;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Example: stamina -3 becomes ZigZag 5 and is sent as one byte, while 0 equals the default and
    /// is not sent at all.
    /// </summary>
    private int _stamina = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"stamina", DataFormat = pb::DataFormat.ZigZag)]
    public int stamina
    {
      get { return _stamina; }
      set { _stamina = value; }
    }

    private int _stamina_consume = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"stamina_consume", DataFormat = pb::DataFormat.ZigZag)]
    public int stamina_consume
    {
      get { return _stamina_consume; }
      set { _stamina_consume = value; }
    }

    /// <summary>
    /// Optional CampaignAuto sub-message, the same type SCCampaignAutoFinish_0x423 uses.
    /// SCCampaignAutoStart_0x421 carries db_character_campaign_auto instead.
    /// </summary>
    private CampaignAuto _campaign_auto = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(4, IsRequired = false, Name=@"campaign_auto", DataFormat = pb::DataFormat.Default)]
    public CampaignAuto campaign_auto
    {
      get { return _campaign_auto; }
      set { _campaign_auto = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Returns a required result, an optional db_character_campaign_auto state and an optional
  /// unsigned gold_consume.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCCampaignAutoStart_0x421")]
  public class SCCampaignAutoStart_0x421 : pb::IExtensible
  {
    public SCCampaignAutoStart_0x421() {}
    
    private uint _result;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    private db_character_campaign_auto _campaign_auto = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(2, IsRequired = false, Name=@"campaign_auto", DataFormat = pb::DataFormat.Default)]
    public db_character_campaign_auto campaign_auto
    {
      get { return _campaign_auto; }
      set { _campaign_auto = value; }
    }

    /// <summary>
    /// gold_consume is an unsigned varint here but a ZigZag signed int in
    /// SCCampaignAutoFinish_0x423. A value of 10 is sent as varint 10 here but as 20 there, so the
    /// two fields cannot be swapped on the wire.
    /// </summary>
    private uint _gold_consume = default(uint);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"gold_consume", DataFormat = pb::DataFormat.TwosComplement)]
    public uint gold_consume
    {
      get { return _gold_consume; }
      set { _gold_consume = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only a required result code, written even when it is 0.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCCampaignAutoStop_0x422")]
  public class SCCampaignAutoStop_0x422 : pb::IExtensible
  {
    public SCCampaignAutoStop_0x422() {}
    
    private uint _result;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries a required result, signed ZigZag stamina and gold amounts, and an optional
  /// CampaignAuto sub-message.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"SCCampaignAutoFinish_0x423")]
  public class SCCampaignAutoFinish_0x423 : pb::IExtensible
  {
    public SCCampaignAutoFinish_0x423() {}
    
    private uint _result;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Signed ZigZag ints, so negative amounts can be sent compactly; both read back as 0 when
    /// absent.
    /// </summary>
    private int _stamina_consume = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"stamina_consume", DataFormat = pb::DataFormat.ZigZag)]
    public int stamina_consume
    {
      get { return _stamina_consume; }
      set { _stamina_consume = value; }
    }

    private int _gold_consume = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"gold_consume", DataFormat = pb::DataFormat.ZigZag)]
    public int gold_consume
    {
      get { return _gold_consume; }
      set { _gold_consume = value; }
    }

    /// <summary>
    /// Null unless the sender includes it, so readers must check it before use.
    /// </summary>
    private CampaignAuto _campaign_auto = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DefaultValue(null)]
    [pb::ProtoMember(4, IsRequired = false, Name=@"campaign_auto", DataFormat = pb::DataFormat.Default)]
    public CampaignAuto campaign_auto
    {
      get { return _campaign_auto; }
      set { _campaign_auto = value; }
    }

    /// <summary>
    /// Extension storage that keeps unrecognised fields when this message is read.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
