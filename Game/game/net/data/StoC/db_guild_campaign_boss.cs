/*
 * Describes one record that links several ids with a name and two counts, serialized by
 * protobuf-net under tags 1 to 7. The four uint ids go out as plain varints, the two ints as
 * ZigZag varints, and name as a length-prefixed string. Members equal to their defaults are
 * omitted on write, so a reader sees a zero id and a missing id the same way.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_campaign_boss")]
  public class db_guild_campaign_boss : IExtensible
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
    /// Stored as a plain number; nothing here checks that it matches the id of any other record.
    /// </summary>
    private uint _idguild_campaign = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"idguild_campaign", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idguild_campaign
    {
      get {return _idguild_campaign;}
      set {_idguild_campaign = value;}
    }

    private uint _idboss = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"idboss", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idboss
    {
      get {return _idboss;}
      set {_idboss = value;}
    }

    private uint _idarmy_category = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"idarmy_category", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idarmy_category
    {
      get {return _idarmy_category;}
      set {_idarmy_category = value;}
    }

    private string _name = "";
    [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get {return _name;}
      set {_name = value;}
    }

    private int _hitpoint = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"hitpoint", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int hitpoint
    {
      get {return _hitpoint;}
      set {_hitpoint = value;}
    }

    /// <summary>
    /// ZigZag format: a value such as 300 is first mapped to 600, which as a varint takes two
    /// bytes; 0 is not written.
    /// </summary>
    private int _count = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"count", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int count
    {
      get {return _count;}
      set {_count = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
