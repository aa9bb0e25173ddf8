/*
 * Fieldless protobuf-net message; only the extension object, created on demand, can give a
 * serialized instance any bytes.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSDemonClear_0x493")]
    public partial class CSDemonClear_0x493 : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
