/*
 * Describes a general book template as a ten-field protobuf-net message: an unsigned id, three
 * pairs of a parameter type with its parameter, an enemy id, a level and a count. The pairs are
 * flat properties under tags 2 to 7, alternating type then value, so the class always holds
 * exactly three pairs and a fourth would need new tags. Signed fields are ZigZag varints and
 * unsigned ones plain varints. Fields at their default are left out when written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_general_book_template")]
public class db_general_book_template : global::ProtoBuf.IExtensible
{
  public db_general_book_template() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// param_type1 at tag 2 goes with param1 at tag 3, the second pair uses tags 4 and 5, and the
  /// third uses tags 6 and 7. Nothing here links a type code to a meaning for its value.
  /// </summary>
  private int _param_type1;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param_type1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param_type1
  {
    get { return _param_type1; }
    set { _param_type1 = value; }
  }
  private int _param1;
  /// <summary>
  /// Signed and ZigZag-encoded, so -100 is sent as 199, which fits in two bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private int _param_type2;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param_type2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param_type2
  {
    get { return _param_type2; }
    set { _param_type2 = value; }
  }
  private int _param2;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param2
  {
    get { return _param2; }
    set { _param2 = value; }
  }
  private int _param_type3;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param_type3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param_type3
  {
    get { return _param_type3; }
    set { _param_type3 = value; }
  }
  private int _param3;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param3
  {
    get { return _param3; }
    set { _param3 = value; }
  }
  private uint _enemyid;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enemyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint enemyid
  {
    get { return _enemyid; }
    set { _enemyid = value; }
  }
  private int _level;
  /// <summary>
  /// Level is a signed ZigZag int here but an unsigned varint in the exp tables, so the same level
  /// encodes to different bytes in each.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _gennum;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gennum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint gennum
  {
    get { return _gennum; }
    set { _gennum = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
