/*
 * Describes a db_general_slot record for protobuf-net that holds two unsigned values, level and
 * slot. Both are sent as plain varints on fields 1 and 2.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_slot")]
    public class db_general_slot : ProtoBuf.IExtensible
    {
        public db_general_slot() {}
        
        private uint _level;
        /// <summary>
        /// Both fields are omitted when 0. A record with level 0, slot 0 and no extension data
        /// serializes to zero bytes.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _slot;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "slot", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        /// <summary>
        /// Holds undeclared fields received on read. It is allocated lazily.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
