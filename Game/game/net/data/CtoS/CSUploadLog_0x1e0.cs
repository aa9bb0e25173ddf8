/*
 * Client-to-server message that bundles twelve required string fields with a repeated string list.
 * The string fields are numbered 1 through 12 in declaration order and the list is field 13.
 * Callers set every string property and then append lines to logger before serialization. All
 * values are plain strings, so any numeric information must be formatted as text before it is
 * assigned.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSUploadLog_0x1e0")]
    public partial class CSUploadLog_0x1e0 : global::ProtoBuf.IExtensible
    {
        private string _channelid;
        /// <summary>
        /// Every scalar field in this message is marked IsRequired. That forces each string onto
        /// the wire even when it is empty, as a tag followed by a zero-length marker.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channelid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channelid
        {
            get { return _channelid; }
            set { _channelid = value; }
        }

        private string _zoneid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"zoneid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zoneid
        {
            get { return _zoneid; }
            set { _zoneid = value; }
        }

        private string _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _os_type;
        /// <summary>
        /// The os_type, os_version, device_name, CPU, GPU, root and memory properties are all
        /// strings. The serializer copies their text as UTF-8 without interpreting it, so any
        /// parsing is left to the receiver.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"os_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string os_type
        {
            get { return _os_type; }
            set { _os_type = value; }
        }

        private string _os_version;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"os_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string os_version
        {
            get { return _os_version; }
            set { _os_version = value; }
        }

        private string _device_name;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"device_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string device_name
        {
            get { return _device_name; }
            set { _device_name = value; }
        }

        private string _CPU;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"CPU", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CPU
        {
            get { return _CPU; }
            set { _CPU = value; }
        }

        private string _GPU;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"GPU", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GPU
        {
            get { return _GPU; }
            set { _GPU = value; }
        }

        private string _root;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"root", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string root
        {
            get { return _root; }
            set { _root = value; }
        }

        private string _memory;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"memory", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string memory
        {
            get { return _memory; }
            set { _memory = value; }
        }

        private string _client_version;
        /// <summary>
        /// client_version is the last required string, field 12. Field numbers must stay as
        /// declared, because the receiver matches values by number, not by name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"client_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string client_version
        {
            get { return _client_version; }
            set { _client_version = value; }
        }

        /// <summary>
        /// logger is a repeated string field. Each entry becomes its own field-13 record in list
        /// order, so three lines produce three length-delimited records. The list object is
        /// readonly and is only added to, either by callers or by deserialization. An empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _logger = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(13, Name=@"logger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> logger
        {
            get { return _logger; }
        }

        /// <summary>
        /// The extension object keeps fields this contract does not declare, so reading and
        /// re-writing a message does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
