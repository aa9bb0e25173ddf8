/*
 * Mixes signed ZigZag fields (idtroop, level_down) with unsigned varint fields (stone, stone_rank)
 * in the protobuf-net contract db_god_bonus; each defaults to 0 and is omitted when 0.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_god_bonus")]
  public partial class db_god_bonus : global::ProtoBuf.IExtensible
  {
    public db_god_bonus() {}
    
    /// <summary>
    /// idtroop is a signed int, unlike the uint ids of db_grave or db_gift_template, so -1 is a
    /// legal value and costs one wire byte (ZigZag 1).
    /// </summary>
    private int _idtroop;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }
    /// <summary>
    /// stone and stone_rank are uint varints: 0 is not written, and 200 takes two bytes.
    /// </summary>
    private uint _stone;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stone
    {
      get { return _stone; }
      set { _stone = value; }
    }
    private uint _stone_rank;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"stone_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stone_rank
    {
      get { return _stone_rank; }
      set { _stone_rank = value; }
    }
    /// <summary>
    /// level_down is signed, so negative values round-trip; ZigZag sends -2 as 3, a single byte.
    /// </summary>
    private int _level_down;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"level_down", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level_down
    {
      get { return _level_down; }
      set { _level_down = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
