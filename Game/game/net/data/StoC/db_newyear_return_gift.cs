/*
 * Describes one gift entry as a protobuf-net contract: a signed ZigZag id, then three unsigned
 * varints for treasure_type, param0 and param1 under tags 2 to 4. Zero values are skipped on
 * output and read back as zero when absent. Unknown tags are held in the extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_newyear_return_gift")]
  public class db_newyear_return_gift : global::ProtoBuf.IExtensible
  {
    private int _id;
    private uint _treasure_type;
    /// <summary>
    /// param0 and param1 are unsigned here, unlike the signed ZigZag params in db_newbie_quest and
    /// the award contracts, so they cannot hold negative values.
    /// </summary>
    private uint _param0;
    private uint _param1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint treasure_type
    {
      get { return _treasure_type; }
      set { _treasure_type = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
