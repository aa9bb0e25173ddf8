/*
 * Pairs a uint level with an int exp for protobuf-net under tags 1 and 2. level is a plain varint
 * and exp a ZigZag varint, and either one is omitted from the output when it is 0.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_exp")]
  public class db_guild_exp : IExtensible
  {
    private uint _level = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint level
    {
      get {return _level;}
      set {_level = value;}
    }

    private int _exp = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int exp
    {
      get {return _exp;}
      set {_exp = value;}
    }
    /// <summary>
    /// Holds unknown tags so they survive a round trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
