/*
 * Combines an unsigned id and idtreasure_type, two signed ZigZag parameters and an unsigned chance
 * value as fields 1 to 5 of the protobuf-net contract db_gold_consume_lottery.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"db_gold_consume_lottery")]
  public partial class db_gold_consume_lottery : global::ProtoBuf.IExtensible
  {
    public db_gold_consume_lottery() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The member set resembles db_gift_template_bonus but the tags differ: idtreasure_type is
    /// field 2 here and field 3 there, so the two messages are not wire-compatible.
    /// </summary>
    private uint _idtreasure_type;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtreasure_type
    {
      get { return _idtreasure_type; }
      set { _idtreasure_type = value; }
    }
    /// <summary>
    /// Signed ZigZag, so negative parameters are accepted; -1 is sent as 1.
    /// </summary>
    private int _param0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _param1;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    /// <summary>
    /// chance is stored as given: no bound or total across rows is checked here, and 0 is omitted
    /// on the wire exactly like an absent field.
    /// </summary>
    private uint _chance;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chance
    {
      get { return _chance; }
      set { _chance = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }  
}
