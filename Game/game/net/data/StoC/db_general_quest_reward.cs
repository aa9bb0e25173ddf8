/*
 * Describes a db_general_quest_reward record for protobuf-net: a signed id, an idgeneral_quest
 * value, a treasure_type, and two parameters. Apart from id, every member is unsigned and written
 * as a plain varint. Any member equal to zero is skipped when serializing.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_quest_reward")]
    public class db_general_quest_reward : ProtoBuf.IExtensible
    {
        public db_general_quest_reward() {}
        
        private int _id;
        /// <summary>
        /// id is a ZigZag int here, while db_general_quest.id is a uint varint. The value 5 is
        /// encoded as 10 here and as 5 there, so the bytes of these fields are not interchangeable.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idgeneral_quest;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "idgeneral_quest", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idgeneral_quest
        {
            get { return _idgeneral_quest; }
            set { _idgeneral_quest = value; }
        }
        private uint _treasure_type;
        /// <summary>
        /// treasure_type, param0 and param1 are uint, so values above int.MaxValue can be carried.
        /// For example, 3000000000 encodes in five varint bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "treasure_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint treasure_type
        {
            get { return _treasure_type; }
            set { _treasure_type = value; }
        }
        private uint _param0;
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "param0", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private uint _param1;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "param1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        /// <summary>
        /// Carries unrecognized fields through a read-write cycle. GetExtensionObject allocates it
        /// only on request.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
