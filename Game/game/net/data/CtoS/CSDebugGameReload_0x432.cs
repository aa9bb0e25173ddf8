/*
 * Declares a client-to-server protobuf message with no fields; its only state is lazily created
 * extension data for any unknown fields read.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSDebugGameReload_0x432")]
    public class CSDebugGameReload_0x432 : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
