/*
 * Describes a db_general_origin record as a protobuf-net contract with three unsigned values:
 * idgeneral_template, origin and form. Each is written as a plain varint on fields 1 to 3 and
 * skipped when it is 0.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_origin")]
    public class db_general_origin : ProtoBuf.IExtensible
    {
        public db_general_origin() {}
        
        private uint _idgeneral_template;
        /// <summary>
        /// TwosComplement on a uint is a plain varint: 127 fits in one byte and 128 needs two. No
        /// ZigZag step is used because the value cannot be negative.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "idgeneral_template", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idgeneral_template
        {
            get { return _idgeneral_template; }
            set { _idgeneral_template = value; }
        }
        private uint _origin;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "origin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint origin
        {
            get { return _origin; }
            set { _origin = value; }
        }
        private uint _form;
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "form", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint form
        {
            get { return _form; }
            set { _form = value; }
        }
        /// <summary>
        /// Stores unknown wire fields. It is created on demand by GetExtensionObject when
        /// createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
