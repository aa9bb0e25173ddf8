/*
 * Client-to-server message pairing a required 64-bit user id with a required isforce flag.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSConvoyRob_0x36E")]
    public partial class CSConvoyRob_0x36E : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1, an unsigned varint, so ids up to ulong.MaxValue fit without sign handling.
        /// </summary>
        private ulong _iduser;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }

        /// <summary>
        /// Field 2; required, so false is encoded explicitly and the peer never has to infer it
        /// from an absent field.
        /// </summary>
        private bool _isforce;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isforce", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isforce
        {
            get { return _isforce; }
            set { _isforce = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
