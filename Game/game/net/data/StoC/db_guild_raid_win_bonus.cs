/*
 * Describes one record of ids, a reserve flag, two parameters and a ratio, serialized by
 * protobuf-net under tags 1 to 7. The uints are plain varints and the ints are ZigZag varints, and
 * default values are skipped on write. The members it shares with the lottery record sit at
 * different tag numbers, so bytes from one type would decode into the wrong members of the other.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_raid_win_bonus")]
  public class db_guild_raid_win_bonus : IExtensible
  {
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get {return _id;}
      set {_id = value;}
    }

    private uint _idguild_campaign = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"idguild_campaign", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idguild_campaign
    {
      get {return _idguild_campaign;}
      set {_idguild_campaign = value;}
    }

    /// <summary>
    /// Tag 3 is a bool here, whereas tag 3 in the lottery record holds idtreasure_type; only true
    /// is written.
    /// </summary>
    private bool _reserve = default(bool);
    [ProtoMember(3, IsRequired = false, Name=@"reserve", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool reserve
    {
      get {return _reserve;}
      set {_reserve = value;}
    }

    private uint _idtreasure_type = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idtreasure_type
    {
      get {return _idtreasure_type;}
      set {_idtreasure_type = value;}
    }

    /// <summary>
    /// param0, param1 and ratio are signed ZigZag ints with no checks; any value set, negatives
    /// included, is written and read back unchanged.
    /// </summary>
    private int _param0 = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"param0", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int param0
    {
      get {return _param0;}
      set {_param0 = value;}
    }

    private int _param1 = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"param1", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int param1
    {
      get {return _param1;}
      set {_param1 = value;}
    }

    private int _ratio = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"ratio", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int ratio
    {
      get {return _ratio;}
      set {_ratio = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
