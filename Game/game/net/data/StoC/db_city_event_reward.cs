/*
 * Holds one protobuf-net record of two unsigned ids and three signed numbers on field numbers 1 to
 * 5. Zeros are skipped on write and unknown fields are kept in an extension store. What type,
 * param0 and param1 mean is not decided here.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_city_event_reward")]
public class db_city_event_reward : global::ProtoBuf.IExtensible
{
  public db_city_event_reward() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idcity_event_result;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcity_event_result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcity_event_result
  {
    get { return _idcity_event_result; }
    set { _idcity_event_result = value; }
  }
  private int _type;
  /// <summary>
  /// type, param0 and param1 use ZigZag, so negative values encode compactly: -3 becomes 5, a
  /// single byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  private int _param0;
  /// <summary>
  /// A param value of 0 is not written, so a reader sees 0 whether the sender set it or left it
  /// out.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private int _param1;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  /// <summary>
  /// Holds fields with numbers this class does not declare so that reserializing the record keeps
  /// them.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
