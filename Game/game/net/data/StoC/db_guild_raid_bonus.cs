/*
 * Describes one record of two uint ids and two int values, serialized by protobuf-net under tags 1
 * to 4. The ids use plain varints, and count and rate use ZigZag varints. Any member left at 0 is
 * omitted on write and reads back as 0.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_raid_bonus")]
  public class db_guild_raid_bonus : IExtensible
  {
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get {return _id;}
      set {_id = value;}
    }

    private uint _treasure_type = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"treasure_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint treasure_type
    {
      get {return _treasure_type;}
      set {_treasure_type = value;}
    }

    private int _count = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int count
    {
      get {return _count;}
      set {_count = value;}
    }

    /// <summary>
    /// rate is an unbounded int here; ZigZag makes -1 cost one byte, where a two's-complement
    /// varint would take ten.
    /// </summary>
    private int _rate = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"rate", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int rate
    {
      get {return _rate;}
      set {_rate = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
