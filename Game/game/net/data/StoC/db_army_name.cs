/*
 * Pairs a numeric id with one string, text_chs, as protobuf-net fields 1 and 2 of the db_army_name
 * contract.
 */
namespace game.net.data.StoC
{
    [global::ProtoBuf.ProtoContract(Name = @"db_army_name")]
    [global::System.Serializable]
    public partial class db_army_name : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Initialized to "" to match its DefaultValue, so an empty text is not written and a
        /// missing field 2 reads back as "" rather than null.
        /// </summary>
        private string _text_chs = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"text_chs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string text_chs
        {
            get { return _text_chs; }
            set { _text_chs = value; }
        }

        /// <summary>
        /// Stores unknown fields met while reading, so that they are written back out unchanged
        /// when this record is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
