/*
 * Declares a protobuf-net contract pairing two 64-bit ids. Each is an optional varint omitted when
 * 0, and an extension object keeps unknown tagged fields across a read and rewrite.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_blacklist")]
  public class db_character_blacklist : global::ProtoBuf.IExtensible
  {
    public db_character_blacklist() {}
    
    private ulong _id = (ulong)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong id
    {
      get { return _id; }
      set { _id = value; }
    }
    private ulong _black = (ulong)0;
    /// <summary>
    /// Both members are ulong TwosComplement varints, so an id near the top of the range takes ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"black", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong black
    {
      get { return _black; }
      set { _black = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
