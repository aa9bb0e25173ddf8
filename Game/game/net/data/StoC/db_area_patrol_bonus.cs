/*
 * Holds one record linking an unsigned id and an idtreasure_type to a signed base_value and
 * level_value, mapped to protobuf fields 1 to 4 for protobuf-net. The two ids are plain varints,
 * while the two values use ZigZag, so either value can be negative without taking ten bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_area_patrol_bonus")]
public class db_area_patrol_bonus : global::ProtoBuf.IExtensible
{
  public db_area_patrol_bonus() {}
  
  private uint _id;
  /// <summary>
  /// Because of DefaultValue(0) and IsRequired false, protobuf-net leaves a zero id out of the
  /// message. A reader that finds no field 1 sees 0 again, so an absent id and a zero id cannot be
  /// told apart.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idtreasure_type;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idtreasure_type
  {
    get { return _idtreasure_type; }
    set { _idtreasure_type = value; }
  }
  private int _base_value;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"base_value", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int base_value
  {
    get { return _base_value; }
    set { _base_value = value; }
  }
  private int _level_value;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level_value", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int level_value
  {
    get { return _level_value; }
    set { _level_value = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
