/*
 * Client-to-server message with no fields, so an instance encodes to zero bytes;
 * GetExtensionObject gives protobuf-net a place to keep any unrecognized fields it reads.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 自动扫荡进入</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignAutoEnter_0x420")]
    public partial class CSCampaignAutoEnter_0x420: IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
