/*
 * Holds a per-user summary record in protobuf form: 18 optional members bound to field numbers 1
 * to 18, each passed straight through to a private field. Values equal to their DefaultValue (0,
 * or "" for name) are not encoded and come back as the default when absent. Unknown field numbers
 * are kept in the extension object and written back on re-encoding. A nested enum declares four
 * named values, but no member of this class uses it as a type.
 */
namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_character_summary")]
    public partial class db_nation_character_summary : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Stays null until GetExtensionObject is asked to create it; protobuf-net fills it with
        /// fields not declared below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private uint _idnation = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation {
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar {
            get { return _idwar; }
            set { _idwar = value; }
        }
        private uint _match = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint match {
            get { return _match; }
            set { _match = value; }
        }
        private ulong _iduser = default(ulong);
        /// <summary>
        /// Field numbers differ from db_nation_character even where member names match: iduser is 4
        /// here and 3 there, and name is 18 here and 5 there. The two messages therefore cannot be
        /// read as each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private uint _day = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint day {
            get { return _day; }
            set { _day = value; }
        }
        private uint _battle_count = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"battle_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_count {
            get { return _battle_count; }
            set { _battle_count = value; }
        }
        private uint _siege_count = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"siege_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint siege_count {
            get { return _siege_count; }
            set { _siege_count = value; }
        }
        private uint _city_destroy_count = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"city_destroy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint city_destroy_count {
            get { return _city_destroy_count; }
            set { _city_destroy_count = value; }
        }
        private uint _sally_count = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"sally_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sally_count {
            get { return _sally_count; }
            set { _sally_count = value; }
        }
        private uint _kill_count = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint kill_count {
            get { return _kill_count; }
            set { _kill_count = value; }
        }
        private uint _kill_rank = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"kill_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint kill_rank {
            get { return _kill_rank; }
            set { _kill_rank = value; }
        }
        private uint _battle_contribution = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"battle_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_contribution {
            get { return _battle_contribution; }
            set { _battle_contribution = value; }
        }
        private uint _event_kill_count = default(uint);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"event_kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint event_kill_count {
            get { return _event_kill_count; }
            set { _event_kill_count = value; }
        }
        private uint _event_kill_contribution = default(uint);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"event_kill_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint event_kill_contribution {
            get { return _event_kill_contribution; }
            set { _event_kill_contribution = value; }
        }
        private int _contribute_buff = default(int);
        /// <summary>
        /// Stored as a ZigZag int, not as the CONTRIBUTE_BUFF enum declared below, so any int is
        /// accepted. Its default of 0 is not a member of that enum, whose values start at 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"contribute_buff", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int contribute_buff {
            get { return _contribute_buff; }
            set { _contribute_buff = value; }
        }
        private uint _time = default(uint);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time {
            get { return _time; }
            set { _time = value; }
        }
        private uint _idserver = default(uint);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idserver {
            get { return _idserver; }
            set { _idserver = value; }
        }
        private string _name = "";
        /// <summary>
        /// Defaults to "" rather than null, so a message without field 18 decodes with an empty
        /// name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Same lazy extension store as the other record types: a true createIfMissing allocates
        /// into extensionObject, and a false one may return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Nested enum whose ProtoEnum Value pins each wire number. Renaming a member keeps the
        /// wire form the same, but changing a Value alters it.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CONTRIBUTE_BUFF")]
        public enum CONTRIBUTE_BUFF {

            /// <summary>
            /// NONE is 1 rather than 0, so a zero held in this enum type would match no named
            /// member.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 1)]
            NONE = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEY", Value = 2)]
            MONEY = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"GOLD", Value = 3)]
            GOLD = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"CONTRIBUTE_BUFF_NUMBER", Value = 4)]
            CONTRIBUTE_BUFF_NUMBER = 4
        }

    }
}
