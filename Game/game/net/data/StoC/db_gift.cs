/*
 * Describes one gift record with a gift id, a template id, an expiry time, a queue id, a 64-bit
 * user id and a code string, serialized by protobuf-net as fields 1 to 6. Defaults are 0 and "",
 * and any field at its default is left out on output.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_gift")]
  public class db_gift : global::ProtoBuf.IExtensible
  {
    private uint _idgift = default(uint);
    private uint _idgift_template = default(uint);
    /// <summary>
    /// expire_time is a raw uint with no unit applied; 0 is the default and is never written.
    /// </summary>
    private uint _expire_time = default(uint);
    /// <summary>
    /// idgift_queue is an unsigned varint here, while db_gift_queue.idgift_queue is a ZigZag int,
    /// so queue id 3 is sent as 3 here and as 6 there; matching the two needs a cast in code.
    /// </summary>
    private uint _idgift_queue = default(uint);
    private ulong _iduser = default(ulong);
    /// <summary>
    /// code is a plain string, "" by default and omitted when empty; the class does not check its
    /// format.
    /// </summary>
    private string _code = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idgift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgift
    {
      get { return _idgift; }
      set { _idgift = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idgift_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgift_template
    {
      get { return _idgift_template; }
      set { _idgift_template = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint expire_time
    {
      get { return _expire_time; }
      set { _expire_time = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idgift_queue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgift_queue
    {
      get { return _idgift_queue; }
      set { _idgift_queue = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string code
    {
      get { return _code; }
      set { _code = value; }
    }

    /// <summary>
    /// Holds unrecognised fields so they survive a read and re-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
