/*
 * Defines one help entry as a protobuf-net contract: an unsigned id, four text fields under tags 2
 * to 5, and two ZigZag ints for sort and category. Text fields start as empty strings, so a
 * message that omits one yields "" rather than null. Unknown tags are kept in the extension object
 * and written back when the object is reserialized.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_newbie_help")]
  public class db_newbie_help : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private string _name = "";
    private string _desc_simple = "";
    private string _desc_detail = "";
    private string _ui = "";
    /// <summary>
    /// sort and category are signed and ZigZag-encoded, so a value like -1 takes one byte. A
    /// missing tag leaves them at 0, the same as an explicit 0.
    /// </summary>
    private int _sort;
    private int _category;
    /// <summary>
    /// An id of 0 equals the declared default, so it is not emitted when serializing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc_simple", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc_simple
    {
      get { return _desc_simple; }
      set { _desc_simple = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc_detail
    {
      get { return _desc_detail; }
      set { _desc_detail = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ui
    {
      get { return _ui; }
      set { _ui = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sort", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sort
    {
      get { return _sort; }
      set { _sort = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int category
    {
      get { return _category; }
      set { _category = value; }
    }
  /// <summary>
  /// Backing store for unknown fields, null until GetExtensionObject creates it.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
