/*
 * Holds one db_world_city_template message as a protobuf-net contract with sixteen optional
 * members, each tied to a fixed field number. The members are a position and a rotation as
 * single-precision floats, several integers, two strings and two flags. The serializer reads and
 * writes the public properties, and the private fields only back them. Fields this contract does
 * not declare are kept in the extension object, so a later write can emit them again.
 */
namespace game.net.data.StoC
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  
  [Serializable, ProtoContract(Name=@"db_world_city_template")]
  public class db_world_city_template : IExtensible
  {
    private uint _id;
    private bool _pvp;
    private uint _level_limit;
    /// <summary>
    /// Starts as an empty string so a message without a name field reads back as "" instead of
    /// null, matching its DefaultValue; any member equal to its DefaultValue is left off the wire
    /// when written.
    /// </summary>
    private string _name = "";
    private int _icon;
    private float _posx;
    private float _posy;
    private float _posz;
    private float _rotx;
    private float _roty;
    private float _rotz;
    private string _resource_portals = "";
    private int _break_value1;
    private int _break_value2;
    private int _break_value3;
    private bool _start;

    /// <summary>
    /// The field number, not the property name, identifies the member on the wire, so renumbering
    /// breaks data already encoded. TwosComplement on a uint is a plain varint, so 300 takes two
    /// bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"pvp", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool pvp
    {
      get { return _pvp; }
      set { _pvp = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"level_limit", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
    public uint level_limit
    {
      get { return _level_limit; }
      set { _level_limit = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// ZigZag maps signed values to unsigned before varint encoding, so -1 becomes 1 and 1 becomes
    /// 2, keeping small negative values to one byte.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = DataFormat.ZigZag), DefaultValue(0)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// FixedSize writes the float as four bytes whatever its value; changing this format alters the
    /// wire type and breaks existing readers.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"posx", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float posx
    {
      get { return _posx; }
      set { _posx = value; }
    }
    [ProtoMember(7, IsRequired = false, Name=@"posy", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float posy
    {
      get { return _posy; }
      set { _posy = value; }
    }
    [ProtoMember(8, IsRequired = false, Name=@"posz", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float posz
    {
      get { return _posz; }
      set { _posz = value; }
    }
    [ProtoMember(9, IsRequired = false, Name=@"rotx", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float rotx
    {
      get { return _rotx; }
      set { _rotx = value; }
    }
    [ProtoMember(10, IsRequired = false, Name=@"roty", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float roty
    {
      get { return _roty; }
      set { _roty = value; }
    }
    [ProtoMember(11, IsRequired = false, Name=@"rotz", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float rotz
    {
      get { return _rotz; }
      set { _rotz = value; }
    }
    [ProtoMember(12, IsRequired = false, Name=@"resource_portals", DataFormat = DataFormat.Default), DefaultValue("")]
    public string resource_portals
    {
      get { return _resource_portals; }
      set { _resource_portals = value; }
    }
    [ProtoMember(13, IsRequired = false, Name=@"break_value1", DataFormat = DataFormat.ZigZag), DefaultValue(0)]
    public int break_value1
    {
      get { return _break_value1; }
      set { _break_value1 = value; }
    }
    [ProtoMember(14, IsRequired = false, Name=@"break_value2", DataFormat = DataFormat.ZigZag), DefaultValue(0)]
    public int break_value2
    {
      get { return _break_value2; }
      set { _break_value2 = value; }
    }
    [ProtoMember(15, IsRequired = false, Name=@"break_value3", DataFormat = DataFormat.ZigZag), DefaultValue(0)]
    public int break_value3
    {
      get { return _break_value3; }
      set { _break_value3 = value; }
    }
    [ProtoMember(16, IsRequired = false, Name=@"start", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool start
    {
      get { return _start; }
      set { _start = value; }
    }
    /// <summary>
    /// Stores fields that this contract does not declare, so they survive a read followed by a
    /// write.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net, which creates the extension object on first request only when
    /// createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
