/*
 * A protobuf message with a required unsigned 32-bit value and a required bool. Both appear in
 * every encoding.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPointraceBonusGet_0x466")]
    public partial class CSPointraceBonusGet_0x466 : global::ProtoBuf.IExtensible
    {
        private uint _time;
        /// <summary>
        /// A plain varint. As a uint it cannot carry negative values, and zero is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        private bool _find_back;
        /// <summary>
        /// Because it is required, false goes out as tag 2 with value 0 rather than being omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"find_back", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool find_back
        {
            get { return _find_back; }
            set { _find_back = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
