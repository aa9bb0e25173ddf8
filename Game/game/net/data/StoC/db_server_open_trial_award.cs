/*
 * Carries two signed integers in a protobuf-net message, both ZigZag-encoded so that negative
 * values stay compact.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_server_open_trial_award")]
public class db_server_open_trial_award : global::ProtoBuf.IExtensible
{
  public db_server_open_trial_award() {}
  
  private int _day;
  /// <summary>
  /// Because IsRequired is false and the default is 0, a day of 0 is dropped on write and a missing
  /// tag leaves the property at 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int day
  {
    get { return _day; }
    set { _day = value; }
  }
  private int _exp;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
