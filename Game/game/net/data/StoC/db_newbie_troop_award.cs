/*
 * Carries one award row keyed by campaign and troop as a protobuf-net contract. It has three
 * unsigned varint ids, a description, an award and a ZigZag icon id. The award is a type string
 * plus a ZigZag param and amount. Each property reads and writes its backing field directly, with
 * no checks. Omitted fields stay at 0 or "", and fields with unknown tags are kept in the
 * extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_newbie_troop_award")]
  public class db_newbie_troop_award : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// idcampaign and idtroop use the same tags, 2 and 3, and the same encoding as in
    /// db_new_system_tip, so both contracts decode these ids identically.
    /// </summary>
    private uint _idcampaign;
    private uint _idtroop;
    private string _desc = "";
    private string _award_type = "";
    /// <summary>
    /// award_param and award_amount are ZigZag ints: an amount of -5 is sent as 9, and an amount of
    /// 0 is not written at all.
    /// </summary>
    private int _award_param;
    private int _award_amount;
    /// <summary>
    /// iconid is signed here, while db_new_system_tip_icon stores its ids as unsigned varints. The
    /// value 2 goes out as 4 here and as 2 there.
    /// </summary>
    private int _iconid;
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
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string award_type
    {
      get { return _award_type; }
      set { _award_type = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award_param
    {
      get { return _award_param; }
      set { _award_param = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"award_amount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award_amount
    {
      get { return _award_amount; }
      set { _award_amount = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"iconid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iconid
    {
      get { return _iconid; }
      set { _iconid = value; }
    }
  /// <summary>
  /// Unknown-field storage, null until GetExtensionObject creates it.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
