/*
 * Groups nine unsigned counters tied to a character's nation gold under protobuf field numbers 1
 * to 9. Every field follows the same pattern: a uint backing field, plain varint encoding and a
 * DefaultValue of zero, so zero counts are not sent. The class performs no arithmetic or limit
 * checks on the counters. Unknown fields are kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_nation_gold")]
  public class db_character_nation_gold : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_nation_gold() {}
    
    private uint _match = default(uint);
    /// <summary>
    /// Field 1: values below 128 fit in one varint byte, 128 to 16383 in two, and so on up to five
    /// bytes for the largest uint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _stamina = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina
    {
      get { return _stamina; }
      set { _stamina = value; }
    }
    private uint _rapid = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rapid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rapid
    {
      get { return _rapid; }
      set { _rapid = value; }
    }
    private uint _relive = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"relive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint relive
    {
      get { return _relive; }
      set { _relive = value; }
    }
    private uint _contribute = default(uint);
    /// <summary>
    /// Setting a counter replaces its value, so an increment means reading, adding and assigning
    /// back. A uint sum past 4294967295 wraps in an unchecked context.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"contribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint contribute
    {
      get { return _contribute; }
      set { _contribute = value; }
    }
    private uint _callphantom = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"callphantom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint callphantom
    {
      get { return _callphantom; }
      set { _callphantom = value; }
    }
    private uint _summon = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"summon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint summon
    {
      get { return _summon; }
      set { _summon = value; }
    }
    private uint _dueltime = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dueltime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dueltime
    {
      get { return _dueltime; }
      set { _dueltime = value; }
    }
    private uint _formationsee = default(uint);
    /// <summary>
    /// Field 9 is the highest number in this message. A new counter needs a number not yet used
    /// here, because reusing one would make old data decode into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"formationsee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint formationsee
    {
      get { return _formationsee; }
      set { _formationsee = value; }
    }
    /// <summary>
    /// protobuf-net uses this to reach the extension store, which is created only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
