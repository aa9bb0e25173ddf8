/*
 * Server-to-client protobuf message carrying a required win flag and a repeated Treasure reward
 * field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCSealDevilEnd", 0x173u)]
  public class SCSealDevilEnd_0x173 : NowbieSealDevilEnd, IExtensible
  {
    bool _iswin;
    /// <summary>
    /// Exposed only through a getter, so readers get an empty list rather than null when the
    /// message has no rewards.
    /// </summary>
    readonly List<Treasure> _reward = new List<Treasure>();

    /// <summary>
    /// Because the field is required, the flag is written even when false, so a loss is sent on the
    /// wire rather than left out.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"iswin", DataFormat = DataFormat.Default)]
    public bool iswin
    {
      get
      {
        return this._iswin;
      }
      set
      {
        this._iswin = value;
      }
    }

    [ProtoMember(2, DataFormat = DataFormat.Default)]
    public List<Treasure> reward
    {
      get
      {
        return this._reward;
      }
    }

    IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
