/*
 * Declares a protobuf-net message with no fields of its own, so it serializes to an empty body;
 * any fields received are held only in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAmuletNew_0x4D5")]
    public partial class CSAmuletNew_0x4D5 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
