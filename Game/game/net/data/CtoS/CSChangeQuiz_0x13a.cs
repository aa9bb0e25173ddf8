/*
 * Field-less client-to-server message; an instance encodes to zero bytes of payload.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSChangeQuiz_0x13a")]
    public partial class CSChangeQuiz_0x13a : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing store for the explicit IExtensible implementation, so unrecognised fields
        /// survive a read and rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
