/*
 * Server-to-client protobuf message holding one required boolean state.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCSealDevilLeave", 0x16fu)]
  public class SCSealDevilLeave_0x16f : NowbieSealDevilLeave, IExtensible
  {
    bool _state;

    /// <summary>
    /// Because the field is required, the value is written even when false, so a false result is
    /// never dropped from the payload.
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
