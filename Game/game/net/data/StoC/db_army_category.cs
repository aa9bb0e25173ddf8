/*
 * Holds one category entry, a numeric id and two strings, which protobuf-net maps to fields 1 to 3
 * under the contract name db_army_category.
 */
namespace game.net.data.StoC
{
    [global::ProtoBuf.ProtoContract(Name = @"db_army_category")]
    [global::System.Serializable]
    public partial class db_army_category : global::ProtoBuf.IExtensible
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
        /// Both strings start as "" to match DefaultValue(""), so a message without field 2 or 3
        /// reads back as empty rather than null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _desc = "";
        /// <summary>
        /// Field 3, key 0x1A. An empty desc is not written at all, which keeps the message short
        /// when only id and name are set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// Holds any field numbers other than 1 to 3 met while reading, so that data is kept and
        /// re-emitted instead of dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
