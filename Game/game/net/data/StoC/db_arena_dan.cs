/*
 * Pairs a uint id with a dan_string text as a protobuf-net message. Both fields are optional: an
 * id of 0 or an empty dan_string is not written, and either reads back as its default when absent.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_arena_dan")]
    public class db_arena_dan : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _id = uint.MinValue;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts as the empty string rather than null, so it can be read without a null check even
        /// when field 2 is missing.
        /// </summary>
        private string _dan_string = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dan_string", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dan_string
        {
            get { return _dan_string; }
            set { _dan_string = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
