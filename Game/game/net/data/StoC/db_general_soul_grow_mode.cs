/*
 * Describes a db_general_soul_grow_mode record for protobuf-net: a grow_mode number, a cost, an
 * isgold flag and a vip_require value. The integers are ZigZag encoded and the flag is a 0/1
 * varint. Default values are left out of the output.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_soul_grow_mode")]
    public class db_general_soul_grow_mode : ProtoBuf.IExtensible
    {
        public db_general_soul_grow_mode() {}
        
        private int _grow_mode;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "grow_mode", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int grow_mode
        {
            get { return _grow_mode; }
            set { _grow_mode = value; }
        }
        private int _cost;
        /// <summary>
        /// cost is signed. ZigZag keeps a negative cost the same size as its positive counterpart:
        /// -3 becomes 5 and 3 becomes 6, one byte each.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "cost", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private bool _isgold = default(bool);
        /// <summary>
        /// isgold is written only when true, so a decoded false covers both an explicit false and
        /// an absent field.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "isgold", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isgold
        {
            get { return _isgold; }
            set { _isgold = value; }
        }
        private int _vip_require;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "vip_require", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public int vip_require
        {
            get { return _vip_require; }
            set { _vip_require = value; }
        }
        /// <summary>
        /// Retains unknown fields across a read and write. It is created lazily by
        /// GetExtensionObject.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
