/*
 * Describes db_quest_condition_type, a protobuf-net message made of an unsigned id, one bool and
 * ten text members. The text members form name and type pairs for param0, param1, param2 and a
 * condition parameter, each pair on consecutive field numbers from 5 through 12. Each string
 * starts as an empty string matching its DefaultValue, so unused pairs cost nothing on the wire
 * and read back as empty, not null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"db_quest_condition_type")]
  public class db_quest_condition_type : ProtoBuf.IExtensible
  {
    private uint _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private bool _auto_condition;
    /// <summary>
    /// auto_condition defaults to false and is omitted when false; a reader cannot distinguish
    /// false from a sender that never set it.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"auto_condition", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool auto_condition
    {
      get { return _auto_condition; }
      set { _auto_condition = value; }
    }
    private string _name = "";
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _trace_ui = "";
    [ProtoMember(4, IsRequired = false, Name=@"trace_ui", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string trace_ui
    {
      get { return _trace_ui; }
      set { _trace_ui = value; }
    }
    private string _param0_name = "";
    /// <summary>
    /// param0_name and param0_type occupy fields 5 and 6; a new pair needs fresh numbers above 12,
    /// because reusing a number would make old data decode into the wrong member.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"param0_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string param0_name
    {
      get { return _param0_name; }
      set { _param0_name = value; }
    }
    private string _param0_type = "";
    [ProtoMember(6, IsRequired = false, Name=@"param0_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string param0_type
    {
      get { return _param0_type; }
      set { _param0_type = value; }
    }
    private string _param1_name = "";
    [ProtoMember(7, IsRequired = false, Name=@"param1_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string param1_name
    {
      get { return _param1_name; }
      set { _param1_name = value; }
    }
    private string _param1_type = "";
    [ProtoMember(8, IsRequired = false, Name=@"param1_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string param1_type
    {
      get { return _param1_type; }
      set { _param1_type = value; }
    }
    private string _param2_name = "";
    [ProtoMember(9, IsRequired = false, Name=@"param2_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string param2_name
    {
      get { return _param2_name; }
      set { _param2_name = value; }
    }
    private string _param2_type = "";
    [ProtoMember(10, IsRequired = false, Name=@"param2_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string param2_type
    {
      get { return _param2_type; }
      set { _param2_type = value; }
    }
    private string _condition_param_name = "";
    [ProtoMember(11, IsRequired = false, Name=@"condition_param_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string condition_param_name
    {
      get { return _condition_param_name; }
      set { _condition_param_name = value; }
    }
    private string _condition_param_type = "";
    [ProtoMember(12, IsRequired = false, Name=@"condition_param_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string condition_param_type
    {
      get { return _condition_param_type; }
      set { _condition_param_type = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this explicit interface method while reading and writing; when
    /// createIfMissing is false and no unknown fields were read, the returned extension can be
    /// null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
