/*
 * Defines a protobuf-net message with no serialized fields. Unknown incoming fields are kept in
 * the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDummyChallengeFastComplete_0x268")]
    public partial class CSDummyChallengeFastComplete_0x268 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constant repeats the number that ends the contract name. It has no ProtoMember
        /// attribute, so it is never serialized.
        /// </summary>
        public const ushort ID = 0x268;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
