/*
 * Maps the db_campaign_chest_drop protobuf message, six numeric fields, onto a class via
 * protobuf-net. Signed fields use ZigZag encoding and unsigned ones use plain varints, so the same
 * number can take a different number of bytes depending on the field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_campaign_chest_drop")]
public class db_campaign_chest_drop : global::ProtoBuf.IExtensible
{
  public db_campaign_chest_drop() {}
  
  private int _id;
  /// <summary>
  /// ZigZag encodes n as (n &lt;&lt; 1) ^ (n &gt;&gt; 31), so -1 goes out as 1 and 1 as 2, which
  /// keeps small negatives to one byte. A peer must declare this field as sint32 to read it back
  /// correctly.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idcampaign;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcampaign
  {
    get { return _idcampaign; }
    set { _idcampaign = value; }
  }
  private uint _idchest;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idchest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idchest
  {
    get { return _idchest; }
    set { _idchest = value; }
  }
  private uint _idtreasure_type;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idtreasure_type
  {
    get { return _idtreasure_type; }
    set { _idtreasure_type = value; }
  }
  private int _param0;
  /// <summary>
  /// param0 and param1 accept any int with no range check. Zero is the default and is left out on
  /// write.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private int _param1;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// The explicit interface implementation keeps extension access off the public surface, and
  /// protobuf-net reaches it through IExtensible.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
