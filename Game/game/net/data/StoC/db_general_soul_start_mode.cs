/*
 * Describes a db_general_soul_start_mode record for protobuf-net: a type, a price, a
 * require_level, a free_times count and a nolimit_viplevel. All members except free_times are
 * unsigned plain varints; free_times is a signed ZigZag int. Members equal to zero are not
 * written.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_soul_start_mode")]
    public class db_general_soul_start_mode : ProtoBuf.IExtensible
    {
        public db_general_soul_start_mode() {}
        
        private uint _type;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _price;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "price", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint price
        {
            get { return _price; }
            set { _price = value; }
        }
        private uint _require_level;
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "require_level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint require_level
        {
            get { return _require_level; }
            set { _require_level = value; }
        }
        private int _free_times;
        /// <summary>
        /// free_times is the only signed member here, so it uses ZigZag. Switching it to uint with
        /// TwosComplement would change the bytes for existing values: 2 is 4 under ZigZag but 2 as
        /// a plain varint.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "free_times", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public int free_times
        {
            get { return _free_times; }
            set { _free_times = value; }
        }
        private uint _nolimit_viplevel;
        /// <summary>
        /// nolimit_viplevel is field 5 and is omitted when 0, so a reader sees 0 whether or not the
        /// sender wrote it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "nolimit_viplevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint nolimit_viplevel
        {
            get { return _nolimit_viplevel; }
            set { _nolimit_viplevel = value; }
        }
        /// <summary>
        /// Stores fields beyond the five declared ones so they are written back unchanged. It is
        /// allocated only when GetExtensionObject asks for it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
