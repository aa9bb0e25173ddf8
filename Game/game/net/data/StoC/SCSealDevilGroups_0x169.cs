/*
 * Server-to-client protobuf message carrying a repeated field of SealDevilGroupOne entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using game.net.data;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCSealDevilGroups", 0x169u)]
  public class SCSealDevilGroups_0x169 : NowbieSealDevilGroups, IExtensible
  {
    /// <summary>
    /// Deserialising merges into the existing list. Reading a second payload into the same instance
    /// therefore appends to the earlier entries instead of replacing them.
    /// </summary>
    readonly List<SealDevilGroupOne> _groups = new List<SealDevilGroupOne>();

    [ProtoMember(1, DataFormat = DataFormat.Default)]
    public List<SealDevilGroupOne> groups
    {
      get
      {
        return this._groups;
      }
    }

    IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
