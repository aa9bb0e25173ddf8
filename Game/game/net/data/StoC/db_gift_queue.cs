/*
 * Describes one gift queue with a signed id, a name, a description and a signed time, serialized
 * by protobuf-net as fields 1 to 4. Both ints use ZigZag, so negative values stay compact, and the
 * strings start as "". Fields at their defaults are not written.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_gift_queue")]
  public class db_gift_queue : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Signed int with ZigZag, unlike the unsigned idgift_queue in db_gift, so the type differs
    /// when comparing the two.
    /// </summary>
    private int _idgift_queue = default(int);
    private string _name = "";
    private string _desc = "";
    /// <summary>
    /// time is signed; with ZigZag, -1 costs one byte on the wire, and 0 is omitted as the default.
    /// </summary>
    private int _time = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idgift_queue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int idgift_queue
    {
      get { return _idgift_queue; }
      set { _idgift_queue = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }

    /// <summary>
    /// Null until protobuf-net stores unknown fields in it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
