/*
 * Holds one record of four numbers that protobuf-net reads and writes under tags 1 to 4.
 * babge_level is a plain varint. The three int members use ZigZag varints, so negative values stay
 * short on the wire. A member equal to its DefaultValue is left out when writing, and an absent
 * tag on read leaves the field initializer's value in place.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_babge")]
  public class db_guild_babge : IExtensible
  {
    private uint _babge_level = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"babge_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint babge_level
    {
      get {return _babge_level;}
      set {_babge_level = value;}
    }

    private int _member_increase = default(int);
    /// <summary>
    /// ZigZag maps signed to unsigned before the varint step, e.g. -3 becomes 5 and 3 becomes 6, so
    /// each takes one byte.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"member_increase", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int member_increase
    {
      get {return _member_increase;}
      set {_member_increase = value;}
    }

    private int _upgrade_cost = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"upgrade_cost", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int upgrade_cost
    {
      get {return _upgrade_cost;}
      set {_upgrade_cost = value;}
    }

    private int _contribution = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"contribution", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int contribution
    {
      get {return _contribution;}
      set {_contribution = value;}
    }
    /// <summary>
    /// Holds tags this contract does not declare so they survive a read-then-write round trip; it
    /// stays null until GetExtensionObject is asked to create it.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
