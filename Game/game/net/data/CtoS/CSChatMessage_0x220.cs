/*
 * Client-to-server message with a required channel number and content string, plus an optional
 * receiver string.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSChatMessage_0x220")]
    public partial class CSChatMessage_0x220 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Plain varint; required, so channel 0 is still written.
        /// </summary>
        private uint _channel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        /// <summary>
        /// No initializer, so content is null until set, unlike receiver.
        /// </summary>
        private string _content;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// Optional and numbered 3; the initializer equals the DefaultValue, so a receiver left at
        /// its initial value is omitted from the output, and a message without field 3 leaves that
        /// initial value in place.
        /// </summary>
        private string _receiver = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"receiver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string receiver
        {
            get { return _receiver; }
            set { _receiver = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
