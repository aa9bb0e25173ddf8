/*
 * Pairs a ZigZag-encoded signed id (field 1) with a text desc (field 2) in the protobuf-net
 * contract db_general_type_attack.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_general_type_attack")]
  public partial class db_general_type_attack : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses this parameterless constructor when deserialising, so _desc already holds
    /// "" before any wire data is applied.
    /// </summary>
    public db_general_type_attack() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// If field 2 is absent, desc reads back as "" rather than null, and a desc equal to "" is not
    /// written.
    /// </summary>
    private string _desc = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
