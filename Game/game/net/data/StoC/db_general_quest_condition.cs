/*
 * Describes a db_general_quest_condition record for protobuf-net: a signed id, an unsigned
 * condition_type, and two signed parameters, param0 and param1. Signed fields use ZigZag and the
 * unsigned one a plain varint, and zero values are left off the wire.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_quest_condition")]
    public class db_general_quest_condition : ProtoBuf.IExtensible
    {
        public db_general_quest_condition() {}
        
        private int _id;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _condition_type;
        /// <summary>
        /// condition_type is a uint with plain varint coding, unlike the ZigZag ints around it.
        /// Changing its C# type or DataFormat changes how existing bytes decode.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "condition_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint condition_type
        {
            get { return _condition_type; }
            set { _condition_type = value; }
        }
        private int _param0;
        /// <summary>
        /// param0 and param1 are fields 3 and 4 and may be negative. ZigZag writes -1 as a single
        /// byte, where plain varint coding of a negative int would take ten.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "param0", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private int _param1;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "param1", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        /// <summary>
        /// Unknown fields land here on read and are written back out. The object exists only once
        /// GetExtensionObject is asked to create it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
