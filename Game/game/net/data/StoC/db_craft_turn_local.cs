/*
 * Describes one turn entry in a craft, with a craft type, a seat, turn and round numbers, a win
 * flag, left and right character ids, a report id and a craft id, serialized by protobuf-net under
 * field numbers 1 to 9. Every property defaults to 0 or false, and a property at its default is
 * not written, so absent and default fields look the same to the reader. Unrecognised fields are
 * kept in the extension object and written back unchanged.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_turn_local")]
  public class db_craft_turn_local : global::ProtoBuf.IExtensible
  {
    private uint _craft_type = default(uint);
    /// <summary>
    /// seat is a raw unsigned number; no range is enforced, so any uint, including 0, is stored and
    /// sent.
    /// </summary>
    private uint _seat = default(uint);
    private uint _turn = default(uint);
    private uint _round = default(uint);
    /// <summary>
    /// iswin is a single flag with no side attached; it defaults to false and is omitted from
    /// output when false.
    /// </summary>
    private bool _iswin = default(bool);
    /// <summary>
    /// The left and right character ids are two separate 64-bit fields, 6 and 7; neither is checked
    /// against the other, so equal ids pass through.
    /// </summary>
    private ulong _idchar_left = default(ulong);
    private ulong _idchar_right = default(ulong);
    private ulong _idreport = default(ulong);
    private uint _idcraft = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint craft_type
    {
      get { return _craft_type; }
      set { _craft_type = value; }
    }

    /// <summary>
    /// Field numbers here start with craft_type at 1, while db_craft_report_local puts craft_type
    /// at 3; the same names do not share numbers across these types.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint seat
    {
      get { return _seat; }
      set { _seat = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idchar_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idchar_left
    {
      get { return _idchar_left; }
      set { _idchar_left = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idchar_right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idchar_right
    {
      get { return _idchar_right; }
      set { _idchar_right = value; }
    }

    /// <summary>
    /// idreport uses field 8 in this class and field 9 in db_craft_report_local, so a value copied
    /// between them keeps its meaning but moves to a different field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idcraft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcraft
    {
      get { return _idcraft; }
      set { _idcraft = value; }
    }

    /// <summary>
    /// Null until protobuf-net meets field numbers this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Reachable only via IExtensible; createIfMissing false can give null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
