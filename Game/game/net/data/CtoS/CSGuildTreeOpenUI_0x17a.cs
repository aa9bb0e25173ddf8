/*
 * A protobuf message with no fields. Since it has no members to fill, a new instance is ready to
 * send as soon as it is constructed.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildTreeOpenUI_0x17a")]
    public partial class CSGuildTreeOpenUI_0x17a : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
