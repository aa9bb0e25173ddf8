/*
 * Fieldless protobuf-net message. A new instance serializes to nothing, and only retained unknown
 * fields would add bytes.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSSpiritLevelUP_0x473")]
    public partial class CSSpiritLevelUP_0x473 : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
