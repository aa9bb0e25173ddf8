/*
 * Describes one entry of ids, texts and numeric settings that protobuf-net reads and writes under
 * tags 1 to 13. The uint ids go out as plain varints, the ints as ZigZag varints, and the strings
 * as length-prefixed UTF-8. Every member carries a DefaultValue that matches its initializer. Zero
 * or empty values are therefore skipped when writing, and a missing tag on read leaves the initial
 * value in place.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_campaign")]
  public class db_guild_campaign : IExtensible
  {
    /// <summary>
    /// Tag 1 is written as a plain varint, so ids up to 127 take one byte and 300 takes two; an id
    /// of 0 is not written at all.
    /// </summary>
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get {return _id;}
      set {_id = value;}
    }

    private uint _start_level = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"start_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint start_level
    {
      get {return _start_level;}
      set {_start_level = value;}
    }

    private uint _idcampaign = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"idcampaign", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idcampaign
    {
      get {return _idcampaign;}
      set {_idcampaign = value;}
    }

    /// <summary>
    /// Starts as an empty string rather than null, so a message without tag 4 yields "" after
    /// reading and string members can be called without a null check.
    /// </summary>
    private string _name = "";
    [ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get {return _name;}
      set {_name = value;}
    }

    /// <summary>
    /// ZigZag keeps negative values compact: -1 is written as 1 and 1 as 2, one byte each, while a
    /// negative int in two's-complement varint form would take ten bytes.
    /// </summary>
    private int _hitpoint = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"hitpoint", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int hitpoint
    {
      get {return _hitpoint;}
      set {_hitpoint = value;}
    }

    private int _valid_time = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"valid_time", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int valid_time
    {
      get {return _valid_time;}
      set {_valid_time = value;}
    }

    /// <summary>
    /// Carried as one opaque string; this class does no parsing of it and sends it exactly as set.
    /// </summary>
    private string _army_categorys = "";
    [ProtoMember(7, IsRequired = false, Name=@"army_categorys", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string army_categorys
    {
      get {return _army_categorys;}
      set {_army_categorys = value;}
    }

    private int _refresh_cd = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"refresh_cd", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int refresh_cd
    {
      get {return _refresh_cd;}
      set {_refresh_cd = value;}
    }

    private string _desc = "";
    [ProtoMember(9, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string desc
    {
      get {return _desc;}
      set {_desc = value;}
    }

    private string _boss_name = "";
    [ProtoMember(10, IsRequired = false, Name=@"boss_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string boss_name
    {
      get {return _boss_name;}
      set {_boss_name = value;}
    }

    private int _icon = default(int);
    [ProtoMember(11, IsRequired = false, Name=@"icon", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int icon
    {
      get {return _icon;}
      set {_icon = value;}
    }

    private int _boss_icon = default(int);
    [ProtoMember(12, IsRequired = false, Name=@"boss_icon", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int boss_icon
    {
      get {return _boss_icon;}
      set {_boss_icon = value;}
    }

    private string _army_name = "";
    [ProtoMember(13, IsRequired = false, Name=@"army_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string army_name
    {
      get {return _army_name;}
      set {_army_name = value;}
    }
    /// <summary>
    /// Keeps fields whose tags are not declared here, so data from a wider schema is written back
    /// unchanged on the next serialization.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation used by protobuf-net; Extensible.GetExtensionObject
    /// fills extensionObject through the ref, and it only allocates when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
