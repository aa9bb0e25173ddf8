/*
 * Describes a db_general_soul_level_rate record for protobuf-net: an idgeneral_soul_level number
 * and a rate, both signed and ZigZag encoded.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_soul_level_rate")]
    public class db_general_soul_level_rate : ProtoBuf.IExtensible
    {
        public db_general_soul_level_rate() {}
        
        private int _idgeneral_soul_level;
        /// <summary>
        /// The order of DefaultValue and ProtoMember does not matter. A value of 0 is not written,
        /// so decoding an empty message leaves both members at 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "idgeneral_soul_level", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public int idgeneral_soul_level
        {
            get { return _idgeneral_soul_level; }
            set { _idgeneral_soul_level = value; }
        }
        private int _rate;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "rate", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        /// <summary>
        /// Keeps unknown fields so they round-trip. It is created lazily.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
