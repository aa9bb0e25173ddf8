/*
 * Describes db_pvp_point, a protobuf-net message keyed by a signed id. It pairs two unsigned side
 * values with four signed point amounts, one for each side winning or losing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"db_pvp_point")]
  public class db_pvp_point : ProtoBuf.IExtensible
  {
    private int _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _attacker;
    /// <summary>
    /// The two side members at fields 2 and 3 are unsigned plain varints, while the point amounts
    /// at fields 4 to 7 use ZigZag so they can carry negative values cheaply: -10 encodes as 19 in
    /// one byte.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"attacker", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint attacker
    {
      get { return _attacker; }
      set { _attacker = value; }
    }
    private uint _defender;
    [ProtoMember(3, IsRequired = false, Name=@"defender", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint defender
    {
      get { return _defender; }
      set { _defender = value; }
    }
    private int _point_attacker_win;
    /// <summary>
    /// A point amount of zero is the declared default and is not serialized, so a zero change and
    /// an unset field look the same to the receiver.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"point_attacker_win", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int point_attacker_win
    {
      get { return _point_attacker_win; }
      set { _point_attacker_win = value; }
    }
    private int _point_attacker_lost;
    [ProtoMember(5, IsRequired = false, Name=@"point_attacker_lost", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int point_attacker_lost
    {
      get { return _point_attacker_lost; }
      set { _point_attacker_lost = value; }
    }
    private int _point_defender_win;
    [ProtoMember(6, IsRequired = false, Name=@"point_defender_win", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int point_defender_win
    {
      get { return _point_defender_win; }
      set { _point_defender_win = value; }
    }
    private int _point_defender_lost;
    [ProtoMember(7, IsRequired = false, Name=@"point_defender_lost", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int point_defender_lost
    {
      get { return _point_defender_lost; }
      set { _point_defender_lost = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
