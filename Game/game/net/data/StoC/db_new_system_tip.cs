/*
 * Holds one tip row as a protobuf-net contract with ten optional fields behind plain getters and
 * setters over private backing fields. Each field is sent on the wire under the tag number in its
 * ProtoMember attribute. The unsigned fields use ordinary varints, and the signed tiptype uses
 * ZigZag, so a value such as -1 takes one byte instead of ten. A field missing from a message
 * keeps its initial value, zero or an empty string. Tags this contract does not declare are kept
 * in the extension object, so they survive a read and re-write.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_new_system_tip")]
  public class db_new_system_tip : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _idcampaign;
    private uint _idtroop;
    private uint _idskill;
    private int _tiptype;
    private uint _param;
    private uint _level;
    private uint _chapter;
    private uint _chapterpoint;
    /// <summary>
    /// Starts as an empty string, so a message without tag 10 leaves desc as "" rather than null,
    /// which matches the DefaultValue on the property.
    /// </summary>
    private string _desc = "";
    /// <summary>
    /// Fields are matched on the wire by tag number, not by property name or order. Changing a
    /// number or a DataFormat stops this side from reading data the other side writes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idskill
    {
      get { return _idskill; }
      set { _idskill = value; }
    }
    /// <summary>
    /// ZigZag maps 0, -1, 1 and -2 to 0, 1, 2 and 3, so small negative tip types stay one byte.
    /// Switching to TwosComplement would misread data already encoded with ZigZag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tiptype", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tiptype
    {
      get { return _tiptype; }
      set { _tiptype = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param
    {
      get { return _param; }
      set { _param = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chapter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chapter
    {
      get { return _chapter; }
      set { _chapter = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"chapterpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chapterpoint
    {
      get { return _chapterpoint; }
      set { _chapterpoint = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
  /// <summary>
  /// Filled in lazily by GetExtensionObject. It stays null until unknown tags arrive or a caller
  /// passes createIfMissing as true.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Lets protobuf-net store fields whose tags this contract does not declare and hand them back,
  /// so they are written out again when the object is reserialized.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
