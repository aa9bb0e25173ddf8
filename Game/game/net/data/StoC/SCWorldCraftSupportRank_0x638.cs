/*
 * A protobuf-net message with a single required byte payload, supports, carried as field 1 and not
 * decoded here.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftSupportRank_0x638")]
  public partial class SCWorldCraftSupportRank_0x638 : IExtensible
  {
    public SCWorldCraftSupportRank_0x638() {}
    
    /// <summary>
    /// No initializer is given, so a new instance holds null here until it is set or read from the
    /// wire.
    /// </summary>
    private byte[] _supports;
    [ProtoMember(1, IsRequired = true, Name=@"supports", DataFormat = DataFormat.Default)]
    public byte[] supports
    {
      get { return _supports; }
      set { _supports = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
