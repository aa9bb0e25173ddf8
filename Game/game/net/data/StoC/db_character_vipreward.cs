/*
 * Carries a single unsigned vip reward id as field 1 of a protobuf-net message; an id of 0 is left
 * out on write and reads back as 0, and fields with other numbers are kept in the extension object
 * for re-sending.
 */
namespace game.net.data.StoC
{
  [global::ProtoBuf.ProtoContract(Name=@"db_character_vipreward")]
  [global::System.Serializable]
  public class db_character_vipreward : global::ProtoBuf.IExtensible
  {
    public db_character_vipreward() {}
    
    private uint _idvipreward = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idvipreward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idvipreward
    {
      get { return _idvipreward; }
      set { _idvipreward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
