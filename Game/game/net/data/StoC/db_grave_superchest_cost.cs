/*
 * Couples an unsigned time (field 1) with an unsigned gold amount (field 2) in the protobuf-net
 * contract db_grave_superchest_cost.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_grave_superchest_cost")]
  public partial class db_grave_superchest_cost : global::ProtoBuf.IExtensible
  {
    public db_grave_superchest_cost() {}
    
    /// <summary>
    /// time is unsigned here, as in db_grave_chest_cost and db_grave_buy_price.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// gold is a uint varint: 300 takes two bytes (0xAC 0x02), and 0 is omitted and reads back as
    /// 0.
    /// </summary>
    private uint _gold;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
