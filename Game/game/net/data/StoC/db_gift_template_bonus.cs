/*
 * Lays out three unsigned ids (fields 1–3) followed by two signed ZigZag parameters (fields 4–5)
 * for the protobuf-net contract db_gift_template_bonus. idgift_template has the same uint type as
 * db_gift_template.id.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_gift_template_bonus")]
  public partial class db_gift_template_bonus : global::ProtoBuf.IExtensible
  {
    public db_gift_template_bonus() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idgift_template;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"idgift_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgift_template
    {
      get { return _idgift_template; }
      set { _idgift_template = value; }
    }
    private uint _idtreasure_type;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtreasure_type
    {
      get { return _idtreasure_type; }
      set { _idtreasure_type = value; }
    }
    /// <summary>
    /// ZigZag doubles non-negative values on the wire and maps negatives to odd numbers: 3 is sent
    /// as 6 and -3 as 5. A reader that treats field 4 as a plain varint would see 6 for a stored 3,
    /// so both sides must use the same DataFormat.
    /// </summary>
    private int _param0;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    /// <summary>
    /// param1 uses the same signed ZigZag format as param0, and like it defaults to 0, which is not
    /// written.
    /// </summary>
    private int _param1;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
