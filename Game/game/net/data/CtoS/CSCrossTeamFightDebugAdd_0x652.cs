/*
 * Client-to-server message with a required unsigned limit_level and a required with_guild flag;
 * both are written on serialization whatever their values.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossTeamFightDebugAdd_0x652")]
    public partial class CSCrossTeamFightDebugAdd_0x652 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1, plain varint; required, so a level of 0 is encoded rather than omitted.
        /// </summary>
        private uint _limit_level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"limit_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint limit_level
        {
            get { return _limit_level; }
            set { _limit_level = value; }
        }

        /// <summary>
        /// Field 2; false is written explicitly because the member is required.
        /// </summary>
        private bool _with_guild;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"with_guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
