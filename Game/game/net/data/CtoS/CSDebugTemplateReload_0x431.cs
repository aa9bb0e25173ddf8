/*
 * Declares a client-to-server protobuf message with no declared fields; any fields it receives are
 * kept in lazily created extension data.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSDebugTemplateReload_0x431")]
    public class CSDebugTemplateReload_0x431 : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
