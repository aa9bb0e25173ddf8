/*
 * Describes a three-member protobuf-net message, db_puzzle_treasure, that mixes unsigned varint
 * fields with one ZigZag signed field; zero values are skipped on write and read back as zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"db_puzzle_treasure")]
  public class db_puzzle_treasure : ProtoBuf.IExtensible
  {
    private uint _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _treasure_type;
    [ProtoMember(2, IsRequired = false, Name=@"treasure_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint treasure_type
    {
      get { return _treasure_type; }
      set { _treasure_type = value; }
    }
    private int _param1;
    /// <summary>
    /// param1 is signed and ZigZag-encoded, so values from -64 to 63 take a single byte, while 64
    /// maps to 128 and needs two.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
