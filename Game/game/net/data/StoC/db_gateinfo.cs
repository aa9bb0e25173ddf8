/*
 * Describes one gate entry as an id plus two address and port pairs, one named plain and one named
 * inner, serialized by protobuf-net as fields 1 to 5. Strings default to "" and numbers to 0, and
 * defaults are not written, so an unset address reads back as "".
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_gateinfo")]
  public class db_gateinfo : global::ProtoBuf.IExtensible
  {
    private uint _id = default(uint);
    /// <summary>
    /// Addresses are kept as strings with no parsing or format check, so any text, including "", is
    /// accepted.
    /// </summary>
    private string _ip = "";
    /// <summary>
    /// Ports are uints with no range check, so a value above 65535 is stored and sent unchanged.
    /// </summary>
    private uint _port = default(uint);
    private string _ip_inner = "";
    private uint _port_inner = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ip
    {
      get { return _ip; }
      set { _ip = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint port
    {
      get { return _port; }
      set { _port = value; }
    }

    /// <summary>
    /// ip_inner and port_inner are fields 4 and 5, independent of fields 2 and 3; setting one pair
    /// leaves the other at its defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ip_inner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ip_inner
    {
      get { return _ip_inner; }
      set { _ip_inner = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"port_inner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint port_inner
    {
      get { return _port_inner; }
      set { _port_inner = value; }
    }

    /// <summary>
    /// Unknown fields are preserved here and written back when serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
