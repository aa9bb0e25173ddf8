/*
 * An empty protobuf message: the receiver learns only the message type. Unknown tags read into it
 * are kept in extensionObject so they can be sent again.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildTreeNotice_0x167")]
    public partial class CSGuildTreeNotice_0x167 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
