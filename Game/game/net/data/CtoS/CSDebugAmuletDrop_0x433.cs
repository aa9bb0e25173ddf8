/*
 * Declares a field-less client-to-server protobuf message whose only state is extension data,
 * created on demand to hold unknown fields.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSDebugAmuletDrop_0x433")]
    public class CSDebugAmuletDrop_0x433 : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
