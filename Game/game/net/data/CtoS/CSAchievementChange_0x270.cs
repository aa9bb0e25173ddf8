/*
 * Describes a protobuf-net message with a required unsigned id at field tag 1 and an optional
 * activate flag at tag 2. Any fields read from the wire that the class does not declare are kept
 * in a lazily created extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAchievementChange_0x270")]
    public partial class CSAchievementChange_0x270 : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// IsRequired makes protobuf-net write this tag even when id is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private bool _activate = default(bool);
        /// <summary>
        /// The DefaultValue matches the field's initial false, so a false activate is left off the
        /// wire and reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool activate
        {
            get { return _activate; }
            set { _activate = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
