/*
 * Declares one protobuf-net contract with a 64-bit id, an unsigned integer, a text field and two
 * flags. Each member is optional and is skipped on write when it equals its default. Fields with
 * unknown tags are kept in the extension object and written back out.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_battle_report")]
  public class db_character_battle_report : global::ProtoBuf.IExtensible
  {
    public db_character_battle_report() {}
    
    private ulong _idbattle_report = (ulong)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idbattle_report", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong idbattle_report
    {
      get { return _idbattle_report; }
      set { _idbattle_report = value; }
    }
    /// <summary>
    /// default(uint) is 0, the same default the other integer members use, so this member is also
    /// omitted when zero.
    /// </summary>
    private uint _timestamp = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    /// <summary>
    /// The empty string is the default, so an empty desc is not written and reads back as empty.
    /// The field starts non-null, matching DefaultValue.
    /// </summary>
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private bool _saved = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"saved", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool saved
    {
      get { return _saved; }
      set { _saved = value; }
    }
    private bool _show_public = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"show_public", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool show_public
    {
      get { return _show_public; }
      set { _show_public = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
