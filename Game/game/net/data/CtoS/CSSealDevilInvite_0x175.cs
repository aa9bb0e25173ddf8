/*
 * Client-to-server protobuf-net message with one optional boolean, global_invite, as field 1.
 * Undeclared fields are preserved through the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSealDevilInvite_0x175")]
    public partial class CSSealDevilInvite_0x175 : global::ProtoBuf.IExtensible
    {
        private bool _global_invite = default(bool);
        /// <summary>
        /// Optional with a default of false, so protobuf-net omits the field when it is false, and
        /// a reader that finds it absent leaves it false; only true is written, as varint 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"global_invite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool global_invite
        {
            get { return _global_invite; }
            set { _global_invite = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
