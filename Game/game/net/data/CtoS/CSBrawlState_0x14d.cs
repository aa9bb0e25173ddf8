/*
 * Client-to-server message that declares no members, leaving its protobuf body empty.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBrawlState_0x14d")]
    public partial class CSBrawlState_0x14d : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null; Extensible.GetExtensionObject fills it on demand and exposes it only
        /// through the IExtensible interface.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
