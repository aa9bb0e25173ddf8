/*
 * Describes one record made of an id, a display name, a color string, sixteen boolean flags and
 * two int thresholds, all serialized by protobuf-net. Tag numbers do not follow declaration order:
 * class_name uses tag 20 and color uses tag 21, while the flags take 2 through 17 and the ints
 * take 18 and 19. protobuf-net writes members in tag order, so moving declarations changes nothing
 * on the wire. Renumbering a tag breaks the reading of data that was already encoded. Members left
 * at false, 0 or "" are not written.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_class")]
  public class db_guild_class : IExtensible
  {
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get {return _id;}
      set {_id = value;}
    }

    /// <summary>
    /// Tag 20 even though it is declared second. Tags 1 to 19 and 21 are all taken, so any new
    /// member needs a number outside that set.
    /// </summary>
    private string _class_name = "";
    [ProtoMember(20, IsRequired = false, Name=@"class_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string class_name
    {
      get {return _class_name;}
      set {_class_name = value;}
    }

    /// <summary>
    /// A bool travels as a one-byte varint 0 or 1 after its tag. Because the default is false, only
    /// true flags are written, and a record with every flag off encodes only its non-default id,
    /// ints and strings.
    /// </summary>
    private bool _babge_mark = default(bool);
    [ProtoMember(2, IsRequired = false, Name=@"babge_mark", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool babge_mark
    {
      get {return _babge_mark;}
      set {_babge_mark = value;}
    }

    private bool _request_requirement = default(bool);
    [ProtoMember(3, IsRequired = false, Name=@"request_requirement", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool request_requirement
    {
      get {return _request_requirement;}
      set {_request_requirement = value;}
    }

    private bool _request_approve = default(bool);
    [ProtoMember(4, IsRequired = false, Name=@"request_approve", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool request_approve
    {
      get {return _request_approve;}
      set {_request_approve = value;}
    }

    private bool _guild_desc = default(bool);
    [ProtoMember(5, IsRequired = false, Name=@"guild_desc", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool guild_desc
    {
      get {return _guild_desc;}
      set {_guild_desc = value;}
    }

    private bool _tech_emergent = default(bool);
    [ProtoMember(6, IsRequired = false, Name=@"tech_emergent", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool tech_emergent
    {
      get {return _tech_emergent;}
      set {_tech_emergent = value;}
    }

    private bool _guild_announcement = default(bool);
    [ProtoMember(7, IsRequired = false, Name=@"guild_announcement", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool guild_announcement
    {
      get {return _guild_announcement;}
      set {_guild_announcement = value;}
    }

    private bool _master_resign = default(bool);
    [ProtoMember(8, IsRequired = false, Name=@"master_resign", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool master_resign
    {
      get {return _master_resign;}
      set {_master_resign = value;}
    }

    private bool _master_change = default(bool);
    [ProtoMember(9, IsRequired = false, Name=@"master_change", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool master_change
    {
      get {return _master_change;}
      set {_master_change = value;}
    }

    /// <summary>
    /// The four kick_class flags at tags 10 to 13 are independent booleans; nothing here ties their
    /// values to each other or to set_class_3.
    /// </summary>
    private bool _kick_class_0 = default(bool);
    [ProtoMember(10, IsRequired = false, Name=@"kick_class_0", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool kick_class_0
    {
      get {return _kick_class_0;}
      set {_kick_class_0 = value;}
    }

    private bool _kick_class_1 = default(bool);
    [ProtoMember(11, IsRequired = false, Name=@"kick_class_1", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool kick_class_1
    {
      get {return _kick_class_1;}
      set {_kick_class_1 = value;}
    }

    private bool _kick_class_2 = default(bool);
    [ProtoMember(12, IsRequired = false, Name=@"kick_class_2", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool kick_class_2
    {
      get {return _kick_class_2;}
      set {_kick_class_2 = value;}
    }

    private bool _kick_class_3 = default(bool);
    [ProtoMember(13, IsRequired = false, Name=@"kick_class_3", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool kick_class_3
    {
      get {return _kick_class_3;}
      set {_kick_class_3 = value;}
    }

    /// <summary>
    /// Tag 14; like the other flags it carries no link to class_up or the kick flags, and each is
    /// set and read on its own.
    /// </summary>
    private bool _set_class_3 = default(bool);
    [ProtoMember(14, IsRequired = false, Name=@"set_class_3", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool set_class_3
    {
      get {return _set_class_3;}
      set {_set_class_3 = value;}
    }

    private bool _class_up = default(bool);
    [ProtoMember(15, IsRequired = false, Name=@"class_up", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool class_up
    {
      get {return _class_up;}
      set {_class_up = value;}
    }

    private bool _declare_war = default(bool);
    [ProtoMember(16, IsRequired = false, Name=@"declare_war", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool declare_war
    {
      get {return _declare_war;}
      set {_declare_war = value;}
    }

    private bool _start_raid = default(bool);
    [ProtoMember(17, IsRequired = false, Name=@"start_raid", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool start_raid
    {
      get {return _start_raid;}
      set {_start_raid = value;}
    }

    /// <summary>
    /// A ZigZag int; negative values are accepted by the serializer, and anything from -64 to 63
    /// costs one byte.
    /// </summary>
    private int _guild_rank_requirement = default(int);
    [ProtoMember(18, IsRequired = false, Name=@"guild_rank_requirement", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int guild_rank_requirement
    {
      get {return _guild_rank_requirement;}
      set {_guild_rank_requirement = value;}
    }

    /// <summary>
    /// Same encoding as the member above, at tag 19; 0 is omitted, so an absent tag reads back as
    /// 0.
    /// </summary>
    private int _guild_contribution_requirement = default(int);
    [ProtoMember(19, IsRequired = false, Name=@"guild_contribution_requirement", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int guild_contribution_requirement
    {
      get {return _guild_contribution_requirement;}
      set {_guild_contribution_requirement = value;}
    }

    /// <summary>
    /// Stored as free text under tag 21; this class does no parsing and no check of its format.
    /// </summary>
    private string _color = "";
    [ProtoMember(21, IsRequired = false, Name=@"color", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string color
    {
      get {return _color;}
      set {_color = value;}
    }
    /// <summary>
    /// Any tag not listed above, such as 22, is read into this extension store rather than dropped,
    /// and is written back on serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
