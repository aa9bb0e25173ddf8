/*
 * Carries a two-field protobuf-net message whose tags 1 and 2 match the growup message's first two
 * fields. Both are required, so each is written even when zero, and unknown fields are held in the
 * extension object.
 */
using System;

using global::ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArtifactForgeInit_0x804")]
  public class SCArtifactForgeInit_0x804 : global::ProtoBuf.IExtensible
  {
    public SCArtifactForgeInit_0x804() {}
    
    private uint _forge_experience;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"forge_experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint forge_experience
    {
      get { return _forge_experience; }
      set { _forge_experience = value; }
    }
    /// <summary>
    /// The property is today_isforged here but today_is_forged in the growup message, while both
    /// use tag 2; only the number matters on the wire, so code copying between the two classes must
    /// use each class's own spelling.
    /// </summary>
    private uint _today_isforged;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"today_isforged", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint today_isforged
    {
      get { return _today_isforged; }
      set { _today_isforged = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
