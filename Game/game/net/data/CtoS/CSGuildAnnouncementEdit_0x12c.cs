/*
 * Protobuf-net message carrying one required string, data, as field 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildAnnouncementEdit_0x12c")]
    public partial class CSGuildAnnouncementEdit_0x12c : global::ProtoBuf.IExtensible
    {
        private string _data;
        /// <summary>
        /// The string is written length-delimited as UTF-8, so the length prefix counts bytes, not
        /// characters: "ab" encodes as 0A 02 61 62, and non-ASCII characters take several bytes
        /// each.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string data
        {
            get { return _data; }
            set { _data = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
