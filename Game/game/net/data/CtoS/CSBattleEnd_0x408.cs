/*
 * Client-to-server message with no fields, so its type alone carries the meaning, and it encodes
 * to an empty payload unless extension data was captured.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 结算是否存在血战</summary>
    [Serializable, ProtoContract(Name = @"CSBattleEnd_0x408")]
    public partial class CSBattleEnd_0x408: IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
