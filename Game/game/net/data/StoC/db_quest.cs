/*
 * Describes db_quest, a seventeen-member protobuf-net message that combines unsigned type and
 * reference numbers, signed ZigZag parameters, five text members and a bool. Field numbers run
 * from 1 to 17 without gaps. Each member is optional with a default of zero, false or the empty
 * string, so a sender writes only the members that differ from those defaults. A reader decoding a
 * shorter message gets the defaults for the fields it does not find rather than an error.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"db_quest")]
  public class db_quest : ProtoBuf.IExtensible
  {
    private uint _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idquest_type;
    /// <summary>
    /// idquest_type, refresh_type and condition_type are unsigned varints taking one to five bytes;
    /// values below 128 fit in one.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"idquest_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idquest_type
    {
      get { return _idquest_type; }
      set { _idquest_type = value; }
    }
    private uint _refresh_type;
    [ProtoMember(3, IsRequired = false, Name=@"refresh_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint refresh_type
    {
      get { return _refresh_type; }
      set { _refresh_type = value; }
    }
    private uint _condition_type;
    [ProtoMember(4, IsRequired = false, Name=@"condition_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint condition_type
    {
      get { return _condition_type; }
      set { _condition_type = value; }
    }
    private int _condition_param0;
    /// <summary>
    /// condition_param0 to condition_param2 are signed ZigZag values stored as separate fields;
    /// their meaning is not fixed by this contract and sits beside condition_type.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"condition_param0", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int condition_param0
    {
      get { return _condition_param0; }
      set { _condition_param0 = value; }
    }
    private int _condition_param1;
    [ProtoMember(6, IsRequired = false, Name=@"condition_param1", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int condition_param1
    {
      get { return _condition_param1; }
      set { _condition_param1 = value; }
    }
    private int _condition_param2;
    [ProtoMember(7, IsRequired = false, Name=@"condition_param2", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int condition_param2
    {
      get { return _condition_param2; }
      set { _condition_param2 = value; }
    }
    private string _desc_condition = "";
    /// <summary>
    /// The description strings are length-delimited on the wire, as UTF-8 bytes prefixed by their
    /// length; an empty string matches DefaultValue and is omitted entirely.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"desc_condition", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string desc_condition
    {
      get { return _desc_condition; }
      set { _desc_condition = value; }
    }
    private string _desc_mission = "";
    [ProtoMember(9, IsRequired = false, Name=@"desc_mission", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string desc_mission
    {
      get { return _desc_mission; }
      set { _desc_mission = value; }
    }
    private string _desc_detail = "";
    [ProtoMember(10, IsRequired = false, Name=@"desc_detail", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string desc_detail
    {
      get { return _desc_detail; }
      set { _desc_detail = value; }
    }
    private string _name = "";
    [ProtoMember(11, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _desc_pic = "";
    [ProtoMember(12, IsRequired = false, Name=@"desc_pic", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string desc_pic
    {
      get { return _desc_pic; }
      set { _desc_pic = value; }
    }
    private int _req_param1;
    /// <summary>
    /// req_param1 and req_param2 take field numbers 13 and 14 and req_type takes 15; the numbers,
    /// not the declaration order, decide the wire layout.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name=@"req_param1", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int req_param1
    {
      get { return _req_param1; }
      set { _req_param1 = value; }
    }
    private int _req_param2;
    [ProtoMember(14, IsRequired = false, Name=@"req_param2", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int req_param2
    {
      get { return _req_param2; }
      set { _req_param2 = value; }
    }
    private uint _req_type;
    [ProtoMember(15, IsRequired = false, Name=@"req_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint req_type
    {
      get { return _req_type; }
      set { _req_type = value; }
    }
    private bool _active;
    /// <summary>
    /// A bool is written as a one-byte varint; false is the default, so only true reaches the wire
    /// and a missing active field reads as false.
    /// </summary>
    [ProtoMember(16, IsRequired = false, Name=@"active", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool active
    {
      get { return _active; }
      set { _active = value; }
    }
    private uint _version;
    /// <summary>
    /// version is an ordinary unsigned varint with default zero, so a record whose version is 0
    /// carries no version field at all.
    /// </summary>
    [ProtoMember(17, IsRequired = false, Name=@"version", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint version
    {
      get { return _version; }
      set { _version = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
