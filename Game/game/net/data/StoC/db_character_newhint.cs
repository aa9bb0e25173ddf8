/*
 * Stores a hint entry, an unsigned type and a signed newid, as protobuf fields 1 and 2, with an
 * extension store for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_newhint")]
  public class db_character_newhint : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_newhint() {}
    
    private uint _type = default(uint);
    /// <summary>
    /// type is a bare uint; no enum constrains which values are accepted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _newid = default(int);
    /// <summary>
    /// newid uses ZigZag, so -1 costs one byte. Changing the DataFormat of either field alters its
    /// bytes, so both sides must use the same format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newid
    {
      get { return _newid; }
      set { _newid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
