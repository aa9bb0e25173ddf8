/*
 * Client-to-server protobuf message with no fields, so it carries no data beyond its type.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 关闭战报通知Robot刷新次数</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignAutoRefresh_0x424")]
    public partial class CSCampaignAutoRefresh_0x424: IExtensible
    {
        /// <summary>
        /// This is filled lazily by Extensible.GetExtensionObject, and only when a caller passes
        /// createIfMissing as true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
