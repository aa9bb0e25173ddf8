/*
 * Declares three protobuf-net contracts. The first is a record of unsigned ids, coordinates, times
 * and two flags. The second holds a single unsigned id. The third combines a 64-bit id with two
 * unsigned values. Every member is optional and is omitted when it equals its DefaultValue, which
 * matches the field initializer, so unset and zero look the same on the wire. Unknown tags read
 * from a peer are kept in each instance's extension object and written back out.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_building")]
  public class db_character_building : global::ProtoBuf.IExtensible
  {
    public db_character_building() {}
    
    private uint _id = (uint)0;
    /// <summary>
    /// Member numbers 1 to 12 identify the fields on the wire, and the names only label them in
    /// generated schema. Renumbering breaks compatibility with existing data; renaming does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idbuilding = (uint)0;
    /// <summary>
    /// idbuilding is tag 2 here and also tag 2 in the interact contract below. Tags are scoped to
    /// their own contract, so equal numbers across classes do not clash.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idbuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint idbuilding
    {
      get { return _idbuilding; }
      set { _idbuilding = value; }
    }
    private uint _idisland = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idisland", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint idisland
    {
      get { return _idisland; }
      set { _idisland = value; }
    }
    private uint _x = (uint)0;
    /// <summary>
    /// x and y are unsigned, so they cannot hold negative values. An unchecked cast of -1 wraps to
    /// 4294967295, which encodes as five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint x
    {
      get { return _x; }
      set { _x = value; }
    }
    private uint _y = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint y
    {
      get { return _y; }
      set { _y = value; }
    }
    private uint _idproduct = (uint)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idproduct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint idproduct
    {
      get { return _idproduct; }
      set { _idproduct = value; }
    }
    private bool _lucky = default(bool);
    /// <summary>
    /// Both flags default to false and are written only when true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lucky", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool lucky
    {
      get { return _lucky; }
      set { _lucky = value; }
    }
    private bool _gathering = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gathering", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool gathering
    {
      get { return _gathering; }
      set { _gathering = value; }
    }
    private uint _rotation = (uint)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint rotation
    {
      get { return _rotation; }
      set { _rotation = value; }
    }
    private uint _start_time = (uint)0;
    /// <summary>
    /// The three time members are uint TwosComplement varints. A value under 128 costs one byte,
    /// and the full uint range costs up to five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _build_time = (uint)0;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint build_time
    {
      get { return _build_time; }
      set { _build_time = value; }
    }
    private uint _cd_time = (uint)0;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"cd_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint cd_time
    {
      get { return _cd_time; }
      set { _cd_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// With a single member, an instance whose idarea is 0 serializes to an empty message. That
  /// message reads back as an equal instance.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_building_area")]
  public class db_character_building_area : global::ProtoBuf.IExtensible
  {
    public db_character_building_area() {}
    
    private uint _idarea = (uint)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idarea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint idarea
    {
      get { return _idarea; }
      set { _idarea = value; }
    }
    /// <summary>
    /// Extension storage starts null and is filled only if the reader meets tags other than 1.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Uses ulong for idfriend but uint for idbuilding and mode, so the widths differ within one
  /// message. A value above the uint maximum fits only in the first.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_building_interact")]
  public class db_character_building_interact : global::ProtoBuf.IExtensible
  {
    public db_character_building_interact() {}
    
    private ulong _idfriend = (ulong)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idfriend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong idfriend
    {
      get { return _idfriend; }
      set { _idfriend = value; }
    }
    private uint _idbuilding = (uint)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idbuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint idbuilding
    {
      get { return _idbuilding; }
      set { _idbuilding = value; }
    }
    private uint _mode = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint mode
    {
      get { return _mode; }
      set { _mode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
