/*
 * Holds one user's state in a craft as a protobuf-net message with 14 fields. These are a 64-bit
 * user id; unsigned craft type, seat, rank, turn, round, fail count, status, support, last legion
 * time and craft id; two bool bonus flags; and a legion string. protobuf-net matches each property
 * to the stream by its number, and any value equal to its declared default (0, false or "") is
 * left out on write. Fields with unknown numbers go to the extension object and are written back
 * out on re-serialization.
 */
namespace game.net.data.StoC
{
  [global::ProtoBuf.ProtoContract(Name=@"db_craft_character_local")]
  [global::System.Serializable]
  public class db_craft_character_local : global::ProtoBuf.IExtensible
  {
    public db_craft_character_local() {}
    
    /// <summary>
    /// A 64-bit varint of up to ten bytes, unlike idcraft, which is a 32-bit uint in field 14.
    /// </summary>
    private ulong _iduser = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private uint _craft_type = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint craft_type
    {
      get { return _craft_type; }
      set { _craft_type = value; }
    }
    /// <summary>
    /// seat and rank are separate plain uints; nothing in this class ties one to the other or
    /// limits their range.
    /// </summary>
    private uint _seat = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private uint _rank = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private uint _turn = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }
    private uint _round = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    /// <summary>
    /// Each setter stores its value as given, so counters such as fail_count and round are not
    /// checked or capped here.
    /// </summary>
    private uint _fail_count = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fail_count
    {
      get { return _fail_count; }
      set { _fail_count = value; }
    }
    private uint _status = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Bools are written as a varint 0 or 1; false matches the default and is left out, so a reader
    /// cannot tell false from absent.
    /// </summary>
    private bool _local_bonus = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"local_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool local_bonus
    {
      get { return _local_bonus; }
      set { _local_bonus = value; }
    }
    private bool _remote_bonus = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"remote_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool remote_bonus
    {
      get { return _remote_bonus; }
      set { _remote_bonus = value; }
    }
    private uint _support = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"support", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint support
    {
      get { return _support; }
      set { _support = value; }
    }
    /// <summary>
    /// Defaults to "", so a user with no legion string sends nothing for field 12 and still reads
    /// back "" rather than null.
    /// </summary>
    private string _legion = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string legion
    {
      get { return _legion; }
      set { _legion = value; }
    }
    /// <summary>
    /// A plain uint; this class gives no unit or epoch for it, and 0 is both the default and the
    /// value for an absent field.
    /// </summary>
    private uint _last_legion_time = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"last_legion_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_legion_time
    {
      get { return _last_legion_time; }
      set { _last_legion_time = value; }
    }
    /// <summary>
    /// idcraft is field 14, the last member, even though it names the craft this record belongs to;
    /// the wire order follows the field numbers, not the meaning of the fields.
    /// </summary>
    private uint _idcraft = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"idcraft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcraft
    {
      get { return _idcraft; }
      set { _idcraft = value; }
    }
    /// <summary>
    /// Created on demand by Extensible.GetExtensionObject when createIfMissing is true; it holds
    /// any fields with numbers other than 1 to 14.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
