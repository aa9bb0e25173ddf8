/*
 * Describes one tip icon record as a protobuf-net contract. It has two unsigned varint ids under
 * tags 1 and 2 and two strings under tags 3 and 4, each exposed through a plain property. Missing
 * fields read as zero or an empty string, and unknown tags are kept through the extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_new_system_tip_icon")]
  public class db_new_system_tip_icon : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _idicon;
    /// <summary>
    /// Both strings start as "". An absent tag 3 or 4 therefore leaves a non-null value equal to
    /// the declared DefaultValue, which also lets protobuf-net skip writing it.
    /// </summary>
    private string _name = "";
    private string _texname = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idicon
    {
      get { return _idicon; }
      set { _idicon = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"texname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string texname
    {
      get { return _texname; }
      set { _texname = value; }
    }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
