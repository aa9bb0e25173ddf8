/*
 * A protobuf message with no fields that exposes its message code as a constant.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMingyueQuestGold_0x367")]
    public partial class CSMingyueQuestGold_0x367 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// As a const without ProtoMember, it is never serialized. Its value equals the suffix in
        /// the class name.
        /// </summary>
        public const ushort OpCode = 0x367;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
