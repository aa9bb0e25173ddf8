/*
 * Holds a character's current position and state in one trial maze as a protobuf-net message with
 * 19 fields. These include the trial, level, layout and block ids, a facing direction, hp and its
 * limit, god values and turn counters, an enemy campaign and troop pair, dice, step and selection
 * counts, and two exchange ids. Signed fields use ZigZag and unsigned ones use plain varints, and
 * zero values are omitted on write. The nested DIRECTION and GOD enums give names to codes
 * starting at 1, while the matching properties are plain ints that need a cast.
 */
namespace game.net.data.StoC
{
  [global::ProtoBuf.ProtoContract(Name=@"db_character_trial_maze_status")]
  [global::System.Serializable]
  public class db_character_trial_maze_status : global::ProtoBuf.IExtensible
  {
    public db_character_trial_maze_status() {}
    
    /// <summary>
    /// Same field number 1 and encoding as idtrial in db_character_trial_maze_blocks, so a block
    /// and a status can be matched by comparing these two values.
    /// </summary>
    private uint _idtrial = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtrial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtrial
    {
      get { return _idtrial; }
      set { _idtrial = value; }
    }
    private uint _trial_level = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trial_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint trial_level
    {
      get { return _trial_level; }
      set { _trial_level = value; }
    }
    private uint _idlayout = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idlayout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idlayout
    {
      get { return _idlayout; }
      set { _idlayout = value; }
    }
    /// <summary>
    /// Also shares the encoding of idblock in db_character_trial_maze_blocks, although it is field
    /// 4 here rather than 2.
    /// </summary>
    private uint _idblock = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idblock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idblock
    {
      get { return _idblock; }
      set { _idblock = value; }
    }
    /// <summary>
    /// Stored as int, not DIRECTION: a cast maps 1 to X_MINUS, 2 to X_PLUS, 3 to Y_MINUS and 4 to
    /// Y_PLUS, while the 0 read for an absent field matches no member.
    /// </summary>
    private int _direction = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int direction
    {
      get { return _direction; }
      set { _direction = value; }
    }
    private uint _hp = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    /// <summary>
    /// Here god is a ZigZag int, whereas the god field of db_character_trial_maze_blocks is a uint.
    /// Copying between them needs a cast, and a negative value here has no uint counterpart.
    /// </summary>
    private int _god = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"god", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int god
    {
      get { return _god; }
      set { _god = value; }
    }
    private uint _enemy_idcampaign = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enemy_idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint enemy_idcampaign
    {
      get { return _enemy_idcampaign; }
      set { _enemy_idcampaign = value; }
    }
    private uint _enemy_idtroop = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enemy_idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint enemy_idtroop
    {
      get { return _enemy_idtroop; }
      set { _enemy_idtroop = value; }
    }
    private uint _remote_dice_num = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"remote_dice_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint remote_dice_num
    {
      get { return _remote_dice_num; }
      set { _remote_dice_num = value; }
    }
    private uint _select_dir = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"select_dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint select_dir
    {
      get { return _select_dir; }
      set { _select_dir = value; }
    }
    private uint _steps_left = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"steps_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint steps_left
    {
      get { return _steps_left; }
      set { _steps_left = value; }
    }
    /// <summary>
    /// Each setter stores its value as given, so nothing here keeps hp at or below hp_limit, or
    /// god_turn_left at or below god_turn_max.
    /// </summary>
    private uint _hp_limit = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"hp_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp_limit
    {
      get { return _hp_limit; }
      set { _hp_limit = value; }
    }
    private uint _god_shown = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"god_shown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint god_shown
    {
      get { return _god_shown; }
      set { _god_shown = value; }
    }
    private uint _god_turn_max = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"god_turn_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint god_turn_max
    {
      get { return _god_turn_max; }
      set { _god_turn_max = value; }
    }
    private uint _god_turn_left = default(uint);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"god_turn_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint god_turn_left
    {
      get { return _god_turn_left; }
      set { _god_turn_left = value; }
    }
    /// <summary>
    /// Unlike the other counters this is a signed ZigZag int, so a value such as -1 takes one byte
    /// and arrives as -1 instead of wrapping to a large unsigned number.
    /// </summary>
    private int _turn_left = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"turn_left", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int turn_left
    {
      get { return _turn_left; }
      set { _turn_left = value; }
    }
    /// <summary>
    /// The two exchange ids are separate scalar fields, 18 and 19, not a repeated field, so the
    /// message can carry at most two; each reads 0 when absent.
    /// </summary>
    private uint _exchange_id0 = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"exchange_id0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exchange_id0
    {
      get { return _exchange_id0; }
      set { _exchange_id0 = value; }
    }
    private uint _exchange_id1 = default(uint);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"exchange_id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exchange_id1
    {
      get { return _exchange_id1; }
      set { _exchange_id1 = value; }
    }
    /// <summary>
    /// Keeps fields with unknown numbers so they are written back out on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Its values run from 1, so 0, the default of direction, falls outside the named codes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DIRECTION")]
    public enum DIRECTION
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"X_MINUS", Value=1)]
      X_MINUS = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"X_PLUS", Value=2)]
      X_PLUS = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Y_MINUS", Value=3)]
      Y_MINUS = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Y_PLUS", Value=4)]
      Y_PLUS = 4,
            
      /// <summary>
      /// At 5 it is one more than the highest real direction, Y_PLUS at 4.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"DIRECTION_NUMBER", Value=5)]
      DIRECTION_NUMBER = 5
    }
  
    /// <summary>
    /// GOD starts with NONE at 1, not 0, so a zero god value from a missing field is distinct from
    /// NONE and matches no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GOD")]
    public enum GOD
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=1)]
      NONE = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MONEY", Value=2)]
      MONEY = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LUCKY", Value=3)]
      LUCKY = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BATTLE", Value=4)]
      BATTLE = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"POOR", Value=5)]
      POOR = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"UNLUCKY", Value=6)]
      UNLUCKY = 6,
            
      /// <summary>
      /// At 7 it is one more than the highest other member, UNLUCKY at 6.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"GOD_NUMBER", Value=7)]
      GOD_NUMBER = 7
    }
  
  }
}
