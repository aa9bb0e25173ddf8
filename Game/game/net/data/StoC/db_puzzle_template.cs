/*
 * Describes a protobuf-net message, db_puzzle_template, whose nine optional members are serialized
 * by field number, not by name or declaration order. Signed members go on the wire as ZigZag
 * varints and unsigned ones as plain varints. With IsRequired false and a DefaultValue of zero, a
 * member holding zero is not written, and an absent field deserializes to zero, so a receiver
 * cannot tell zero from missing. Fields the contract does not know are held in an extension object
 * and written back out on re-serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"db_puzzle_template")]
  public class db_puzzle_template : ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// ZigZag maps signed values to unsigned before varint encoding, so -1 becomes 1, 1 becomes 2
    /// and -2 becomes 3. Small negative ids therefore take one byte instead of the ten a plain
    /// negative varint needs.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _size;
    /// <summary>
    /// TwosComplement on a uint is an ordinary varint: 100 fits in one byte, while 300 needs two.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"size", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint size
    {
      get { return _size; }
      set { _size = value; }
    }
    private uint _treasure_type;
    [ProtoMember(3, IsRequired = false, Name=@"treasure_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint treasure_type
    {
      get { return _treasure_type; }
      set { _treasure_type = value; }
    }
    private int _param0;
    [ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _param1;
    [ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private uint _require_campaign;
    [ProtoMember(6, IsRequired = false, Name=@"require_campaign", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint require_campaign
    {
      get { return _require_campaign; }
      set { _require_campaign = value; }
    }
    private uint _require_level;
    [ProtoMember(7, IsRequired = false, Name=@"require_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint require_level
    {
      get { return _require_level; }
      set { _require_level = value; }
    }
    private uint _require_days;
    [ProtoMember(8, IsRequired = false, Name=@"require_days", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint require_days
    {
      get { return _require_days; }
      set { _require_days = value; }
    }
    private uint _quality;
    [ProtoMember(9, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
