/*
 * Defines protobuf-net data contracts in the StoC namespace for a sky-tower lottery draw, potion
 * use, a festival lottery draw and refresh, and simple and preset duel invites and replies. Each
 * class only holds fields tagged with ProtoMember numbers. protobuf-net reads and writes them by
 * tag, so the tag numbers, not the property names or their order, decide the wire layout. Most
 * replies carry a uint result whose values are listed by an enum nested in the same class, and the
 * numbering differs between classes, so a result must be read against its own class's enum.
 * SkyTowerPlayerGeneralHp and SkyTowerUsePotionResult are embedded as length-delimited
 * sub-messages inside an outer reply.
 */
namespace game.net.data.StoC
{
  /// <summary>
  /// The public parameterless constructor lets protobuf-net create an instance before filling its
  /// fields during deserialization; [Serializable] also marks the type for .NET runtime
  /// serialization.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSkyTowerLotteryDraw_0x284")]
  public class SCSkyTowerLotteryDraw_0x284 : global::ProtoBuf.IExtensible
  {
    public SCSkyTowerLotteryDraw_0x284() {}

    private uint _result;
    /// <summary>
    /// Field 1 is required, so protobuf-net always writes it, even when it is 0. TwosComplement on
    /// a uint means a plain varint, so values up to 127 take one byte. The number is read against
    /// the nested Result enum, where 0 is OK, 1 is Error and 2 is NO_GOLD.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _iddraw;
    /// <summary>
    /// Also required, so it is written even when 0, and a 0 sent this way cannot be told apart from
    /// an unset value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iddraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint iddraw
    {
      get { return _iddraw; }
      set { _iddraw = value; }
    }
    private uint _goldcost;
    /// <summary>
    /// Required varint like result; a cost of 300 takes two bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"goldcost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint goldcost
    {
      get { return _goldcost; }
      set { _goldcost = value; }
    }
    private Treasure _bonus = null;
    /// <summary>
    /// Optional sub-message: it is written only when set to a non-null Treasure. After reading a
    /// message without field 4 the property stays null, so check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Treasure bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
    }
    /// <summary>
    /// Holds fields whose tags this contract does not declare, so that data is kept and written
    /// back out when the object is serialized again. GetExtensionObject creates the holder lazily
    /// only when createIfMissing is true, and otherwise may return null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Unlike the other result enums here, this one starts at 0 for OK. A raw result of 1 in this
      /// class means Error, while in the festival and duel replies 1 means OK.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Result")]
      public enum Result
      {

              [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
        OK = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
        Error = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"NO_GOLD", Value=2)]
        NO_GOLD = 2
      }

  }

  /// <summary>
  /// One general's HP entry, holding a template id and an hp value. Both are required varints, so
  /// every entry on the wire carries both tags even when a value is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerPlayerGeneralHp")]
  public class SkyTowerPlayerGeneralHp : global::ProtoBuf.IExtensible
  {
    public SkyTowerPlayerGeneralHp() {}

    private uint _idgeneral_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idgeneral_template
    {
      get { return _idgeneral_template; }
      set { _idgeneral_template = value; }
    }
    private uint _hp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper sub-message with one repeated field, so a potion result can list any number of HP
  /// entries, including none.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerUsePotionResult")]
  public class SkyTowerUsePotionResult : global::ProtoBuf.IExtensible
  {
    public SkyTowerUsePotionResult() {}
    
    /// <summary>
    /// The list is readonly and created up front, so the property never returns null. protobuf-net
    /// adds one decoded entry to this list for each occurrence of field 1, and an empty list writes
    /// nothing. Change its contents through Add or Clear, since there is no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkyTowerPlayerGeneralHp> _hp_recover = new global::System.Collections.Generic.List<SkyTowerPlayerGeneralHp>();
    [global::ProtoBuf.ProtoMember(1, Name=@"hp_recover", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkyTowerPlayerGeneralHp> hp_recover
    {
      get { return _hp_recover; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every member is optional: the result sub-message may be absent and left null, and the two
  /// counters default to 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSkyTowerUsePotion_0x285")]
  public class SCSkyTowerUsePotion_0x285 : global::ProtoBuf.IExtensible
  {
    public SCSkyTowerUsePotion_0x285() {}
    
    /// <summary>
    /// Nested sub-message; a reply without field 1 leaves this null rather than an empty
    /// SkyTowerUsePotionResult.
    /// </summary>
    private SkyTowerUsePotionResult _result = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkyTowerUsePotionResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _recover_num = default(uint);
    /// <summary>
    /// DefaultValue of 0 lets protobuf-net skip writing the field when it is 0, and a message
    /// without field 2 decodes as 0, so an absent count and a zero count read the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recover_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint recover_num
    {
      get { return _recover_num; }
      set { _recover_num = value; }
    }
    private uint _revive_num = default(uint);
    /// <summary>
    /// Same rule as recover_num: 0 is never written and is also what a missing field 3 yields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"revive_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint revive_num
    {
      get { return _revive_num; }
      set { _revive_num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with a required uint result read against the nested RESULT enum, an optional new lottery
  /// state and bonuses, a list of draw indexes and a gold cost.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFestivalLotteryDraw_0x291")]
  public class SCFestivalLotteryDraw_0x291 : global::ProtoBuf.IExtensible
  {
    public SCFestivalLotteryDraw_0x291() {}

    private uint _result;
    /// <summary>
    /// Read against RESULT, which starts at 1 for OK; a received 0 matches no named member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private FestivalLotteryState _new_state = null;
    /// <summary>
    /// Both sub-messages are optional and stay null when absent. Nothing in this contract ties
    /// their presence to the result value, so readers check for null rather than infer it from the
    /// result.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FestivalLotteryState new_state
    {
      get { return _new_state; }
      set { _new_state = value; }
    }
    private Treasures _bonuses = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Treasures bonuses
    {
      get { return _bonuses; }
      set { _bonuses = value; }
    }
    private readonly global::System.Collections.Generic.List<uint> _draw_index = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Repeated uint field 4, read into this never-null list. Without IsPacked, each index is
    /// written as its own tagged varint, so indexes 3 and 7 produce two field-4 entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"draw_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> draw_index
    {
      get { return _draw_index; }
    }
  
    private int _gold_cost = default(int);
    /// <summary>
    /// Signed int with TwosComplement: a positive cost such as 50 is one varint byte, but a
    /// negative value is sign-extended to ten bytes. 0 is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_cost
    {
      get { return _gold_cost; }
      set { _gold_cost = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// OK is 1 and the codes run to 6. Because result is a uint property, it has to be cast to
      /// compare, so (RESULT)5 is BAG_FULL.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
      public enum RESULT
      {
              
              [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
        OK = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"NO_ITEM", Value=2)]
        NO_ITEM = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"NO_GOLD", Value=3)]
        NO_GOLD = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"UNAVAILABLE", Value=4)]
        UNAVAILABLE = 4,
              [global::ProtoBuf.ProtoEnum(Name=@"BAG_FULL", Value=5)]
        BAG_FULL = 5,
              [global::ProtoBuf.ProtoEnum(Name=@"DRAW_ERROR", Value=6)]
        DRAW_ERROR = 6
      }

  }

  /// <summary>
  /// Uses the same field numbers 1 and 2 as the festival draw reply, so one FestivalLotteryState
  /// handling serves both, and new_state stays null when field 2 is absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFestivalLotteryRefresh_0x292")]
  public class SCFestivalLotteryRefresh_0x292 : global::ProtoBuf.IExtensible
  {
    public SCFestivalLotteryRefresh_0x292() {}

    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private FestivalLotteryState _new_state = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FestivalLotteryState new_state
    {
      get { return _new_state; }
      set { _new_state = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Here 2 is NO_TIMES, while in the draw reply 2 is NO_ITEM. Only OK (1), NO_GOLD (3) and
      /// UNAVAILABLE (4) agree between the two enums, so the same raw number can mean different
      /// things.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
      public enum RESULT
      {
              
              [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
        OK = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"NO_TIMES", Value=2)]
        NO_TIMES = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"NO_GOLD", Value=3)]
        NO_GOLD = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"UNAVAILABLE", Value=4)]
        UNAVAILABLE = 4
      }

  }

  /// <summary>
  /// Invite reply with a required result and an optional duel_id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSimpleDuelInvite_0x2A0")]
  public class SCSimpleDuelInvite_0x2A0 : global::ProtoBuf.IExtensible
  {
    public SCSimpleDuelInvite_0x2A0() {}

    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _duel_id = default(uint);
    /// <summary>
    /// 0 is both the default and the value after a missing field 2, so a duel id of 0 cannot be
    /// told apart from no duel id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"duel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint duel_id
    {
      get { return _duel_id; }
      set { _duel_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Values 2 and 5 are not defined here, while the reply enum below names them BUSY and CLOSE.
      /// The values shared by the three duel enums (1, 3, 4 and 6) carry the same names in each.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
      public enum RESULT
      {
              
              [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
        OK = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"BLOCKED", Value=3)]
        BLOCKED = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"NO_MATCH", Value=4)]
        NO_MATCH = 4,
              [global::ProtoBuf.ProtoEnum(Name=@"OFFLINE", Value=6)]
        OFFLINE = 6
      }

  }

  /// <summary>
  /// Both fields are required, so every instance on the wire carries a name and a duel_id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSimpleDuelInviteRepost_0x2A2")]
  public class SCSimpleDuelInviteRepost_0x2A2 : global::ProtoBuf.IExtensible
  {
    public SCSimpleDuelInviteRepost_0x2A2() {}

    private string _name;
    /// <summary>
    /// Strings are written as length-prefixed UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _duel_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"duel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint duel_id
    {
      get { return _duel_id; }
      set { _duel_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Duel reply holding the result, an optional duel id, and an optional report given both as a
  /// 64-bit id and as raw bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSimpleDuelReply_0x2A1")]
  public class SCSimpleDuelReply_0x2A1 : global::ProtoBuf.IExtensible
  {
    public SCSimpleDuelReply_0x2A1() {}

    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _duel_id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"duel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint duel_id
    {
      get { return _duel_id; }
      set { _duel_id = value; }
    }
    private ulong _idreport = default(ulong);
    /// <summary>
    /// ulong varint: large ids take up to ten bytes, and 0 is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    private byte[] _report = null;
    /// <summary>
    /// Raw bytes written as one length-delimited field, which this contract does not parse. It is
    /// null when field 4 is absent, and a null array writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// The fullest of the duel enums: it adds BUSY (2) and CLOSE (5) to the invite codes.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
      public enum RESULT
      {
              
              [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
        OK = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"BUSY", Value=2)]
        BUSY = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"BLOCKED", Value=3)]
        BLOCKED = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"NO_MATCH", Value=4)]
        NO_MATCH = 4,
              [global::ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=5)]
        CLOSE = 5,
              [global::ProtoBuf.ProtoEnum(Name=@"OFFLINE", Value=6)]
        OFFLINE = 6
      }

  }

  /// <summary>
  /// Preset invite reply with a required result, an optional duel id and an optional minimum level.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPresetDuelInvite_0x2A7")]
  public class SCPresetDuelInvite_0x2A7 : global::ProtoBuf.IExtensible
  {
    public SCPresetDuelInvite_0x2A7() {}

    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _duel_id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"duel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint duel_id
    {
      get { return _duel_id; }
      set { _duel_id = value; }
    }
    private uint _min_lvl = default(uint);
    /// <summary>
    /// Optional level value; 0 is both the default and what a missing field 3 yields, so a minimum
    /// of 0 is never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"min_lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint min_lvl
    {
      get { return _min_lvl; }
      set { _min_lvl = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Adds UNDER_LEVEL (7) and OPPONENT_UNDER_LEVEL (8) to the reply codes but has no CLOSE (5),
      /// so a raw 5 matches no named member here.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
      public enum RESULT
      {
              
              [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
        OK = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"BUSY", Value=2)]
        BUSY = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"BLOCKED", Value=3)]
        BLOCKED = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"NO_MATCH", Value=4)]
        NO_MATCH = 4,
              [global::ProtoBuf.ProtoEnum(Name=@"OFFLINE", Value=6)]
        OFFLINE = 6,
              [global::ProtoBuf.ProtoEnum(Name=@"UNDER_LEVEL", Value=7)]
        UNDER_LEVEL = 7,
              [global::ProtoBuf.ProtoEnum(Name=@"OPPONENT_UNDER_LEVEL", Value=8)]
        OPPONENT_UNDER_LEVEL = 8
      }

  }

}
