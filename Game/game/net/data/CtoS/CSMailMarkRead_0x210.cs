/*
 * A protobuf message carrying an unsigned 32-bit id and a bool. Both are required, so both appear
 * in every encoding.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMailMarkRead_0x210")]
    public partial class CSMailMarkRead_0x210 : global::ProtoBuf.IExtensible
    {
        private uint _idmail;
        /// <summary>
        /// Varint-encoded. Zero is still written because the field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idmail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idmail
        {
            get { return _idmail; }
            set { _idmail = value; }
        }

        private bool _issystem;
        /// <summary>
        /// A required bool under tag 2. protobuf-net writes it as 0 or 1 and does not omit it, even
        /// at its default of false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"issystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool issystem
        {
            get { return _issystem; }
            set { _issystem = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
