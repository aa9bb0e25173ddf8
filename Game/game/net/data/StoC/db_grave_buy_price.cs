/*
 * Couples an unsigned time (field 1) with a signed ZigZag gold amount (field 2) in the
 * protobuf-net contract db_grave_buy_price.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_grave_buy_price")]
  public partial class db_grave_buy_price : global::ProtoBuf.IExtensible
  {
    public db_grave_buy_price() {}
    
    private uint _time;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// gold here is a ZigZag int, while db_grave_superchest_cost.gold is an unsigned varint; a gold
    /// of 10 is sent as 20 here and as 10 there.
    /// </summary>
    private int _gold;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
