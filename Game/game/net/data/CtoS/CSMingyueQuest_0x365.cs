/*
 * A protobuf message with no fields that carries its message code as a compile-time constant.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMingyueQuest_0x365")]
    public partial class CSMingyueQuest_0x365 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not serialized. It can be read without an instance, as CSMingyueQuest_0x365.OpCode.
        /// </summary>
        public const ushort OpCode = 0x365;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
