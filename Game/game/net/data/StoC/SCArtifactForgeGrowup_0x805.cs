/*
 * Holds one server-to-client message that protobuf-net reads and writes by field number. The first
 * two counters are required, so they are always written, even at zero. The last two are optional:
 * they are left off the wire when zero and come back as zero when absent. Fields the contract does
 * not know are kept in the extension object, so a re-serialized copy still carries them.
 */
using System;

using global::ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArtifactForgeGrowup_0x805")]
  public class SCArtifactForgeGrowup_0x805 : global::ProtoBuf.IExtensible
  {
    public SCArtifactForgeGrowup_0x805() {}
    
    private uint _forge_experience;
    /// <summary>
    /// Tag 1, like each tag number below, is what identifies the value on the wire; the property
    /// name is not used. Renumbering a member breaks decoding against the peer, while renaming the
    /// property does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"forge_experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint forge_experience
    {
      get { return _forge_experience; }
      set { _forge_experience = value; }
    }
    private uint _today_is_forged;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"today_is_forged", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint today_is_forged
    {
      get { return _today_is_forged; }
      set { _today_is_forged = value; }
    }
    private uint _idtreasure = 0u;
    /// <summary>
    /// With a default of zero, a sent 0 and a missing field read back the same, so a receiver
    /// cannot tell them apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idtreasure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idtreasure
    {
      get { return _idtreasure; }
      set { _idtreasure = value; }
    }
    private uint _param = 0u;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint param
    {
      get { return _param; }
      set { _param = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the unknown-field store on first use when createIfMissing is true, and hands it to
    /// protobuf-net.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
