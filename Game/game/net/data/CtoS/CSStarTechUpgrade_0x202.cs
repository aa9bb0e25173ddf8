/*
 * Client-to-server message without payload fields. Only the message itself is sent, and its body
 * encodes to zero bytes unless extension data was stored.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStarTechUpgrade_0x202")]
    public partial class CSStarTechUpgrade_0x202 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
