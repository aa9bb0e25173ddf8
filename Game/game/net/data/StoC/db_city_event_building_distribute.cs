/*
 * Carries one record of four unsigned numbers through protobuf-net, with no logic of its own: the
 * attributes alone decide how it reads and writes the protobuf wire format. Each property has a
 * fixed field number. A zero is left off the wire, and fields this class does not declare are kept
 * aside rather than dropped.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_city_event_building_distribute")]
public class db_city_event_building_distribute : global::ProtoBuf.IExtensible
{
  public db_city_event_building_distribute() {}
  
  private uint _idbuilding;
  /// <summary>
  /// Field numbers 1 to 4 are what the wire uses, not the property names, so renumbering breaks
  /// decoding of data written earlier. Because 0 equals DefaultValue it is never written, and the
  /// reader cannot tell an explicit 0 from an absent field.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idbuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idbuilding
  {
    get { return _idbuilding; }
    set { _idbuilding = value; }
  }
  private uint _percent0;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"percent0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint percent0
  {
    get { return _percent0; }
    set { _percent0 = value; }
  }
  private uint _percent1;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"percent1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint percent1
  {
    get { return _percent1; }
    set { _percent1 = value; }
  }
  private uint _percent2;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"percent2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint percent2
  {
    get { return _percent2; }
    set { _percent2 = value; }
  }
  /// <summary>
  /// protobuf-net stores fields with unknown numbers here while deserializing, so they survive a
  /// later reserialize. GetExtensionObject creates the store only when createIfMissing is true.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
