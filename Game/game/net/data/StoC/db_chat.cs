/*
 * Holds one chat message as a protobuf-net message with unsigned 64-bit chat, sender and
 * channel_info values, an unsigned 32-bit channel id, the text, and a signed timestamp. Numbers
 * are written as varints, the text as a length-prefixed UTF-8 string, and fields equal to their
 * defaults are omitted.
 */
namespace game.net.data.StoC
{
  [global::ProtoBuf.ProtoContract(Name=@"db_chat")]
  [global::System.Serializable]
  public class db_chat : global::ProtoBuf.IExtensible
  {
    public db_chat() {}
    
    /// <summary>
    /// As a ulong varint, an id can take up to ten bytes; a 32-bit field on the reading side would
    /// not hold values above 4294967295.
    /// </summary>
    private ulong _idchat = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idchat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idchat
    {
      get { return _idchat; }
      set { _idchat = value; }
    }
    private ulong _idsender = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idsender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idsender
    {
      get { return _idsender; }
      set { _idsender = value; }
    }
    private ulong _channel_info = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"channel_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong channel_info
    {
      get { return _channel_info; }
      set { _channel_info = value; }
    }
    private uint _idchannel = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idchannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idchannel
    {
      get { return _idchannel; }
      set { _idchannel = value; }
    }
    /// <summary>
    /// Initialized to "" with a matching DefaultValue, so an empty text is not written and a reader
    /// with no text field still gets "" rather than null.
    /// </summary>
    private string _text = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    /// <summary>
    /// timestamp is a signed ZigZag int, so it round-trips negative values and stops at 2147483647.
    /// </summary>
    private int _timestamp = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
