/*
 * Client-to-server protobuf-net message that carries two unsigned values, stage as field 1 and
 * step as field 2. Unknown fields are kept in the lazily created extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSealDevilCreateGroup_0x16c")]
    public partial class CSSealDevilCreateGroup_0x16c : global::ProtoBuf.IExtensible
    {
        private uint _stage;
        /// <summary>
        /// Required, so stage is written even at 0; the field number, not the declaration order,
        /// identifies it on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stage
        {
            get { return _stage; }
            set { _stage = value; }
        }

        private uint _step;
        /// <summary>
        /// Also required, so a step of 0 is still sent as a varint under field 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint step
        {
            get { return _step; }
            set { _step = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
