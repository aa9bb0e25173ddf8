/*
 * Links a signed id to a general id, an army id and a template id in a four-field protobuf-net
 * message. The two unsigned ids are plain varints and the two signed ones are ZigZag, so changing
 * a field's type would change its bytes. Zero fields are omitted on write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_general_book_user_army")]
public class db_general_book_user_army : global::ProtoBuf.IExtensible
{
  public db_general_book_user_army() {}
  
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idgen;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idgen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idgen
  {
    get { return _idgen; }
    set { _idgen = value; }
  }
  private uint _idarmy;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idarmy
  {
    get { return _idarmy; }
    set { _idarmy = value; }
  }
  private int _idgenernal_template;
  /// <summary>
  /// Tag 4, not the property name, identifies this field on the wire, so renaming the property
  /// leaves existing data readable.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idgenernal_template", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int idgenernal_template
  {
    get { return _idgenernal_template; }
    set { _idgenernal_template = value; }
  }
  /// <summary>
  /// Unknown tags are kept here and written back out.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
