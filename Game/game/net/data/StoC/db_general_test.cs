/*
 * Carries a single signed integer, idgeneral_test, as field 1 of the protobuf-net contract
 * db_general_test.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_general_test")]
  public partial class db_general_test : global::ProtoBuf.IExtensible
  {
    public db_general_test() {}
    
    private int _idgeneral_test;
    /// <summary>
    /// ZigZag maps -1 to wire value 1 and 1 to 2, so small negatives take one byte instead of the
    /// ten bytes a two's-complement negative int needs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idgeneral_test", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int idgeneral_test
    {
      get { return _idgeneral_test; }
      set { _idgeneral_test = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
