/*
 * Defines the protobuf-net message db_hero_shop with eight optional fields: six unsigned integers
 * encoded as plain varints and two signed ones, param0 and param1, encoded as ZigZag varints. A
 * member equal to zero is not written, so readers cannot tell an explicit zero from an absent
 * field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_hero_shop")]
public class db_hero_shop : global::ProtoBuf.IExtensible
{
  public db_hero_shop() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _treasure_type;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint treasure_type
  {
    get { return _treasure_type; }
    set { _treasure_type = value; }
  }
  private int _param0;
  /// <summary>
  /// ZigZag: a param0 of -1 becomes 1 and 1 becomes 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private int _param1;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private uint _open_time;
  /// <summary>
  /// open_time and twomonth_time are bare uints with no unit or epoch fixed by this class; a value
  /// above 2^28 - 1 needs a five-byte varint.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"open_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint open_time
  {
    get { return _open_time; }
    set { _open_time = value; }
  }
  private uint _twomonth_time;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"twomonth_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint twomonth_time
  {
    get { return _twomonth_time; }
    set { _twomonth_time = value; }
  }
  private uint _cost;
  /// <summary>
  /// cost is unsigned: it cannot carry a negative amount, and 0 is indistinguishable from an unset
  /// cost on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint cost
  {
    get { return _cost; }
    set { _cost = value; }
  }
  private uint _quality;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Explicit interface implementation: callers reach it only through an IExtensible reference,
  /// which is how protobuf-net uses it.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
