/*
 * Describes one record of a uint id and three int values, serialized by protobuf-net under tags 1
 * to 4. The ints use ZigZag, so negative rep_* values stay compact, e.g. -5 is written as 9 in one
 * byte, and zero values are not written.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_reputation")]
  public class db_guild_reputation : IExtensible
  {
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get {return _id;}
      set {_id = value;}
    }

    private int _rep_win = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"rep_win", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int rep_win
    {
      get {return _rep_win;}
      set {_rep_win = value;}
    }

    private int _rep_lose = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"rep_lose", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int rep_lose
    {
      get {return _rep_lose;}
      set {_rep_lose = value;}
    }

    /// <summary>
    /// Stored as its own field; nothing here derives it from rep_win and rep_lose, so the three
    /// values can disagree.
    /// </summary>
    private int _rep_diff = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"rep_diff", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int rep_diff
    {
      get {return _rep_diff;}
      set {_rep_diff = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
