/*
 * Holds nine unsigned values that protobuf-net reads from and writes to the wire under field
 * numbers 1 to 9, with plain get and set and no other logic. Each property is backed by a private
 * field initialised to 0. A field missing from an incoming message therefore stays 0, and a
 * property left at 0 is not written on output, so a receiver cannot tell an explicit 0 from an
 * absent field. Fields with numbers this class does not declare are kept in the extension object
 * and are written back out when the instance is serialized again.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  /// <summary>
  /// The wire format matches fields by the numbers in each ProtoMember, not by property name or
  /// declaration order, so renaming a property keeps compatibility but renumbering one does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_local")]
  public class db_craft_local : global::ProtoBuf.IExtensible
  {
    private uint _id = default(uint);
    private uint _match = default(uint);
    private uint _start_time = default(uint);
    private uint _next_time = default(uint);
    private uint _status = default(uint);
    private uint _turn = default(uint);
    private uint _round = default(uint);
    private uint _cross_id = default(uint);
    private uint _bonus_id = default(uint);
    /// <summary>
    /// TwosComplement on an unsigned type is the plain varint, so 5 takes one byte and 300 takes
    /// two; with IsRequired false and a DefaultValue of 0, an id of 0 is skipped entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }

    /// <summary>
    /// start_time and next_time pass through as raw unsigned numbers, with no unit conversion or
    /// ordering check, so a next_time below start_time is accepted as is.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"next_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_time
    {
      get { return _next_time; }
      set { _next_time = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }

    /// <summary>
    /// turn and round are numbered 6 and 7 here but 4 and 5 in db_craft_report_local, so the two
    /// messages cannot be decoded with each other's contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cross_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cross_id
    {
      get { return _cross_id; }
      set { _cross_id = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bonus_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bonus_id
    {
      get { return _bonus_id; }
      set { _bonus_id = value; }
    }

    /// <summary>
    /// Stays null until protobuf-net asks for it through GetExtensionObject, which happens when it
    /// meets field numbers not declared above.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference; with
    /// createIfMissing false it can return null when no unknown fields have been stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
