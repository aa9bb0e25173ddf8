/*
 * Holds one row of six numbers as a protobuf-net contract, one private field behind each property.
 * Five of the values are unsigned varints and one, type, is a signed ZigZag varint. protobuf-net
 * leaves out any member still at its default of 0 when writing, and a reader that finds it missing
 * also gets 0. Tags this class does not know are stored in the extension object rather than
 * dropped, so a read-modify-write keeps them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_event_bonus")]
public class db_nation_event_bonus : global::ProtoBuf.IExtensible
{
  public db_nation_event_bonus() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _type;
  /// <summary>
  /// ZigZag maps signed values to small unsigned ones before varint encoding: -3 becomes 5 and 2
  /// becomes 4, each one byte. Changing DataFormat here would break agreement with data already
  /// written in this form.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _param0;
  /// <summary>
  /// Tag numbers 3 to 6 are what readers match on, so renaming these properties is harmless while
  /// renumbering them is not.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private uint _param1;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private uint _contribution;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint contribution
  {
    get { return _contribution; }
    set { _contribution = value; }
  }
  private uint _reputation;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint reputation
  {
    get { return _reputation; }
    set { _reputation = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
