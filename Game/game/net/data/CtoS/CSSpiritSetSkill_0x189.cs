/*
 * Client-to-server message that pairs idx with idskill. Both are required unsigned varints, sent
 * as fields 1 and 2.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSpiritSetSkill_0x189")]
    public partial class CSSpiritSetSkill_0x189 : global::ProtoBuf.IExtensible
    {
        private uint _idx;
        /// <summary>
        /// Both fields are required, so an idx or idskill of 0 is sent explicitly rather than left
        /// out. The receiver therefore sees both numbers even when they are zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idx
        {
            get { return _idx; }
            set { _idx = value; }
        }

        private uint _idskill;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idskill
        {
            get { return _idskill; }
            set { _idskill = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
