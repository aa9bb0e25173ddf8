/*
 * Protobuf-net message without declared fields. Its content is only what the extension storage
 * holds, so a new instance writes zero bytes.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSDemonBattle_0x492")]
    public partial class CSDemonBattle_0x492 : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
