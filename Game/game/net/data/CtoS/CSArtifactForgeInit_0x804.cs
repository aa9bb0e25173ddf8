/*
 * Defines a protobuf-net message with no fields of its own; an instance serializes to zero bytes
 * unless unknown fields were kept in its extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArtifactForgeInit_0x804")]
    public partial class CSArtifactForgeInit_0x804 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
