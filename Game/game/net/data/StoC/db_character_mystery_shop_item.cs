/*
 * Describes one mystery shop entry for a character as a protobuf message of three optional
 * unsigned fields: a template id, param0 and a removal timestamp. Zero values are not written, so
 * in every field zero reads back the same as absent. Unknown fields go to the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_mystery_shop_item")]
  public class db_character_mystery_shop_item : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_mystery_shop_item() {}
    
    private uint _idmystery_shop_item_template = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idmystery_shop_item_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idmystery_shop_item_template
    {
      get { return _idmystery_shop_item_template; }
      set { _idmystery_shop_item_template = value; }
    }
    private uint _param0 = default(uint);
    /// <summary>
    /// param0 is not interpreted by this class; any uint passes through unchanged as field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private uint _remove_timestamp = default(uint);
    /// <summary>
    /// Field 3 is a plain uint varint, up to five bytes. A remove_timestamp of 0 is both the
    /// default and what a missing field reads as.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remove_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint remove_timestamp
    {
      get { return _remove_timestamp; }
      set { _remove_timestamp = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
