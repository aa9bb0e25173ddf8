/*
 * Client-to-server protobuf-net message with no declared fields. Only unknown fields held by the
 * lazily created extension object can give it content on the wire.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSealDevilGroupList_0x168")]
    public partial class CSSealDevilGroupList_0x168 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
