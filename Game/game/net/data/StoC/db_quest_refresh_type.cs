/*
 * Describes db_quest_refresh_type, a protobuf-net message that pairs two unsigned identifiers and
 * a name with refresh settings: two text members, three signed ZigZag members and a bool. All
 * members are optional, with zero, false or empty-string defaults that are skipped on write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"db_quest_refresh_type")]
  public class db_quest_refresh_type : ProtoBuf.IExtensible
  {
    private uint _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idquest_refresh_type;
    [ProtoMember(2, IsRequired = false, Name=@"idquest_refresh_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idquest_refresh_type
    {
      get { return _idquest_refresh_type; }
      set { _idquest_refresh_type = value; }
    }
    private string _name = "";
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _refresh_time_type = "";
    /// <summary>
    /// refresh_time_type and refresh_wday are carried as text, not numbers, so the contract imposes
    /// no format on them and leaves any parsing to the consumer.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"refresh_time_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string refresh_time_type
    {
      get { return _refresh_time_type; }
      set { _refresh_time_type = value; }
    }
    private string _refresh_wday = "";
    [ProtoMember(5, IsRequired = false, Name=@"refresh_wday", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string refresh_wday
    {
      get { return _refresh_wday; }
      set { _refresh_wday = value; }
    }
    private int _refresh_mday;
    /// <summary>
    /// refresh_mday, refresh_hour and refresh_minute are signed and ZigZag-encoded with no range
    /// enforced; a value of 0 is not transmitted, so a refresh at minute 0 arrives as an absent
    /// field that reads back as 0.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"refresh_mday", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int refresh_mday
    {
      get { return _refresh_mday; }
      set { _refresh_mday = value; }
    }
    private int _refresh_hour;
    [ProtoMember(7, IsRequired = false, Name=@"refresh_hour", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int refresh_hour
    {
      get { return _refresh_hour; }
      set { _refresh_hour = value; }
    }
    private int _refresh_minute;
    [ProtoMember(8, IsRequired = false, Name=@"refresh_minute", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int refresh_minute
    {
      get { return _refresh_minute; }
      set { _refresh_minute = value; }
    }
    private bool _refresh_condition;
    /// <summary>
    /// refresh_condition is sent only when true; false is both the default and what an absent field
    /// yields.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name=@"refresh_condition", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool refresh_condition
    {
      get { return _refresh_condition; }
      set { _refresh_condition = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
