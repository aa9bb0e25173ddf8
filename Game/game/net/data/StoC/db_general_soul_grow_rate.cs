/*
 * Describes a db_general_soul_grow_rate record for protobuf-net as a pair of signed numbers,
 * growth and rate, on fields 1 and 2.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_soul_grow_rate")]
    public class db_general_soul_grow_rate : ProtoBuf.IExtensible
    {
        public db_general_soul_grow_rate() {}
        
        private int _growth;
        /// <summary>
        /// Both fields are ZigZag encoded and omitted when 0. A record with growth 1 and rate 0
        /// writes only field 1, encoded as the byte 2.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "growth", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int growth
        {
            get { return _growth; }
            set { _growth = value; }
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
        /// Holds undeclared fields and is allocated only on request.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
