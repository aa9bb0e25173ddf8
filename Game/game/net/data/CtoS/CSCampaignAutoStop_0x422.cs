/*
 * Client-to-server protobuf message with no fields; an empty body is enough, because its type
 * alone is the request.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 自动扫荡终止</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignAutoStop_0x422")]
    public partial class CSCampaignAutoStop_0x422: IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
