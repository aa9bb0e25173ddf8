/*
 * Client-to-server message with no fields of its own. An instance serializes to an empty body, and
 * the extension object holds any unknown fields read into it.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSpiritGoldFruit_0x18a")]
    public partial class CSSpiritGoldFruit_0x18a : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
