/*
 * Client-to-server message with no protobuf members; the extension slot holds only unknown fields
 * met while reading, and it is created only when createIfMissing is true.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 血战投降,必须发送,不然无法开始新的血战</summary>
    [Serializable, ProtoContract(Name = @"CSBattleSurrender_0x407")]
    public partial class CSBattleSurrender_0x407: IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
