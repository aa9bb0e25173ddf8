/*
 * Carries a game event as two strings, a type and a parameter text, serialized by protobuf-net as
 * fields 1 and 2; both start as "" and are omitted from output when empty.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_game_events")]
  public class db_game_events : global::ProtoBuf.IExtensible
  {
    private string _type = "";
    private string _game_event_params = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// The parameters travel as one opaque string; this class does no parsing, so any structure
    /// inside it is left to whoever reads the property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"game_event_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string game_event_params
    {
      get { return _game_event_params; }
      set { _game_event_params = value; }
    }

    /// <summary>
    /// Unknown fields from the wire land here and are written back out on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
