/*
 * Client-to-server protobuf-net contract built around a required unsigned command in field 1, plus
 * optional arguments: ids, two flags, a count and a repeated used_cards list. Which optional
 * fields matter for a given command is not decided here. Each optional scalar is dropped from the
 * output when it equals its zero or false default.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossNationCommand_0x612")]
  public class CSCrossNationCommand_0x612 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and created up front, so used_cards is never null; protobuf-net adds decoded items
    /// to this existing list rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _used_cards = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Only command has no DefaultValue; every other scalar field below is initialised to the same
    /// value its DefaultValue attribute declares, so absence and default read the same.
    /// </summary>
    private uint _command;
    private uint _idcity = default(uint);
    private ulong _idother = default(ulong);
    private uint _idcard = default(uint);
    private uint _idsummon = default(uint);
    private bool _isphantom = false;
    private bool _isgold = false;
    private uint _card_make_count = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint command
    {
      get { return _command; }
      set { _command = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idother
    {
      get { return _idother; }
      set { _idother = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    /// <summary>
    /// Not marked IsPacked, so each element is written as its own field-5 entry; an empty list
    /// writes nothing, and a list of [3, 7] writes two tag-value pairs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"used_cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<uint> used_cards
    {
      get { return _used_cards; }
    }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idsummon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idsummon
    {
      get { return _idsummon; }
      set { _idsummon = value; }
    }
    /// <summary>
    /// Bools use the Default format, a varint of 0 or 1; false is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isphantom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool isphantom
    {
      get { return _isphantom; }
      set { _isphantom = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isgold", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool isgold
    {
      get { return _isgold; }
      set { _isgold = value; }
    }
    /// <summary>
    /// An unsigned varint, so a count of 300 takes two value bytes, and 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"card_make_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_make_count
    {
      get { return _card_make_count; }
      set { _card_make_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
