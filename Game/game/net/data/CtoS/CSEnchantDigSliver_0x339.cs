/*
 * Defines a protobuf-net message whose body is empty. Any unknown fields it receives are kept in
 * the extension object for round-tripping.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEnchantDigSliver_0x339")]
    public partial class CSEnchantDigSliver_0x339 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
