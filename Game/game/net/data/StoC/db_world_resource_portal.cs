/*
 * Holds one db_world_resource_portal message as a protobuf-net contract: an id, an
 * idworld_resource value, and a position and rotation stored as six fixed-size floats. Each member
 * is optional and keyed by its field number, and unrecognized fields are kept in the extension
 * store.
 */
namespace game.net.data.StoC
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  
  [Serializable, ProtoContract(Name=@"db_world_resource_portal")]
  public class db_world_resource_portal : IExtensible
  {
    private uint _id;
    /// <summary>
    /// Encoded as an unsigned varint, while db_world_resource declares its id as a ZigZag int, so
    /// the same number is written as different bytes in the two messages: 3 is the single byte 0x03
    /// here and 0x06 there.
    /// </summary>
    private uint _idworld_resource;
    private float _posx;
    private float _posy;
    private float _posz;
    private float _rotx;
    private float _roty;
    private float _rotz;

    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"idworld_resource", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
    public uint idworld_resource
    {
      get { return _idworld_resource; }
      set { _idworld_resource = value; }
    }
    /// <summary>
    /// Each coordinate costs a one-byte tag plus four bytes when nonzero; a value of exactly 0 is
    /// omitted because it equals the DefaultValue.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"posx", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float posx
    {
      get { return _posx; }
      set { _posx = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"posy", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float posy
    {
      get { return _posy; }
      set { _posy = value; }
    }
    [ProtoMember(5, IsRequired = false, Name=@"posz", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float posz
    {
      get { return _posz; }
      set { _posz = value; }
    }
    [ProtoMember(6, IsRequired = false, Name=@"rotx", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float rotx
    {
      get { return _rotx; }
      set { _rotx = value; }
    }
    [ProtoMember(7, IsRequired = false, Name=@"roty", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float roty
    {
      get { return _roty; }
      set { _roty = value; }
    }
    [ProtoMember(8, IsRequired = false, Name=@"rotz", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
    public float rotz
    {
      get { return _rotz; }
      set { _rotz = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
