/*
 * Lists an unsigned chestid followed by three unsigned values named bronze, silver and gold,
 * fields 1 to 4 of the protobuf-net contract db_grave_chest_chance.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_grave_chest_chance")]
  public partial class db_grave_chest_chance : global::ProtoBuf.IExtensible
  {
    public db_grave_chest_chance() {}
    
    /// <summary>
    /// chestid is a plain unsigned varint; 0 equals the default, so a row keyed 0 carries no field
    /// 1 at all.
    /// </summary>
    private uint _chestid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"chestid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chestid
    {
      get { return _chestid; }
      set { _chestid = value; }
    }
    /// <summary>
    /// bronze, silver and gold are stored independently; nothing here requires them to add up to
    /// any total or stay within a range, and each 0 is left off the wire.
    /// </summary>
    private uint _bronze;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bronze
    {
      get { return _bronze; }
      set { _bronze = value; }
    }
    private uint _silver;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint silver
    {
      get { return _silver; }
      set { _silver = value; }
    }
    private uint _gold;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
