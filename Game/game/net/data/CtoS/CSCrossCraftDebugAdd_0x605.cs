/*
 * Protobuf-net client-to-server contract with a required limit_level in field 1 and an optional
 * match_type in field 2, both unsigned varints.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossCraftDebugAdd_0x605")]
  public class CSCrossCraftDebugAdd_0x605 : global::ProtoBuf.IExtensible
  {
    private uint _limit_level;
    private uint _match_type = default(uint);
    /// <summary>
    /// Being required, limit_level is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"limit_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint limit_level
    {
      get { return _limit_level; }
      set { _limit_level = value; }
    }
    /// <summary>
    /// Unlike limit_level, a match_type of 0 is skipped on write and is restored from the
    /// initializer when the field is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
