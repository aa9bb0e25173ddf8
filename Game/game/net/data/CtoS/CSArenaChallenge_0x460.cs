/*
 * Defines a protobuf-net message with a required unsigned rank at tag 1 and a required 64-bit
 * unsigned idother at tag 2.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArenaChallenge_0x460")]
    public partial class CSArenaChallenge_0x460 : global::ProtoBuf.IExtensible
    {
        private uint _rank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private ulong _idother;
        /// <summary>
        /// idother is a ulong, so it can need up to ten varint bytes on the wire. Both members are
        /// written even when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong idother
        {
            get { return _idother; }
            set { _idother = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
