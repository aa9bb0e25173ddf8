/*
 * Defines a protobuf-net message with no declared fields, so its body is empty. Unknown incoming
 * fields are held in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEquipmentBatchForgeOpen_0x386")]
    public partial class CSEquipmentBatchForgeOpen_0x386 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
