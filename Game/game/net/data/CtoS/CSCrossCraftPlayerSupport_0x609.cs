/*
 * Client-to-server protobuf-net contract carrying a required unsigned 64-bit idother in field 1
 * and an optional unsigned match_type in field 2.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossCraftPlayerSupport_0x609")]
  public class CSCrossCraftPlayerSupport_0x609 : global::ProtoBuf.IExtensible
  {
    private ulong _idother;
    private uint _match_type = default(uint);
    /// <summary>
    /// idother is required, so it is written even at 0; as a ulong varint it can take up to ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idother
    {
      get { return _idother; }
      set { _idother = value; }
    }
    /// <summary>
    /// match_type is omitted at its default of 0.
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
