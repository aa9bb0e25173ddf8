/*
 * Protobuf-net contract for a client-to-server message whose single field is an optional unsigned
 * match_type at tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossCraftSupportRank_0x608")]
  public class CSCrossCraftSupportRank_0x608 : global::ProtoBuf.IExtensible
  {
    private uint _match_type = default(uint);
    /// <summary>
    /// Values up to 127 take one varint byte; 0 is the default and is left out of the output
    /// entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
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
