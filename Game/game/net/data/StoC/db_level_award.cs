/*
 * Defines the protobuf-net message db_level_award: an unsigned level plus three signed amounts,
 * money, reputation and mana, each optional and ZigZag-encoded so negative amounts stay compact.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_level_award")]
public class db_level_award : global::ProtoBuf.IExtensible
{
  public db_level_award() {}
  
  private uint _level;
  /// <summary>
  /// level is unsigned and a plain varint; a level of 0 is not written, the same as leaving it
  /// unset.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private int _money;
  /// <summary>
  /// ZigZag: a money of -100 is written as 199 and 100 as 200; both need two varint bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int money
  {
    get { return _money; }
    set { _money = value; }
  }
  private int _reputation;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int reputation
  {
    get { return _reputation; }
    set { _reputation = value; }
  }
  private int _mana;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mana", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int mana
  {
    get { return _mana; }
    set { _mana = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
