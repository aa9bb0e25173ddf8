/*
 * Holds five unsigned integers (id, exp, treasure_type, param0, param1) as fields 1 to 5 of the
 * protobuf-net contract db_general_upgrade_exp_consume; each is a plain unsigned varint that
 * defaults to 0 and is left off the wire when 0.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_general_upgrade_exp_consume")]
  public partial class db_general_upgrade_exp_consume : global::ProtoBuf.IExtensible
  {
    public db_general_upgrade_exp_consume() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// exp is field 2 here but field 4 in db_general_upgrade, so decoding one message's bytes as
    /// the other puts values under different names.
    /// </summary>
    private uint _exp;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private uint _treasure_type;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint treasure_type
    {
      get { return _treasure_type; }
      set { _treasure_type = value; }
    }
    /// <summary>
    /// param0 and param1 are unsigned here, whereas db_gift_template_bonus and
    /// db_gold_consume_lottery declare same-named params as ZigZag ints; a value written in one
    /// format decodes to a different number in the other.
    /// </summary>
    private uint _param0;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private uint _param1;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
