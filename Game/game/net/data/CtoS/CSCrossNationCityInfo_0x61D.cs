/*
 * Client-to-server protobuf-net contract carrying one required unsigned idcity in field 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossNationCityInfo_0x61D")]
  public class CSCrossNationCityInfo_0x61D : global::ProtoBuf.IExtensible
  {
    private uint _idcity;
    /// <summary>
    /// Required, so idcity is written even when 0; there is no DefaultValue, and the backing field
    /// starts at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
