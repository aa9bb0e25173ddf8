/*
 * Describes one global event with an unsigned id, a type string, a parameter string and last and
 * next refresh times, serialized by protobuf-net as fields 1 to 5. Refresh times are signed ints
 * sent with ZigZag, and every field at its default of 0 or "" is left out on output.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_global_event")]
  public class db_global_event : global::ProtoBuf.IExtensible
  {
    private uint _idglobal_event = default(uint);
    /// <summary>
    /// event_type and event_param are opaque strings; no parsing happens here, and both read back
    /// as "" when absent.
    /// </summary>
    private string _event_type = "";
    private string _event_param = "";
    /// <summary>
    /// The refresh times are signed ints with no ordering check, so a next_refresh_time below
    /// last_refresh_time is stored as given.
    /// </summary>
    private int _last_refresh_time = default(int);
    private int _next_refresh_time = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idglobal_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idglobal_event
    {
      get { return _idglobal_event; }
      set { _idglobal_event = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"event_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string event_type
    {
      get { return _event_type; }
      set { _event_type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"event_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string event_param
    {
      get { return _event_param; }
      set { _event_param = value; }
    }

    /// <summary>
    /// ZigZag keeps small values short: 1 is sent as 2 and -1 as 1, while a large positive time
    /// near the int maximum takes five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"last_refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int last_refresh_time
    {
      get { return _last_refresh_time; }
      set { _last_refresh_time = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int next_refresh_time
    {
      get { return _next_refresh_time; }
      set { _next_refresh_time = value; }
    }

    /// <summary>
    /// Unrecognised fields are stored here and re-emitted on serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
