/*
 * Pairs an unsigned level (field 1) with an unsigned stone value (field 2), both plain varints, in
 * the protobuf-net contract db_god_yield.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_god_yield")]
  public partial class db_god_yield : global::ProtoBuf.IExtensible
  {
    public db_god_yield() {}
    
    /// <summary>
    /// Neither field has a non-zero default, so a row with level 0 arrives with field 1 absent and
    /// still reads as 0; the class cannot tell the two cases apart.
    /// </summary>
    private uint _level;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _stone;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stone
    {
      get { return _stone; }
      set { _stone = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
