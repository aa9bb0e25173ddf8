/*
 * Holds eleven unsigned integers, fields 1 to 11, for the protobuf-net contract
 * db_general_upgrade, each defaulting to 0. TwosComplement on a uint is the plain unsigned varint,
 * so values below 128 take one byte and the maximum, 4294967295, takes five. protobuf-net does not
 * write a member that equals its DefaultValue, so an explicit 0 and a missing field read back the
 * same way. The setters store whatever they are given, and this class applies no range or
 * cross-field rule.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_general_upgrade")]
  public partial class db_general_upgrade : global::ProtoBuf.IExtensible
  {
    public db_general_upgrade() {}
    
    private uint _id;
    /// <summary>
    /// Tag numbers, not property names, identify members on the wire; renaming a property is
    /// harmless, but renumbering or reusing a tag makes existing data land in the wrong member.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _gen_id;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gen_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gen_id
    {
      get { return _gen_id; }
      set { _gen_id = value; }
    }
    private uint _gen_lv;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"gen_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gen_lv
    {
      get { return _gen_lv; }
      set { _gen_lv = value; }
    }
    private uint _exp;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// single_type/single_param (tags 5, 6) and total_type/total_param (tags 7, 8) are independent
    /// fields; the class neither ties a param to its type nor checks either value.
    /// </summary>
    private uint _single_type;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"single_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint single_type
    {
      get { return _single_type; }
      set { _single_type = value; }
    }
    private uint _single_param;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"single_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint single_param
    {
      get { return _single_param; }
      set { _single_param = value; }
    }
    private uint _total_type;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"total_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_type
    {
      get { return _total_type; }
      set { _total_type = value; }
    }
    private uint _total_param;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"total_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_param
    {
      get { return _total_param; }
      set { _total_param = value; }
    }
    /// <summary>
    /// treasure_type, param0 and param1 sit at tags 9 to 11, while the same-named members of
    /// db_general_upgrade_exp_consume use tags 3 to 5, so bytes of one message cannot be read as
    /// the other.
    /// </summary>
    private uint _treasure_type;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint treasure_type
    {
      get { return _treasure_type; }
      set { _treasure_type = value; }
    }
    private uint _param0;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private uint _param1;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    /// <summary>
    /// Keeps fields whose tags this class does not declare; protobuf-net stores them here while
    /// reading and writes them back out, so a round trip preserves them. The holder is created only
    /// when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
