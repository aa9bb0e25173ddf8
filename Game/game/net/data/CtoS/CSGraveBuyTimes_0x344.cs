/*
 * Protobuf-net message with no fields. It serializes to zero bytes, and its extension object holds
 * only unknown fields picked up when reading.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGraveBuyTimes_0x344")]
    public partial class CSGraveBuyTimes_0x344 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
