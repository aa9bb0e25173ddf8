/*
 * Maps seventeen fields for the protobuf-net contract db_grave: unsigned ids (tags 1–3), signed
 * ZigZag numbers for soldier values, level bounds, page, x/y and shop (tags 4–10, 13), and text
 * for icons, title, name, drop and raredrop (tags 11, 12, 14–17). Every member has a zero or empty
 * default, and protobuf-net leaves such values off the wire. The setters do no checking, so this
 * class enforces no relationship between fields.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_grave")]
  public partial class db_grave : global::ProtoBuf.IExtensible
  {
    public db_grave() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// idcampaign and nextid are unsigned varints; a nextid of 0 is not written, so it cannot be
    /// distinguished from a field that was left out.
    /// </summary>
    private uint _idcampaign;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    private uint _nextid;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"nextid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint nextid
    {
      get { return _nextid; }
      set { _nextid = value; }
    }
    /// <summary>
    /// soldier_base and soldier_level are signed, so negative values round-trip; ZigZag sends -1 as
    /// a single byte.
    /// </summary>
    private int _soldier_base;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"soldier_base", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soldier_base
    {
      get { return _soldier_base; }
      set { _soldier_base = value; }
    }
    private int _soldier_level;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"soldier_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soldier_level
    {
      get { return _soldier_level; }
      set { _soldier_level = value; }
    }
    /// <summary>
    /// min_level and max_level are independent signed fields; a message carrying min_level 10 and
    /// max_level 5 is read exactly as sent.
    /// </summary>
    private int _min_level;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"min_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int min_level
    {
      get { return _min_level; }
      set { _min_level = value; }
    }
    private int _max_level;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"max_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_level
    {
      get { return _max_level; }
      set { _max_level = value; }
    }
    private int _page;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"page", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int page
    {
      get { return _page; }
      set { _page = value; }
    }
    /// <summary>
    /// x and y use ZigZag so negative positions stay short: -3 goes out as 5 and 3 as 6, one byte
    /// each, and 0 is omitted.
    /// </summary>
    private int _x;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int x
    {
      get { return _x; }
      set { _x = value; }
    }
    private int _y;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int y
    {
      get { return _y; }
      set { _y = value; }
    }
    /// <summary>
    /// Strings go out as length-prefixed UTF-8; icon and icon_unable start as "", so a missing
    /// field yields an empty string rather than null.
    /// </summary>
    private string _icon = "";
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _icon_unable = "";
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"icon_unable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon_unable
    {
      get { return _icon_unable; }
      set { _icon_unable = value; }
    }
    /// <summary>
    /// shop is a signed ZigZag int at tag 13, between the text fields at tags 12 and 14.
    /// </summary>
    private int _shop;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"shop", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shop
    {
      get { return _shop; }
      set { _shop = value; }
    }
    private string _title = "";
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// drop and raredrop are opaque text to this class: any structure inside them is not parsed
    /// here, and an empty value is not sent.
    /// </summary>
    private string _drop = "";
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"drop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string drop
    {
      get { return _drop; }
      set { _drop = value; }
    }
    private string _raredrop = "";
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"raredrop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string raredrop
    {
      get { return _raredrop; }
      set { _raredrop = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
