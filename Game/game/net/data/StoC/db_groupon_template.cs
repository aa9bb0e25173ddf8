/*
 * Groups seven signed ints (id, groupon_type, rank, award_type, award_param, need_num,
 * self_need_num), all sent with ZigZag as fields 1 to 7 of the protobuf-net contract
 * db_groupon_template. Each defaults to 0, which is not written. Unlike db_gift_template, the id
 * here is signed.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_groupon_template")]
  public partial class db_groupon_template : global::ProtoBuf.IExtensible
  {
    public db_groupon_template() {}
    
    /// <summary>
    /// ZigZag keeps one byte up to 63 (sent as 126); 64 becomes 128 and needs two bytes, while -64
    /// becomes 127 and still fits in one.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _groupon_type;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"groupon_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int groupon_type
    {
      get { return _groupon_type; }
      set { _groupon_type = value; }
    }
    private int _rank;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _award_type;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award_type
    {
      get { return _award_type; }
      set { _award_type = value; }
    }
    /// <summary>
    /// award_type and award_param are separate fields; this class does not check that a param fits
    /// its type.
    /// </summary>
    private int _award_param;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"award_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award_param
    {
      get { return _award_param; }
      set { _award_param = value; }
    }
    /// <summary>
    /// need_num and self_need_num accept any int, including negatives and a self_need_num larger
    /// than need_num; the class does not relate them.
    /// </summary>
    private int _need_num;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"need_num", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_num
    {
      get { return _need_num; }
      set { _need_num = value; }
    }
    private int _self_need_num;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"self_need_num", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int self_need_num
    {
      get { return _self_need_num; }
      set { _self_need_num = value; }
    }
    /// <summary>
    /// Unknown tags read from the wire are kept here and written back, so extra fields from a
    /// sender survive a pass through this class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
