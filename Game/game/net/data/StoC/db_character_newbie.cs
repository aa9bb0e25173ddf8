/*
 * Holds newbie-related progress for a character as a protobuf message of fourteen fields: uint
 * times and counters, ZigZag ints, and one bool. The class only stores values; it computes no day
 * counts or award eligibility. Signed members use ZigZag so negative values stay short on the
 * wire, while unsigned members use plain varints. Any member equal to its default is left out when
 * writing, so both sides treat a missing field as 0 or false.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_newbie")]
  public class db_character_newbie : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_newbie() {}
    
    private uint _refresh_time = default(uint);
    /// <summary>
    /// An unsigned 32-bit value, stored and sent exactly as assigned with no conversion, so the
    /// unit is set by whoever writes it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint refresh_time
    {
      get { return _refresh_time; }
      set { _refresh_time = value; }
    }
    private int _login_days = default(int);
    /// <summary>
    /// A ZigZag int: login_days of 3 is sent as 6 and -3 as 5, each taking one byte after the field
    /// tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"login_days", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int login_days
    {
      get { return _login_days; }
      set { _login_days = value; }
    }
    private int _award_level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award_level
    {
      get { return _award_level; }
      set { _award_level = value; }
    }
    private bool _days_award_got = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"days_award_got", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool days_award_got
    {
      get { return _days_award_got; }
      set { _days_award_got = value; }
    }
    private int _online_awards_got = default(int);
    /// <summary>
    /// Unlike days_award_got (field 4, a bool), this member is an int, so values other than 0 and 1
    /// survive a round trip unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"online_awards_got", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int online_awards_got
    {
      get { return _online_awards_got; }
      set { _online_awards_got = value; }
    }
    private uint _next_online_time = default(uint);
    /// <summary>
    /// next_online_time and day_award_time are plain uint varints. A value of 0 is not sent and
    /// reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"next_online_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_online_time
    {
      get { return _next_online_time; }
      set { _next_online_time = value; }
    }
    private uint _day_award_time = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"day_award_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint day_award_time
    {
      get { return _day_award_time; }
      set { _day_award_time = value; }
    }
    private uint _spirit_beast_award = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"spirit_beast_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spirit_beast_award
    {
      get { return _spirit_beast_award; }
      set { _spirit_beast_award = value; }
    }
    private int _weekend_award = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"weekend_award", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weekend_award
    {
      get { return _weekend_award; }
      set { _weekend_award = value; }
    }
    private int _gold_consume_award = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gold_consume_award", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_consume_award
    {
      get { return _gold_consume_award; }
      set { _gold_consume_award = value; }
    }
    private uint _finish128 = default(uint);
    /// <summary>
    /// finish128, finish99 and finish186 are three independent uint fields, 11 to 13. The digits in
    /// their names play no part in serialization; only the ProtoMember numbers do.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"finish128", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finish128
    {
      get { return _finish128; }
      set { _finish128 = value; }
    }
    private uint _finish99 = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"finish99", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finish99
    {
      get { return _finish99; }
      set { _finish99 = value; }
    }
    private uint _finish186 = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"finish186", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finish186
    {
      get { return _finish186; }
      set { _finish186 = value; }
    }
    private uint _ver = default(uint);
    /// <summary>
    /// ver is field 14 and, like the other members, is only copied in and out; nothing in this
    /// class compares it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ver
    {
      get { return _ver; }
      set { _ver = value; }
    }
    /// <summary>
    /// Returns the extension store for unknown fields, creating it only when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
