/*
 * Declares a protobuf-net message with a required bool flag and five optional uint values that
 * default to zero. Optional fields equal to zero are omitted when written and read back as zero
 * when missing. Tags 1, 2 and 4 to 6 match the inject message's, while tag 3 is gen_lv instead of
 * gen_exp.
 */
using System;

using global::ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralUpgrade_0x807")]
  public class SCGeneralUpgrade_0x807 : global::ProtoBuf.IExtensible
  {
    public SCGeneralUpgrade_0x807() {}
      
    private bool _isOk;
    /// <summary>
    /// Required, so false is still put on the wire even if all the optional values are zero and
    /// therefore omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isOk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isOk
    {
      get { return _isOk; }
      set { _isOk = value; }
    }
    private uint _gen_id = 0u;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gen_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gen_id
    {
      get { return _gen_id; }
      set { _gen_id = value; }
    }
    private uint _gen_lv = 0u;
    /// <summary>
    /// TwosComplement on a uint is a plain varint: 127 or less takes one byte, and 300 takes two
    /// (0xAC 0x02).
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gen_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gen_lv
    {
      get { return _gen_lv; }
      set { _gen_lv = value; }
    }
    private uint _cost_treasure_type = 0u;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost_treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint cost_treasure_type
    {
      get { return _cost_treasure_type; }
      set { _cost_treasure_type = value; }
    }
    private uint _cost_param0 = 0u;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cost_param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint cost_param0
    {
      get { return _cost_param0; }
      set { _cost_param0 = value; }
    }
    private uint _cost_param1 = 0u;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cost_param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint cost_param1
    {
      get { return _cost_param1; }
      set { _cost_param1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps any fields this contract lacks so they are written back out unchanged.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
