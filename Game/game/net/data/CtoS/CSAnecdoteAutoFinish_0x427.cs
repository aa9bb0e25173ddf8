/*
 * Declares a client-to-server protobuf message with no fields; its only state is lazily created
 * extension data that holds any unknown fields read.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSAnecdoteAutoFinish_0x427")]
    public class CSAnecdoteAutoFinish_0x427 : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
