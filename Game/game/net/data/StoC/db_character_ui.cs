/*
 * Carries one unsigned UI button id as field 1 of a protobuf-net message; a zero id is not
 * written, so it reads back the same as an empty message, and fields with other numbers are kept
 * in the extension object.
 */
namespace game.net.data.StoC
{
  [global::ProtoBuf.ProtoContract(Name=@"db_character_ui")]
  [global::System.Serializable]
  public class db_character_ui : global::ProtoBuf.IExtensible
  {
    public db_character_ui() {}
    
    private uint _idui_button = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idui_button", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idui_button
    {
      get { return _idui_button; }
      set { _idui_button = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
