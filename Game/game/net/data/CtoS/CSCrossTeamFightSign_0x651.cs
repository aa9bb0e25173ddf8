/*
 * Defines a protobuf-net message with one required boolean at tag 1, encoded as a varint 0 or 1.
 * Incoming fields the class does not declare are kept in the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossTeamFightSign_0x651")]
    public partial class CSCrossTeamFightSign_0x651 : global::ProtoBuf.IExtensible
    {
        private bool _with_guild;
        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it is false, so the tag is never
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"with_guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool with_guild
        {
            get { return _with_guild; }
            set { _with_guild = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
