/*
 * Protobuf-net message with no fields of its own. Serializing a new instance yields zero bytes,
 * leaving only extension data to carry anything.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSGodEnter_0x4B0")]
    public partial class CSGodEnter_0x4B0 : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
