/*
 * Describes a db_general_quest record for protobuf-net: an id, idgeneral, prereq, three condition
 * values, the active and final flags, and a name and description. Unsigned integers are sent as
 * plain varints and the flags as 0/1 varints. Every member is optional, so a message may carry any
 * subset. A missing member keeps the value its initializer gave it.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_quest")]
    public class db_general_quest : ProtoBuf.IExtensible
    {
        public db_general_quest() {}
        
        private uint _id;
        /// <summary>
        /// DefaultValue is placed before ProtoMember here; attribute order has no effect on
        /// serialization.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idgeneral;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "idgeneral", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idgeneral
        {
            get { return _idgeneral; }
            set { _idgeneral = value; }
        }
        private uint _prereq;
        /// <summary>
        /// Stored as a raw uint on field 3. A 0 is not written, so a reader cannot tell an explicit
        /// 0 from an absent field.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "prereq", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint prereq
        {
            get { return _prereq; }
            set { _prereq = value; }
        }
        private bool _active = default(bool);
        /// <summary>
        /// Explicitly initialized to false, matching its DefaultValue. A true value is written as
        /// varint 1, and false is omitted.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "active", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool active
        {
            get { return _active; }
            set { _active = value; }
        }
        private uint _condition1;
        /// <summary>
        /// condition1 to condition3 occupy fields 5 to 7 as three separate scalars rather than a
        /// repeated field. A quest therefore carries exactly three slots, and unused ones read as
        /// 0.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "condition1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint condition1
        {
            get { return _condition1; }
            set { _condition1 = value; }
        }
        private uint _condition2;
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "condition2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint condition2
        {
            get { return _condition2; }
            set { _condition2 = value; }
        }
        private uint _condition3;
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "condition3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint condition3
        {
            get { return _condition3; }
            set { _condition3 = value; }
        }
        private string _name = "";
        /// <summary>
        /// name and desc (fields 8 and 9) both start at their DefaultValue, so reading a message
        /// that lacks them still yields non-null strings.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "name", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _desc = "";
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "desc", DataFormat = ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private bool _final = default(bool);
        /// <summary>
        /// Field numbers 1 to 15 take a one-byte key on the wire, and final at 10 stays in that
        /// range. Numbers from 16 upward would need two-byte keys.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "final", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool final
        {
            get { return _final; }
            set { _final = value; }
        }
        /// <summary>
        /// Keeps any fields beyond the ten declared ones. It is created lazily through
        /// GetExtensionObject.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
