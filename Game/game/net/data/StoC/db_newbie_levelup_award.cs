/*
 * Describes the reward row tied to one level as a protobuf-net contract. It has the level under
 * tag 1, a description, three reward slots, then nexttip and vip. Each reward slot is a type
 * string plus two ZigZag ints. Tags follow slot order, three per slot: reward1 uses tags 3 to 5,
 * reward2 uses 6 to 8 and reward3 uses 9 to 11, leaving 12 and 13 for the trailing ints. A slot
 * with no data reads as an empty type and zero params. Unknown tags are stored in the extension
 * object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_newbie_levelup_award")]
  public class db_newbie_levelup_award : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The level is an unsigned varint: values up to 127 take one byte, and 128 takes two.
    /// </summary>
    private uint _level;
    private string _desc = "";
    /// <summary>
    /// Each reward type starts as "", so an absent slot gives a non-null empty string.
    /// </summary>
    private string _reward1_type = "";
    /// <summary>
    /// param0 and param1 are ZigZag-encoded: -1 is written as 1, and 64 as 128, which needs two
    /// varint bytes.
    /// </summary>
    private int _reward1_param0;
    private int _reward1_param1;
    private string _reward2_type = "";
    private int _reward2_param0;
    private int _reward2_param1;
    private string _reward3_type = "";
    private int _reward3_param0;
    private int _reward3_param1;
    /// <summary>
    /// nexttip and vip sit at tags 12 and 13. A fourth reward slot would need tags from 14 upward
    /// rather than renumbering these, or existing data would decode into the wrong fields.
    /// </summary>
    private int _nexttip;
    private int _vip;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward1_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward1_type
    {
      get { return _reward1_type; }
      set { _reward1_type = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward1_param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward1_param0
    {
      get { return _reward1_param0; }
      set { _reward1_param0 = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward1_param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward1_param1
    {
      get { return _reward1_param1; }
      set { _reward1_param1 = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward2_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward2_type
    {
      get { return _reward2_type; }
      set { _reward2_type = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward2_param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward2_param0
    {
      get { return _reward2_param0; }
      set { _reward2_param0 = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward2_param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward2_param1
    {
      get { return _reward2_param1; }
      set { _reward2_param1 = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reward3_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward3_type
    {
      get { return _reward3_type; }
      set { _reward3_type = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reward3_param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward3_param0
    {
      get { return _reward3_param0; }
      set { _reward3_param0 = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"reward3_param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reward3_param1
    {
      get { return _reward3_param1; }
      set { _reward3_param1 = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"nexttip", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nexttip
    {
      get { return _nexttip; }
      set { _nexttip = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
  /// <summary>
  /// Holds undeclared tags so they round-trip. It is created lazily.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
