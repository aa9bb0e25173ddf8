/*
 * Holds an id, a level and three mixed-type numbers as a protobuf-net contract. The two floats are
 * written as fixed four-byte values and the two ints as ZigZag varints. Members still at their
 * zero default are left out of the output, and a reader that finds them missing keeps zero.
 * Unknown tags go into the extension object and are written back on re-serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_event_special")]
public class db_nation_event_special : global::ProtoBuf.IExtensible
{
  public db_nation_event_special() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _level;
  /// <summary>
  /// A negative level stays short under ZigZag: -1 encodes as 1, one byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  private float _damage;
  /// <summary>
  /// FixedSize stores the float as its raw four IEEE bytes. A stored 0.0f is skipped because it
  /// matches DefaultValue.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
  public float damage
  {
    get { return _damage; }
    set { _damage = value; }
  }
  private int _relive_time;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"relive_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int relive_time
  {
    get { return _relive_time; }
    set { _relive_time = value; }
  }
  private float _contribution;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
  public float contribution
  {
    get { return _contribution; }
    set { _contribution = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
