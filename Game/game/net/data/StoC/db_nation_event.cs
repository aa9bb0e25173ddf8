/*
 * Holds three unsigned integers as a protobuf-net contract. Each property reads and writes its own
 * private field, and the ProtoMember numbers, not the property names, identify each value on the
 * wire. Tags that this class does not know are kept in the extension object, so they are written
 * back out when the same instance is serialized again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_event")]
public class db_nation_event : global::ProtoBuf.IExtensible
{
  public db_nation_event() {}
  
  private uint _id;
  /// <summary>
  /// IsRequired = false with DefaultValue(0) makes protobuf-net skip the field while it is 0. A
  /// reader that finds it absent keeps 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _day;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint day
  {
    get { return _day; }
    set { _day = value; }
  }
  private uint _idevent;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idevent
  {
    get { return _idevent; }
    set { _idevent = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
