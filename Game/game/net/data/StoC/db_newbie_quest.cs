/*
 * Holds one quest row as a protobuf-net contract: a signed ZigZag id, an unsigned quest type id,
 * name and desc strings, and four signed ints. The properties are declared in a different order
 * from their tags: name and desc carry tags 7 and 8, while param0 through money use 3 to 6.
 * protobuf-net matches fields by tag, so declaration order has no effect on the wire. Unknown tags
 * are kept through the extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_newbie_quest")]
  public class db_newbie_quest : global::ProtoBuf.IExtensible
  {
    private int _idnewbie_quest;
    /// <summary>
    /// This is an unsigned varint, whereas db_newbie_quest_type.idnewbie_quest_type is a ZigZag
    /// int. The two encode the same number differently: 3 is sent as 3 here and as 6 there.
    /// </summary>
    private uint _newbie_quest_type;
    private string _name = "";
    private string _desc = "";
    private int _param0;
    private int _param1;
    private int _exp;
    private int _money;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idnewbie_quest", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int idnewbie_quest
    {
      get { return _idnewbie_quest; }
      set { _idnewbie_quest = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newbie_quest_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint newbie_quest_type
    {
      get { return _newbie_quest_type; }
      set { _newbie_quest_type = value; }
    }
    /// <summary>
    /// Tag 7 even though name is declared third. When editing, keep the tag, not the position.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    /// <summary>
    /// exp and money default to 0 and are left out of the output when they are 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }
  /// <summary>
  /// Store for unknown fields, allocated only when needed.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
