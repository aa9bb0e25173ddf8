/*
 * Server-to-client protobuf message holding one required boolean state, plus an extension object
 * for unrecognised fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCSealDevilGroupCreate", 0x16cu)]
  public class SCSealDevilGroupCreate_0x16c : NowbieSealDevilGroupCreate, IExtensible
  {
    bool _state;

    /// <summary>
    /// Because the field is required, false is still serialised, so the receiver always gets an
    /// explicit value.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.Default)]
    public bool state
    {
      get
      {
        return this._state;
      }
      set
      {
        this._state = value;
      }
    }

    IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
