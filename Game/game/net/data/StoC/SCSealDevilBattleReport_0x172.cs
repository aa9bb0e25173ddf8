/*
 * Server-to-client protobuf message with a single repeated field of raw byte arrays, which this
 * class stores without decoding.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCSealDevilBattleReport", 0x172u)]
  public class SCSealDevilBattleReport_0x172 : NowbieSealDevilBattleReport, IExtensible
  {
    /// <summary>
    /// Each element holds one length-delimited bytes value. The list starts empty and is filled in
    /// place while the message is read.
    /// </summary>
    readonly List<byte[]> _report = new List<byte[]>();

    [ProtoMember(1, DataFormat = DataFormat.Default)]
    public List<byte[]> report
    {
      get
      {
        return this._report;
      }
    }

    IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
