/*
 * Describes db_quest_reqire_type, a protobuf-net message with a signed ZigZag id and three text
 * members: a name and two parameter descriptions. All three default to empty strings and are
 * omitted from the wire when empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"db_quest_reqire_type")]
  public class db_quest_reqire_type : ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// This id is a signed int with ZigZag encoding, unlike the unsigned ids in the neighbouring
    /// messages, so -1 takes one byte; changing its type or format would misread existing data.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _param1_desc = "";
    [ProtoMember(3, IsRequired = false, Name=@"param1_desc", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string param1_desc
    {
      get { return _param1_desc; }
      set { _param1_desc = value; }
    }
    private string _param2_desc = "";
    [ProtoMember(4, IsRequired = false, Name=@"param2_desc", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string param2_desc
    {
      get { return _param2_desc; }
      set { _param2_desc = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
