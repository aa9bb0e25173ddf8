/*
 * Client-to-server message with a required command number and three optional fields, idcity,
 * idother and isgold, each defaulting to the zero value of its type.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossTeamFightCommand_0x642")]
    public partial class CSCrossTeamFightCommand_0x642 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 and the only required member, so a command of 0 is still encoded.
        /// </summary>
        private uint _command;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint command
        {
            get { return _command; }
            set { _command = value; }
        }

        /// <summary>
        /// The initializer matches DefaultValue, so an idcity of 0 is not written and a reader
        /// cannot tell 0 from absent.
        /// </summary>
        private uint _idcity = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcity
        {
            get { return _idcity; }
            set { _idcity = value; }
        }

        /// <summary>
        /// Same rule for field 3: 0 is left out, while any nonzero 64-bit value goes out as a
        /// varint.
        /// </summary>
        private ulong _idother = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idother
        {
            get { return _idother; }
            set { _idother = value; }
        }

        /// <summary>
        /// Only true is written for field 4; false counts as the default and is omitted.
        /// </summary>
        private bool _isgold = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isgold", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isgold
        {
            get { return _isgold; }
            set { _isgold = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
