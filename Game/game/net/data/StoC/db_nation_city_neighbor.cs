/*
 * Defines the protobuf-net message db_nation_city_neighbor with four optional unsigned integers:
 * an id, two city ids and move_time. Each is a plain varint and each zero value is left out of the
 * output.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_city_neighbor")]
public class db_nation_city_neighbor : global::ProtoBuf.IExtensible
{
  public db_nation_city_neighbor() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idcity_left;
  /// <summary>
  /// The class keeps idcity_left and idcity_right exactly as set; it neither orders them nor
  /// rejects equal values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcity_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcity_left
  {
    get { return _idcity_left; }
    set { _idcity_left = value; }
  }
  private uint _idcity_right;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcity_right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcity_right
  {
    get { return _idcity_right; }
    set { _idcity_right = value; }
  }
  private uint _move_time;
  /// <summary>
  /// move_time has no unit fixed by this class; a value of 3600 is written as 0x90 0x1C after key
  /// 0x20.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"move_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint move_time
  {
    get { return _move_time; }
    set { _move_time = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
