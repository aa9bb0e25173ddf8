/*
 * A protobuf-net message with a single required byte payload, reports, held as field 1 and passed
 * through unparsed.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftReports_0x633")]
  public partial class SCWorldCraftReports_0x633 : IExtensible
  {
    public SCWorldCraftReports_0x633() {}
    
    /// <summary>
    /// There is no initializer, so a new instance holds null here until it is set or deserialized.
    /// </summary>
    private byte[] _reports;
    [ProtoMember(1, IsRequired = true, Name=@"reports", DataFormat = DataFormat.Default)]
    public byte[] reports
    {
      get { return _reports; }
      set { _reports = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
