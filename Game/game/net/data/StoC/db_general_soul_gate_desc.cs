/*
 * Describes a db_general_soul_gate_desc record for protobuf-net: a signed id, a name and desc
 * string pair, and an unsigned color value. Members that still equal their DefaultValue are not
 * written.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_soul_gate_desc")]
    public class db_general_soul_gate_desc : ProtoBuf.IExtensible
    {
        public db_general_soul_gate_desc() {}
        
        private int _id;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        /// <summary>
        /// name and desc start as empty strings equal to their DefaultValue, so they stay non-null
        /// when a message omits them.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _desc = "";
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "desc", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private uint _color;
        /// <summary>
        /// color is a uint on field 4, sent as a plain varint. Larger values take more bytes, up to
        /// five for uint.MaxValue.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "color", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint color
        {
            get { return _color; }
            set { _color = value; }
        }
        /// <summary>
        /// Collects fields this contract does not know so they can be written back. It is created
        /// only when requested.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
