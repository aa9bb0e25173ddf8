/*
 * Describes one trial-maze block as a protobuf-net message: unsigned trial and block ids, signed x
 * and y positions, a connect value, a type code, two resource ids, an enemy campaign and troop
 * pair, and a god value. protobuf-net fills the properties by field numbers 1 to 11 and keeps any
 * field with another number in the extension object, so it survives being written out again. The
 * nested BLOCK_TYPE enum names codes 1 to 12, but block_type is a plain int, so code that relates
 * the two has to cast.
 */
namespace game.net.data.StoC
{
  /// <summary>
  /// Only the field numbers in each ProtoMember reach the wire, so those numbers must stay fixed
  /// for old and new readers to agree; renaming a property does not change the encoding.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_trial_maze_blocks")]
  [global::System.Serializable]
  public class db_character_trial_maze_blocks : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the instance through this constructor and then sets only the fields
    /// found in the stream, so any field that is absent keeps its zero initializer.
    /// </summary>
    public db_character_trial_maze_blocks() {}
    
    private uint _idtrial = default(uint);
    /// <summary>
    /// With IsRequired false and DefaultValue(0), a zero idtrial is not written at all, so a reader
    /// cannot tell an explicit zero from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtrial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtrial
    {
      get { return _idtrial; }
      set { _idtrial = value; }
    }
    private uint _idblock = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idblock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idblock
    {
      get { return _idblock; }
      set { _idblock = value; }
    }
    private int _x = default(int);
    /// <summary>
    /// ZigZag maps signed values to small varints, for example -1 to 1, 1 to 2 and -2 to 3, so a
    /// negative coordinate takes one byte instead of the ten that two's complement needs; the
    /// reading side must also use ZigZag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int x
    {
      get { return _x; }
      set { _x = value; }
    }
    private int _y = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int y
    {
      get { return _y; }
      set { _y = value; }
    }
    private uint _connect = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"connect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint connect
    {
      get { return _connect; }
      set { _connect = value; }
    }
    private int _block_type = default(int);
    /// <summary>
    /// Cast to compare with the enum, for example (BLOCK_TYPE)block_type == BLOCK_TYPE.EXIT when
    /// the value is 2; an absent field reads 0, which matches no BLOCK_TYPE member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"block_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int block_type
    {
      get { return _block_type; }
      set { _block_type = value; }
    }
    private uint _block_resource = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"block_resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_resource
    {
      get { return _block_resource; }
      set { _block_resource = value; }
    }
    private uint _obj_resource = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"obj_resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint obj_resource
    {
      get { return _obj_resource; }
      set { _obj_resource = value; }
    }
    private uint _enemy_idcampaign = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enemy_idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint enemy_idcampaign
    {
      get { return _enemy_idcampaign; }
      set { _enemy_idcampaign = value; }
    }
    private uint _enemy_idtroop = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"enemy_idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint enemy_idtroop
    {
      get { return _enemy_idtroop; }
      set { _enemy_idtroop = value; }
    }
    private uint _god = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"god", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint god
    {
      get { return _god; }
      set { _god = value; }
    }
    /// <summary>
    /// Holds stream data whose field numbers match no ProtoMember; Extensible.GetExtensionObject
    /// creates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::ProtoBuf.ProtoContract(Name=@"BLOCK_TYPE")]
    public enum BLOCK_TYPE
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"ENTER", Value=1)]
      ENTER = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EXIT", Value=2)]
      EXIT = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MONSTER", Value=3)]
      MONSTER = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LIFE", Value=4)]
      LIFE = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MONEY", Value=5)]
      MONEY = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ENCHANT_PICK", Value=6)]
      ENCHANT_PICK = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GOLD", Value=7)]
      GOLD = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DICE", Value=8)]
      DICE = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LOTTERY", Value=9)]
      LOTTERY = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE", Value=10)]
      EXCHANGE = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DARK_IRON", Value=11)]
      DARK_IRON = 11,
            
      /// <summary>
      /// At 12 it is one more than the highest other member, DARK_IRON at 11.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BLOCK_TYPE_NUMBER", Value=12)]
      BLOCK_TYPE_NUMBER = 12
    }
  
  }
}
