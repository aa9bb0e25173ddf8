/*
 * Tracks one nation rank item for a character: an item id, a fragment count and a finished flag,
 * exchanged as protobuf fields 1 to 3. An extension store keeps unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_nationrank_item")]
  public class db_character_nationrank_item : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_nationrank_item() {}
    
    private uint _iditem = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iditem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint iditem
    {
      get { return _iditem; }
      set { _iditem = value; }
    }
    private uint _fragment_num = default(uint);
    /// <summary>
    /// Unsigned, so the fragment count cannot hold a negative value. 0 is omitted on the wire and
    /// reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fragment_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fragment_num
    {
      get { return _fragment_num; }
      set { _fragment_num = value; }
    }
    private bool _finished = default(bool);
    /// <summary>
    /// false is the default and is not serialized; true travels as a one-byte varint after the
    /// field tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool finished
    {
      get { return _finished; }
      set { _finished = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
