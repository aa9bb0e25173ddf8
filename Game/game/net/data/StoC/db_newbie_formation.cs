/*
 * Represents one formation row as a protobuf-net contract: a signed id under tag 1 and eight
 * signed spot values under tags 2 through 9. All are ZigZag-encoded ints behind plain properties.
 * The spots are separate fields, not an array, so code that walks them must name each property in
 * turn. A spot absent from a message stays 0, which cannot be told apart from a spot sent as 0.
 * Unknown tags are kept through the extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_newbie_formation")]
  public class db_newbie_formation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This id is a signed ZigZag int, unlike the unsigned ids of the tip, help and award
    /// contracts. The value 1 goes out as 2, so a peer reading it as a plain unsigned varint would
    /// see 2.
    /// </summary>
    private int _id;
    private int _spot1;
    private int _spot2;
    private int _spot3;
    private int _spot4;
    private int _spot5;
    private int _spot6;
    private int _spot7;
    private int _spot8;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Each spot's tag is one above its spot number: spot1 is tag 2 and spot8 is tag 9. Another
    /// spot would need the next free tag, 10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spot1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot1
    {
      get { return _spot1; }
      set { _spot1 = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spot2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot2
    {
      get { return _spot2; }
      set { _spot2 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"spot3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot3
    {
      get { return _spot3; }
      set { _spot3 = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"spot4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot4
    {
      get { return _spot4; }
      set { _spot4 = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"spot5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot5
    {
      get { return _spot5; }
      set { _spot5 = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"spot6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot6
    {
      get { return _spot6; }
      set { _spot6 = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"spot7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot7
    {
      get { return _spot7; }
      set { _spot7 = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"spot8", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot8
    {
      get { return _spot8; }
      set { _spot8 = value; }
    }
  /// <summary>
  /// Extension storage for undeclared tags, created on demand by GetExtensionObject.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
