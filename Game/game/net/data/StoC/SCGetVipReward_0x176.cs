/*
 * Server-to-client protobuf message with a required boolean state, a repeated Treasure reward
 * field and a repeated unsigned id field. Fields it does not recognise are kept in an extension
 * object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCGetVipReward", 0x176u)]
  public class SCGetVipReward_0x176 : NowbieGetVipReward, IExtensible
  {
    bool _state;
    /// <summary>
    /// The lists are created once and exposed only through getters, so protobuf-net adds decoded
    /// items into them in place. They are empty, never null, when the message has no such entries.
    /// </summary>
    readonly List<Treasure> _reward = new List<Treasure>();
    readonly List<uint> _ids = new List<uint>();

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

    [ProtoMember(2, DataFormat = DataFormat.Default)]
    public List<Treasure> reward
    {
      get
      {
        return this._reward;
      }
    }

    /// <summary>
    /// TwosComplement on a uint writes each id as a plain varint, so an id of 5 takes one byte.
    /// </summary>
    [ProtoMember(3, DataFormat = DataFormat.TwosComplement)]
    public List<uint> ids
    {
      get
      {
        return this._ids;
      }
    }

    IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
