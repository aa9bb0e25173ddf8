/*
 * Client-to-server protobuf-net contract with one required bool, isgold, at field 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossNationContribute_0x61B")]
  public class CSCrossNationContribute_0x61B : global::ProtoBuf.IExtensible
  {
    private bool _isgold;
    /// <summary>
    /// Required, so isgold is serialised even when false, as varint 0, and true as varint 1; the
    /// field has no DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isgold", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isgold
    {
      get { return _isgold; }
      set { _isgold = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
