/*
 * Server-to-client protobuf message whose single required field is a State result code for a join
 * attempt.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCSealDevilJoin", 0x16eu)]
  public class SCSealDevilJoin_0x16e : NowbieSealDevilJoin, IExtensible
  {
    [ProtoContract]
    public enum State
    {
      [ProtoEnum(Name = @"Result_OK", Value = 1)]
      Result_OK = 1,
      [ProtoEnum(Name = @"Result_GroupPlayerArriveMax", Value = 2)]
      Result_GroupPlayerArriveMax = 2,
      [ProtoEnum(Name = @"Result_NotFixedCareer", Value = 3)]
      Result_NotFixedCareer = 3,
      [ProtoEnum(Name = @"Result_LevelFallShort", Value = 4)]
      Result_LevelFallShort = 4,
      [ProtoEnum(Name = @"Result_JOIN_FAILED", Value = 5)]
      Result_JOIN_FAILED = 5
    }

    /// <summary>
    /// The initializer makes a newly constructed message report Result_OK until state is assigned.
    /// </summary>
    State _state = State.Result_OK;

    /// <summary>
    /// TwosComplement writes the enum's integer value as a varint, so Result_LevelFallShort goes on
    /// the wire as 4.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
    public State state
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
