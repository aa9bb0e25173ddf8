/*
 * Couples an unsigned time (field 1) with an unsigned money amount (field 2) in the protobuf-net
 * contract db_grave_chest_cost.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_grave_chest_cost")]
  public partial class db_grave_chest_cost : global::ProtoBuf.IExtensible
  {
    public db_grave_chest_cost() {}
    
    private uint _time;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// The wire layout matches db_grave_superchest_cost field for field; only the contract and
    /// property names differ, and names are not sent, so the bytes of one parse as the other.
    /// </summary>
    private uint _money;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
