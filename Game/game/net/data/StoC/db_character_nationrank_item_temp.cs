/*
 * A nation rank item record whose fields 1 to 3 map to id, iditem and removed, with an extension
 * store for unknown fields. Defaults of 0 and false are not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_nationrank_item_temp")]
  public class db_character_nationrank_item_temp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_nationrank_item_temp() {}
    
    private uint _id = default(uint);
    /// <summary>
    /// id and iditem are separate uint fields, 1 and 2. Swapping their ProtoMember numbers would
    /// swap the values when reading data written with the current numbering.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _iditem = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iditem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint iditem
    {
      get { return _iditem; }
      set { _iditem = value; }
    }
    private bool _removed = default(bool);
    /// <summary>
    /// removed defaults to false and is sent only when true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"removed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool removed
    {
      get { return _removed; }
      set { _removed = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
