/*
 * Fieldless protobuf-net message, so its serialized form is empty. Its only state is the extension
 * object, which holds unknown fields.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetRandomSpGeneralEventType_0x704")]
    public partial class CSGetRandomSpGeneralEventType_0x704 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
