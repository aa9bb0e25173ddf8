/*
 * Client-to-server protobuf message with no fields, so sending it conveys only its type and the
 * encoded body is empty.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 关闭战报通知Robot战斗完成</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignAutoFinish_0x423")]
    public partial class CSCampaignAutoFinish_0x423: IExtensible
    {
        /// <summary>
        /// This stays null until protobuf-net reads an unknown field or asks for the extension with
        /// createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
