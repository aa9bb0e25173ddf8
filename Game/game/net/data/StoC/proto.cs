/*
 * Protobuf-net message contracts for a maze trial mode, a stamina counter, a player setting and a
 * cross-server event. Each class only holds field values, and protobuf-net reads and writes them
 * through the ProtoMember tags; wire order follows the tag numbers, not the order of declaration.
 * MazeResourceItem is nested in MazeResource, which MazeActionBonus and
 * SCTrialMazePlayerAction_0x2B1 use, and TrialMazeListItem fills the lists of
 * SCTrialMazeList_0x2B2. The instances share no state, and nothing needs calling in a set order.
 * Each class keeps its own lazily created store for fields it does not know.
 */
namespace game.net.data.StoC {
  /// <summary>
  /// One entry of a maze resource: a required type and three optional numbers. The optional fields
  /// default to zero, so protobuf-net does not write a zero, and a reader gets 0 whether the sender
  /// wrote zero or left the field out.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeResourceItem")]
  public class MazeResourceItem : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Field 1 is required, so protobuf-net writes it even when its value is 0.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    private uint _idtemp = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtemp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtemp {
      get { return _idtemp; }
      set { _idtemp = value; }
    }
    /// <summary>
    /// param0 and param1 are signed int with TwosComplement, a plain varint with no ZigZag step, so
    /// a negative value costs ten bytes on the wire: -1 takes ten bytes, while 1 takes one.
    /// </summary>
    private int _param0 = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0 {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _param1 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1 {
      get { return _param1; }
      set { _param1 = value; }
    }
    /// <summary>
    /// Holds fields whose tag numbers this contract does not declare. It stays null until
    /// GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that hands the field to the protobuf-net Extensible
    /// helper, which creates the store on demand only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A typed group of MazeResourceItem entries. It is reused as the two resource slots of
  /// MazeActionBonus and as money_god_bonus in the player action message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeResource")]
  public class MazeResource : global::ProtoBuf.IExtensible {
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Getter-only readonly list, so protobuf-net fills it by adding to the existing instance.
    /// Decoding into an object that already holds items appends to them, as protobuf merge rules do
    /// for repeated fields. Each item is its own length-delimited submessage, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MazeResourceItem> _item = new global::System.Collections.Generic.List<MazeResourceItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MazeResourceItem> item {
      get { return _item; }
    }
  
    /// <summary>
    /// Optional with default 0, so 0 is never sent and an absent field reads as 0.
    /// </summary>
    private uint _activeGod = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activeGod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint activeGod {
      get { return _activeGod; }
      set { _activeGod = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Every field is optional, so an empty submessage decodes to block_type 0 with both resource
  /// slots null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeActionBonus")]
  public class MazeActionBonus : global::ProtoBuf.IExtensible {
    private uint _block_type = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"block_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_type {
      get { return _block_type; }
      set { _block_type = value; }
    }
    /// <summary>
    /// Null when the sender left field 2 out; read code must check it before using the nested
    /// MazeResource.
    /// </summary>
    private MazeResource _object_resource = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"object_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MazeResource object_resource {
      get { return _object_resource; }
      set { _object_resource = value; }
    }
    /// <summary>
    /// Same as object_resource but under tag 3; either slot can be present without the other.
    /// </summary>
    private MazeResource _block_resource = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"block_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MazeResource block_resource {
      get { return _block_resource; }
      set { _block_resource = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Result of one maze action: two required numbers (result, action) and optional details such as
  /// the dice, the steps taken, bonuses and the maze state.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrialMazePlayerAction_0x2B1")]
  public class SCTrialMazePlayerAction_0x2B1 : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The result field is a uint, not this enum, so reading it needs a cast. The values start at
    /// 1, so a result of 0 matches no member here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"INVALID_MAZE", Value=2)]
      INVALID_MAZE = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ACTION", Value=3)]
      INVALID_ACTION = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"INTERNAL_ERROR", Value=4)]
      INTERNAL_ERROR = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NO_STAMINA", Value=5)]
      NO_STAMINA = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NO_HP", Value=6)]
      NO_HP = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NO_GOLD", Value=7)]
      NO_GOLD = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NO_GOD", Value=8)]
      NO_GOD = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CANNOT_BUY_STAMINA", Value=9)]
      CANNOT_BUY_STAMINA = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NO_ENOUGH_RESOURCE", Value=10)]
      NO_ENOUGH_RESOURCE = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"INVALID_EXCHANGE", Value=11)]
      INVALID_EXCHANGE = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CANNOT_EXCHANGE", Value=12)]
      CANNOT_EXCHANGE = 12
    }
  
    /// <summary>
    /// Numbered 1 to 4; the default for maze_state below is PLAYING.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MazeState")]
    public enum MazeState {
            
      [global::ProtoBuf.ProtoEnum(Name=@"PLAYING", Value=1)]
      PLAYING = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FINISHED", Value=2)]
      FINISHED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HP_0", Value=3)]
      HP_0 = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TURN_0", Value=4)]
      TURN_0 = 4
    }
  
    /// <summary>
    /// Nested message with a single required num; the outer dice field holds it and is null when
    /// absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Dice")]
    public class Dice : global::ProtoBuf.IExtensible {
      private uint _num;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint num {
        get { return _num; }
        set { _num = value; }
      }
      private ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Stored as uint: (Result)result maps 7 to NO_GOLD and 1 to OK, while values outside 1 to 12
    /// cast to an unnamed enum value.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Declared before action but carries tag 3; protobuf-net orders fields by tag, so moving
    /// declarations around does not change the wire format.
    /// </summary>
    private Dice _dice = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Dice dice {
      get { return _dice; }
      set { _dice = value; }
    }
    private uint _action;
    /// <summary>
    /// Required tag 2, written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint action {
      get { return _action; }
      set { _action = value; }
    }
    /// <summary>
    /// Null when the sender left field 4 out; MazePlayerStatus is a separate contract that this
    /// class only refers to.
    /// </summary>
    private MazePlayerStatus _player_status = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"player_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MazePlayerStatus player_status {
      get { return _player_status; }
      set { _player_status = value; }
    }
    /// <summary>
    /// Packed: all values go in one length-delimited field rather than one tag each. For example
    /// ids 5, 6 and 300 give a 4-byte payload, because 5 and 6 take one varint byte each and 300
    /// takes two.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _step_idblock = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(5, Name=@"step_idblock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<uint> step_idblock {
      get { return _step_idblock; }
    }
  
    /// <summary>
    /// Repeated, not packed: each MazeActionBonus is its own tag-6 submessage, added to this
    /// getter-only list in the order read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MazeActionBonus> _bonus = new global::System.Collections.Generic.List<MazeActionBonus>();
    [global::ProtoBuf.ProtoMember(6, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MazeActionBonus> bonus {
      get { return _bonus; }
    }
  
    /// <summary>
    /// Kept as raw bytes with no decoding in this contract; null when field 7 is absent.
    /// </summary>
    private byte[] _report = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] report {
      get { return _report; }
      set { _report = value; }
    }
    /// <summary>
    /// enemy_finish and god_finish default to false, so false is never written and an absent flag
    /// reads as false.
    /// </summary>
    private bool _enemy_finish = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enemy_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool enemy_finish {
      get { return _enemy_finish; }
      set { _enemy_finish = value; }
    }
    private bool _god_finish = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"god_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool god_finish {
      get { return _god_finish; }
      set { _god_finish = value; }
    }
    /// <summary>
    /// The initializer matches the DefaultValue below. A message without field 10 therefore reads
    /// as PLAYING, and a PLAYING value is left out on write. If the two ever differed, a value
    /// skipped on write would read back as something else. FINISHED (2) is written and round-trips
    /// as 2.
    /// </summary>
    private SCTrialMazePlayerAction_0x2B1.MazeState _maze_state = SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"maze_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING)]
    public SCTrialMazePlayerAction_0x2B1.MazeState maze_state {
      get { return _maze_state; }
      set { _maze_state = value; }
    }
    /// <summary>
    /// A MazeResource under tag 11, null when absent.
    /// </summary>
    private MazeResource _money_god_bonus = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"money_god_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MazeResource money_god_bonus {
      get { return _money_god_bonus; }
      set { _money_god_bonus = value; }
    }
    /// <summary>
    /// Optional with default 0; a zero consume and a missing field look the same to the reader.
    /// </summary>
    private uint _gold_consume = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_consume {
      get { return _gold_consume; }
      set { _gold_consume = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One trial entry: required idtrial and level, plus a status that falls back to LOCKED.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrialMazeListItem")]
  public class TrialMazeListItem : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Numbered 1 to 4; LOCKED is the fallback when the status field is missing.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"STATUS")]
    public enum STATUS {
            
      [global::ProtoBuf.ProtoEnum(Name=@"LOCKED", Value=1)]
      LOCKED = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"UNLOCKED", Value=2)]
      UNLOCKED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PLAYING", Value=3)]
      PLAYING = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FINISHED", Value=4)]
      FINISHED = 4
    }
  
    private uint _idtrial;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idtrial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idtrial {
      get { return _idtrial; }
      set { _idtrial = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Matches the DefaultValue below. An item sent without status reads as LOCKED, and LOCKED is
    /// never written, so only the values 2 to 4 show up on the wire.
    /// </summary>
    private TrialMazeListItem.STATUS _status = TrialMazeListItem.STATUS.LOCKED;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(TrialMazeListItem.STATUS.LOCKED)]
    public TrialMazeListItem.STATUS status {
      get { return _status; }
      set { _status = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three separate lists of the same TrialMazeListItem type under tags 1 to 3, plus two optional
  /// stamina counters.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrialMazeList_0x2B2")]
  public class SCTrialMazeList_0x2B2 : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Getter-only list that protobuf-net adds to; the same holds for hidden_trial and
    /// special_trial. Decoding more data into one instance appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrialMazeListItem> _normal_trial = new global::System.Collections.Generic.List<TrialMazeListItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"normal_trial", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrialMazeListItem> normal_trial {
      get { return _normal_trial; }
    }
  
    private readonly global::System.Collections.Generic.List<TrialMazeListItem> _hidden_trial = new global::System.Collections.Generic.List<TrialMazeListItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"hidden_trial", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrialMazeListItem> hidden_trial {
      get { return _hidden_trial; }
    }
  
    private readonly global::System.Collections.Generic.List<TrialMazeListItem> _special_trial = new global::System.Collections.Generic.List<TrialMazeListItem>();
    [global::ProtoBuf.ProtoMember(3, Name=@"special_trial", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrialMazeListItem> special_trial {
      get { return _special_trial; }
    }
  
    /// <summary>
    /// stamina and stamina_limit both default to 0; a zero is not written and cannot be told apart
    /// from a missing field.
    /// </summary>
    private uint _stamina = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina {
      get { return _stamina; }
      set { _stamina = value; }
    }
    private uint _stamina_limit = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stamina_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina_limit {
      get { return _stamina_limit; }
      set { _stamina_limit = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four optional uint fields, all defaulting to 0, so an empty message decodes to all zeros.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrialMazeStaminaRefresh_0x2B3")]
  public class SCTrialMazeStaminaRefresh_0x2B3 : global::ProtoBuf.IExtensible {
    private uint _stamina = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina {
      get { return _stamina; }
      set { _stamina = value; }
    }
    private uint _stamina_limit = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stamina_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina_limit {
      get { return _stamina_limit; }
      set { _stamina_limit = value; }
    }
    /// <summary>
    /// refresh_timestamp and refresh_interval are plain uints; their units are not fixed by this
    /// contract, and 0 is what the reader sees when either is missing.
    /// </summary>
    private uint _refresh_timestamp = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refresh_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint refresh_timestamp {
      get { return _refresh_timestamp; }
      set { _refresh_timestamp = value; }
    }
    private uint _refresh_interval = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refresh_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint refresh_interval {
      get { return _refresh_interval; }
      set { _refresh_interval = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one setting under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerSettings_0x2F0")]
  public class SCPlayerSettings_0x2F0 : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The default is 1, not 0. A missing field reads as 1 and a value of 1 is not written, while 0
    /// is sent explicitly and reads back as 0.
    /// </summary>
    private uint _simple_duel_permission = (uint)1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"simple_duel_permission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)1)]
    public uint simple_duel_permission {
      get { return _simple_duel_permission; }
      set { _simple_duel_permission = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Tags 1 to 19 are required, so every one of them is written even when 0 or false; only servers,
  /// issign and match_type (20 to 22) can be left out.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftInfo_0x600")]
  public class SCCrossCraftInfo_0x600 : global::ProtoBuf.IExtensible {
    private uint _idcross;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcross", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcross {
      get { return _idcross; }
      set { _idcross = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default goes on the wire as a one-byte varint, 0 or 1.
    /// </summary>
    private bool _isconnected;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isconnected", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isconnected {
      get { return _isconnected; }
      set { _isconnected = value; }
    }
    private uint _status;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint status {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// The time fields are unsigned 32-bit values, from 0 to 4294967295; this contract sets no unit
    /// for them.
    /// </summary>
    private uint _start_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint start_time {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _sign_time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sign_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sign_time {
      get { return _sign_time; }
      set { _sign_time = value; }
    }
    private uint _sign_time_over;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sign_time_over", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sign_time_over {
      get { return _sign_time_over; }
      set { _sign_time_over = value; }
    }
    /// <summary>
    /// Tags 7 to 12 and 13 to 18 form two parallel sets with the same suffixes (trial, 16, 8, 4, 2,
    /// 1), each a required uint.
    /// </summary>
    private uint _ltrial_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ltrial_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ltrial_time {
      get { return _ltrial_time; }
      set { _ltrial_time = value; }
    }
    private uint _l16_time;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"l16_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint l16_time {
      get { return _l16_time; }
      set { _l16_time = value; }
    }
    private uint _l8_time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"l8_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint l8_time {
      get { return _l8_time; }
      set { _l8_time = value; }
    }
    private uint _l4_time;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"l4_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint l4_time {
      get { return _l4_time; }
      set { _l4_time = value; }
    }
    private uint _l2_time;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"l2_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint l2_time {
      get { return _l2_time; }
      set { _l2_time = value; }
    }
    private uint _l1_time;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"l1_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint l1_time {
      get { return _l1_time; }
      set { _l1_time = value; }
    }
    private uint _rtrial_time;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"rtrial_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rtrial_time {
      get { return _rtrial_time; }
      set { _rtrial_time = value; }
    }
    private uint _r16_time;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"r16_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint r16_time {
      get { return _r16_time; }
      set { _r16_time = value; }
    }
    private uint _r8_time;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"r8_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint r8_time {
      get { return _r8_time; }
      set { _r8_time = value; }
    }
    private uint _r4_time;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"r4_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint r4_time {
      get { return _r4_time; }
      set { _r4_time = value; }
    }
    private uint _r2_time;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"r2_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint r2_time {
      get { return _r2_time; }
      set { _r2_time = value; }
    }
    private uint _r1_time;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"r1_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint r1_time {
      get { return _r1_time; }
      set { _r1_time = value; }
    }
    /// <summary>
    /// Required tag 19, so false is still written.
    /// </summary>
    private bool _isdebug;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"isdebug", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isdebug {
      get { return _isdebug; }
      set { _isdebug = value; }
    }
    /// <summary>
    /// Raw bytes with no decoding in this class; null when tag 20 is absent.
    /// </summary>
    private byte[] _servers = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] servers {
      get { return _servers; }
      set { _servers = value; }
    }
    /// <summary>
    /// Optional, default false; false is not written.
    /// </summary>
    private bool _issign = default(bool);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"issign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool issign {
      get { return _issign; }
      set { _issign = value; }
    }
    /// <summary>
    /// Optional, default 0; a zero is not written.
    /// </summary>
    private uint _match_type = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match_type {
      get { return _match_type; }
      set { _match_type = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply with a required result code, optional raw player bytes and an optional time value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftAdd_0x601")]
  public class SCCrossCraftAdd_0x601 : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unlike the Result in SCTrialMazePlayerAction_0x2B1, this one starts at 0, so a result of 0
    /// here is OK, while 0 in the other enum has no name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DISCONNECT", Value=1)]
      DISCONNECT = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=2)]
      FAILED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TESTER", Value=3)]
      TESTER = 3
    }
  
    /// <summary>
    /// A uint like the other result; (Result)result maps 2 to FAILED. It is required, so OK (0) is
    /// still written.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Raw bytes with no decoding here; null when tag 2 is absent.
    /// </summary>
    private byte[] _player = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] player {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// Optional, default 0; a missing field reads as 0.
    /// </summary>
    private uint _last_legion_time = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"last_legion_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_legion_time {
      get { return _last_legion_time; }
      set { _last_legion_time = value; }
    }
    /// <summary>
    /// Holds undeclared fields for this message, like the same field in the other classes.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
