/*
 * Defines a protobuf-net message with one required bool and six optional uint values at tags 2 to
 * 7. Each optional value defaults to zero, is skipped when zero and reads back as zero when
 * absent, so a zero and a missing field look the same to the receiver. Unknown tags are kept in
 * the extension object for re-serialization.
 */
using System;

using global::ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralUpgradeInject_0x808")]
  public class SCGeneralUpgradeInject_0x808 : global::ProtoBuf.IExtensible
  {
    public SCGeneralUpgradeInject_0x808() {}
    
    private bool _isOk;
    /// <summary>
    /// Only this flag is required, so it is the one field written even when every value is at its
    /// default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isOk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isOk
    {
      get { return _isOk; }
      set { _isOk = value; }
    }
    private uint _gen_id = 0u;
    /// <summary>
    /// Tags 2 and 4 to 6 carry the same names as in the upgrade message, but tag 3 here is gen_exp
    /// where that message has gen_lv. Decoding one message's bytes as the other would put the value
    /// under the wrong name without any error.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gen_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gen_id
    {
      get { return _gen_id; }
      set { _gen_id = value; }
    }
    private uint _gen_exp = 0u;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gen_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gen_exp
    {
      get { return _gen_exp; }
      set { _gen_exp = value; }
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
    private uint _general_public_exp = 0u;
    /// <summary>
    /// Tag 7 has no counterpart in the upgrade message, and it follows the same zero-means-absent
    /// rule as the fields above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"general_public_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint general_public_exp
    {
      get { return _general_public_exp; }
      set { _general_public_exp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the unknown-field store, creating it only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
