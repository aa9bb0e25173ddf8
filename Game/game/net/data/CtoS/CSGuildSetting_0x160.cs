/*
 * A protobuf message with six optional values under tags 1 to 6 and three required bool flags
 * under tags 7 to 9. protobuf-net does not write an optional value that is left at its default, so
 * on the wire a value reset to its default looks the same as one that was never touched. The flags
 * are always written, true or false, so they always reach the receiver.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildSetting_0x160")]
    public partial class CSGuildSetting_0x160 : global::ProtoBuf.IExtensible
    {
        private string _anno = "";
        /// <summary>
        /// This field is optional and has a DefaultValue, so protobuf-net skips it on write for as
        /// long as it equals that default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"anno", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string anno
        {
            get { return _anno; }
            set { _anno = value; }
        }

        private string _desc = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// A false requirement is not written, and a reader gets false back from its own
        /// initializer.
        /// </summary>
        private bool _requirement = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool requirement
        {
            get { return _requirement; }
            set { _requirement = value; }
        }

        private bool _req_auto = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"req_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool req_auto
        {
            get { return _req_auto; }
            set { _req_auto = value; }
        }

        /// <summary>
        /// This counter and the one below are skipped at zero. Any other value goes out as a
        /// varint: 5 takes one byte and 200 takes two.
        /// </summary>
        private uint _req_level = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"req_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint req_level
        {
            get { return _req_level; }
            set { _req_level = value; }
        }

        private uint _req_arena = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"req_arena", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint req_arena
        {
            get { return _req_arena; }
            set { _req_arena = value; }
        }

        /// <summary>
        /// Unlike the fields above, this flag is required, so false is still written. If all six
        /// optional values are at their defaults and every flag is false, the message carries only
        /// tags 7, 8 and 9, each holding 0.
        /// </summary>
        private bool _anno_set;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"anno_set", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool anno_set
        {
            get { return _anno_set; }
            set { _anno_set = value; }
        }

        private bool _desc_set;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"desc_set", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool desc_set
        {
            get { return _desc_set; }
            set { _desc_set = value; }
        }

        private bool _req_set;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"req_set", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool req_set
        {
            get { return _req_set; }
            set { _req_set = value; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not map. It is created only when protobuf-net
        /// asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
