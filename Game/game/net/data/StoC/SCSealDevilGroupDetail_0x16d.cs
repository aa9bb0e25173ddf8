/*
 * Server-to-client protobuf message wrapping one optional SealDevilDetail value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCSealDevilGroupDetail", 0x16du)]
  public class SCSealDevilGroupDetail_0x16d : NowbieSealDevilGroupDetail, IExtensible
  {
    SealDevilDetail _detail;

    /// <summary>
    /// Because the field is optional with a null default, detail stays null when the field is
    /// absent and is skipped on write when null. Callers must check for null before using it.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"detail", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SealDevilDetail detail
    {
      get
      {
        return this._detail;
      }
      set
      {
        this._detail = value;
      }
    }

    IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
