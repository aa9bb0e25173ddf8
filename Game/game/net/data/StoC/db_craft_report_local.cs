/*
 * Describes one report entry between two users, with two 64-bit ids, a craft type, turn and round
 * numbers, two flags, a time and report and craft ids, all serialized by protobuf-net under field
 * numbers 1 to 10. Values equal to their defaults (0 or false) are left out on output and come
 * back as those defaults on input. Unknown fields are preserved through the extension object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_report_local")]
  public class db_craft_report_local : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The ulong ids are varint-encoded, so small ids take one byte while values near the top of
    /// the range take up to ten.
    /// </summary>
    private ulong _iduser = default(ulong);
    private ulong _idother = default(ulong);
    private uint _craft_type = default(uint);
    private uint _turn = default(uint);
    private uint _round = default(uint);
    /// <summary>
    /// Both flags start false; a false flag is never written, so a message without field 6 or 7
    /// reads as false, not as unknown.
    /// </summary>
    private bool _isattack = default(bool);
    private bool _iswin = default(bool);
    private uint _time = default(uint);
    private ulong _idreport = default(ulong);
    private uint _idcraft = default(uint);
    /// <summary>
    /// iduser and idother are independent fields; nothing here checks that they differ or that
    /// either is nonzero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idother
    {
      get { return _idother; }
      set { _idother = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint craft_type
    {
      get { return _craft_type; }
      set { _craft_type = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }

    /// <summary>
    /// Booleans use the default format, a one-byte varint holding 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }

    /// <summary>
    /// time is a raw uint with no unit applied here; a value of 0 is omitted on the wire like any
    /// other default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }

    /// <summary>
    /// idreport is a ulong here and also in db_craft_turn_local, where it has field number 8
    /// instead of 9, so values match across the two types but field numbers do not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }

    /// <summary>
    /// Field 10 is the highest number in use; a new field must take an unused number to stay
    /// readable by the other side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"idcraft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcraft
    {
      get { return _idcraft; }
      set { _idcraft = value; }
    }

    /// <summary>
    /// Null until protobuf-net stores unrecognised fields here; those bytes are written back when
    /// the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Only visible through IExtensible; with createIfMissing false the result may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
