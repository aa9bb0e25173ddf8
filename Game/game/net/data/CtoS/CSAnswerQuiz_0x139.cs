/*
 * Defines a protobuf-net message carrying one required unsigned answer at tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAnswerQuiz_0x139")]
    public partial class CSAnswerQuiz_0x139 : global::ProtoBuf.IExtensible
    {
        private uint _answer;
        /// <summary>
        /// Encoded as a varint, so answers below 128 take a single byte; because the member is
        /// required, an answer of 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint answer
        {
            get { return _answer; }
            set { _answer = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
