/*
 * Records a special mystery shop item for a character: a start timestamp, an item template id and
 * a sold flag, serialized by protobuf-net as fields 1 to 3. Default values (0 and false) are
 * skipped on write, and unknown fields are kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_mystery_shop_special_item")]
  public class db_character_mystery_shop_special_item : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_mystery_shop_special_item() {}
    
    private uint _start_timestamp = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_timestamp
    {
      get { return _start_timestamp; }
      set { _start_timestamp = value; }
    }
    private uint _iditem_template = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iditem_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint iditem_template
    {
      get { return _iditem_template; }
      set { _iditem_template = value; }
    }
    private bool _sold = default(bool);
    /// <summary>
    /// A bool goes on the wire as a varint 1 when true. false is the default and is omitted, so an
    /// unsold item sends no field 3 at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sold", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool sold
    {
      get { return _sold; }
      set { _sold = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
