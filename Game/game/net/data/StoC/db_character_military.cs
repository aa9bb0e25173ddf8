/*
 * Holds one military record for a character as a protobuf message read and written by
 * protobuf-net. It has ten optional scalar fields numbered 1 to 10, plus a store for fields this
 * class does not declare. Each property is a plain get/set over its backing field with no
 * validation. A member whose value equals its declared default (zero or false) is left off the
 * wire, so a reader cannot tell an absent field from one sent as zero. Unknown field numbers met
 * while reading are kept in the extension store and written back out when the object is serialized
 * again.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  /// <summary>
  /// The contract name is used for schema output. The binary wire identifies members only by the
  /// numbers in their ProtoMember attributes, so those numbers must stay matched with the peer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_military")]
  public class db_character_military : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until a field this class does not know is read or createIfMissing is requested. It then
    /// holds that raw data so it survives a read-modify-write cycle.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create instances while deserializing,
    /// and every field starts at its declared default.
    /// </summary>
    public db_character_military() {}
    
    private uint _id = default(uint);
    /// <summary>
    /// Field 1 is a plain varint: a value of 300 takes two bytes, and 0 is omitted entirely because
    /// it equals the DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private bool _victory = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"victory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool victory
    {
      get { return _victory; }
      set { _victory = value; }
    }
    private bool _attack = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool attack
    {
      get { return _attack; }
      set { _attack = value; }
    }
    private int _idbattle_type = default(int);
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones (0→0, -1→1, 1→2, -2→3). A negative value
    /// therefore costs one byte, instead of the ten bytes a two's-complement varint would need.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idbattle_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int idbattle_type
    {
      get { return _idbattle_type; }
      set { _idbattle_type = value; }
    }
    private bool _rebattle = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rebattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool rebattle
    {
      get { return _rebattle; }
      set { _rebattle = value; }
    }
    private bool _isdiscard = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isdiscard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isdiscard
    {
      get { return _isdiscard; }
      set { _isdiscard = value; }
    }
    private uint _battle_time = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_time
    {
      get { return _battle_time; }
      set { _battle_time = value; }
    }
    private ulong _battle_iduser = default(ulong);
    /// <summary>
    /// The ulong fields 8 to 10 use plain varints, which take up to ten bytes for values near the
    /// top of the range. A zero value means the field is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battle_iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong battle_iduser
    {
      get { return _battle_iduser; }
      set { _battle_iduser = value; }
    }
    private ulong _idbattle_report = default(ulong);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idbattle_report", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idbattle_report
    {
      get { return _idbattle_report; }
      set { _idbattle_report = value; }
    }
    private ulong _idpvp_guild_war = default(ulong);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"idpvp_guild_war", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idpvp_guild_war
    {
      get { return _idpvp_guild_war; }
      set { _idpvp_guild_war = value; }
    }
    /// <summary>
    /// protobuf-net calls this explicit IExtensible member. With createIfMissing false it returns
    /// the current store, which may be null; with true it first creates one in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
