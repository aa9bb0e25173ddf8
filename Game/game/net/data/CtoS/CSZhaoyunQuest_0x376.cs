/*
 * Client-to-server message with no serialized fields. It exposes a constant opcode alongside the
 * usual extension slot.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSZhaoyunQuest_0x376")]
    public partial class CSZhaoyunQuest_0x376 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This constant is not a ProtoMember and belongs to the type, not the instance, so it
        /// never appears in the serialized body.
        /// </summary>
        public const ushort OpCode = 0x376;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
