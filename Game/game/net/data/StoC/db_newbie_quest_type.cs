/*
 * Holds one quest-type record as a protobuf-net contract: a ZigZag-encoded signed id under tag 1
 * plus name and desc strings under tags 2 and 3, each behind a plain property. Missing strings
 * read as "", and unknown tags go to the extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_newbie_quest_type")]
  public class db_newbie_quest_type : global::ProtoBuf.IExtensible
  {
    private int _idnewbie_quest_type;
    private string _name = "";
    private string _desc = "";
    /// <summary>
    /// With ZigZag, id 3 travels as 6, while the uint newbie_quest_type in db_newbie_quest sends
    /// the same 3 as 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idnewbie_quest_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int idnewbie_quest_type
    {
      get { return _idnewbie_quest_type; }
      set { _idnewbie_quest_type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
