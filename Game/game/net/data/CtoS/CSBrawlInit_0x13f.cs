/*
 * Client-to-server message with no declared fields, so it serializes to an empty protobuf body.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBrawlInit_0x13f")]
    public partial class CSBrawlInit_0x13f : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds unknown fields found during deserialization; created only when GetExtensionObject
        /// is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
