/*
 * Server-to-client protobuf message carrying one required unsigned id.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCSealDevilUnlock", 0x16bu)]
  public class SCSealDevilUnlock_0x16b : NowbieSealDevilUnlock, IExtensible
  {
    uint _id;

    /// <summary>
    /// TwosComplement on a uint is a plain varint, so an id of 300 takes two bytes. Being required,
    /// an id of zero is still written.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get
      {
        return this._id;
      }
      set
      {
        this._id = value;
      }
    }

    IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
