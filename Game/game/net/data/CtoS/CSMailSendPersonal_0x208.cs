/*
 * A protobuf message with three required strings under tags 1 to 3. Each is written as a
 * length-prefixed UTF-8 value.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMailSendPersonal_0x208")]
    public partial class CSMailSendPersonal_0x208 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No initializer is given, so this field and the two below are null on a new instance
        /// until they are assigned.
        /// </summary>
        private string _recvr_name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"recvr_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string recvr_name
        {
            get { return _recvr_name; }
            set { _recvr_name = value; }
        }

        private string _title;
        /// <summary>
        /// The length prefix is a varint of the UTF-8 byte count, so a title of 200 bytes needs a
        /// two-byte prefix. The same holds for the other two strings.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _content;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
