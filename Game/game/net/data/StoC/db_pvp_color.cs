/*
 * Describes db_pvp_color, a protobuf-net message with an unsigned id, two text members and four
 * ZigZag-encoded signed integers. The string members start as empty strings rather than null, and
 * their DefaultValue is also the empty string. An empty value is therefore not written, and a
 * message lacking those fields still yields empty strings on read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"db_pvp_color")]
  public class db_pvp_color : ProtoBuf.IExtensible
  {
    private uint _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _color = "";
    [ProtoMember(3, IsRequired = false, Name=@"color", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string color
    {
      get { return _color; }
      set { _color = value; }
    }
    private int _point_min;
    /// <summary>
    /// Nothing in the contract relates point_min to point_max; any ordering between them is left to
    /// the code that uses the message.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"point_min", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int point_min
    {
      get { return _point_min; }
      set { _point_min = value; }
    }
    private int _point_max;
    [ProtoMember(5, IsRequired = false, Name=@"point_max", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int point_max
    {
      get { return _point_max; }
      set { _point_max = value; }
    }
    private int _rob_time;
    [ProtoMember(6, IsRequired = false, Name=@"rob_time", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int rob_time
    {
      get { return _rob_time; }
      set { _rob_time = value; }
    }
    private int _siege_time;
    [ProtoMember(7, IsRequired = false, Name=@"siege_time", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int siege_time
    {
      get { return _siege_time; }
      set { _siege_time = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// GetExtensionObject is an explicit IExtensible implementation that protobuf-net reaches
    /// through the interface; the backing store is created only when createIfMissing is true,
    /// otherwise the field can remain null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
