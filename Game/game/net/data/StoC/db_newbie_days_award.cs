/*
 * Carries one days-based award row as a protobuf-net contract: a day count under tag 1 and two
 * award slots, each a type string plus a ZigZag-encoded param and amount. The slots are separate
 * flat fields, not a repeated list, so a third slot would need new tags rather than another list
 * entry. Unset fields read back as zero or an empty string. Unrecognised tags are kept in the
 * extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_newbie_days_award")]
  public class db_newbie_days_award : global::ProtoBuf.IExtensible
  {
    private uint _days;
    private string _award1_type = "";
    /// <summary>
    /// ZigZag keeps negative params short: -3 is sent as 5 and 3 as 6. The reader must use the same
    /// format for the value to decode correctly.
    /// </summary>
    private int _award1_param;
    private int _award1_amount;
    private string _award2_type = "";
    private int _award2_param;
    private int _award2_amount;
    /// <summary>
    /// IsRequired is false and the default is 0, so a days value of 0 is not written at all. A
    /// reader sees it only as the field's initial 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint days
    {
      get { return _days; }
      set { _days = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award1_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string award1_type
    {
      get { return _award1_type; }
      set { _award1_type = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award1_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award1_param
    {
      get { return _award1_param; }
      set { _award1_param = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award1_amount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award1_amount
    {
      get { return _award1_amount; }
      set { _award1_amount = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award2_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string award2_type
    {
      get { return _award2_type; }
      set { _award2_type = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award2_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award2_param
    {
      get { return _award2_param; }
      set { _award2_param = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"award2_amount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award2_amount
    {
      get { return _award2_amount; }
      set { _award2_amount = value; }
    }
  /// <summary>
  /// Holds fields read from the wire whose tags are not declared here, and stays null until first
  /// needed.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
