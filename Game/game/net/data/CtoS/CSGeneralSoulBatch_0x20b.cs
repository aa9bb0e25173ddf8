/*
 * Protobuf-net message holding one required unsigned count, times, as field 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGeneralSoulBatch_0x20b")]
    public partial class CSGeneralSoulBatch_0x20b : global::ProtoBuf.IExtensible
    {
        private uint _times;
        /// <summary>
        /// As a varint, a value of times up to 127 takes one byte after the tag, while 128 takes
        /// two (80 01), so larger counts make the message longer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
