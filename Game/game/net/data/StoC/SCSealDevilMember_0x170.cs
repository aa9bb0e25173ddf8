/*
 * Server-to-client protobuf message wrapping one optional SDDetailMember value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable]
  [ProtoContract]
  [TypeKey("SCSealDevilMember", 0x170u)]
  public class SCSealDevilMember_0x170 : NowbieSealDevilMember, IExtensible
  {
    SDDetailMember _member;

    /// <summary>
    /// Because the field is optional with a null default, member is null when the field is missing
    /// and is not written when null.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"member", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SDDetailMember member
    {
      get
      {
        return this._member;
      }
      set
      {
        this._member = value;
      }
    }

    IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
