/*
 * Holds one server-to-client record of seven values, mapped by protobuf-net to field numbers 1 to
 * 7. Six are unsigned plain varints: idrune_template, rune_type, rank, icon, spec and quality. num
 * at field 3 is the only signed field and uses ZigZag. Every field defaults to 0, is left out of
 * the output when 0, and reads as 0 when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_rune_template")]
public class db_rune_template : global::ProtoBuf.IExtensible
{
  public db_rune_template() {}
  
  private uint _idrune_template;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idrune_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idrune_template
  {
    get { return _idrune_template; }
    set { _idrune_template = value; }
  }
  private uint _rune_type;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rune_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint rune_type
  {
    get { return _rune_type; }
    set { _rune_type = value; }
  }
  private int _num;
  /// <summary>
  /// A num of -2 is sent as ZigZag value 3 and a num of 2 as value 4, each in one byte; a plain
  /// uint reader would see 3 and 4 instead.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  private uint _rank;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private uint _icon;
  /// <summary>
  /// icon is a number, and this class keeps it as received without any lookup.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  private uint _spec;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"spec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint spec
  {
    get { return _spec; }
    set { _spec = value; }
  }
  private uint _quality;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
