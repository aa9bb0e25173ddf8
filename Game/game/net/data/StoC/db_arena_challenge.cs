/*
 * Carries one arena challenge row as a protobuf-net message: an id, a type code, bonus, a level
 * range, a fee, the champion's 64-bit id, a winning streak, and a champion start time. The nested
 * TYPE enum names the type codes, but the type member is an int, so the two are linked only by
 * casting. Zero values are omitted when serialized, and absent fields read back as zero.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_arena_challenge")]
    public class db_arena_challenge : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// TYPE is declared with ProtoEnum names and values 1 to 3. Because field 2 is an int, any
        /// integer decodes without error, including 0 when the field is absent, and 0 matches no
        /// TYPE member. Compare with (int)TYPE.GOLD or (int)TYPE.MONEY.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"TYPE")]
        public enum TYPE
        {
            [global::ProtoBuf.ProtoEnum(Name = @"GOLD", Value = 1)]
            GOLD = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEY", Value = 2)]
            MONEY = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"TYPE_NUMBER", Value = 3)]
            TYPE_NUMBER = 3
        }
    
        private uint _id = uint.MinValue;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// ZigZag keeps small negative codes to one byte. A type of 2 goes on the wire as 4.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _bonus = uint.MinValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bonus
        {
            get { return _bonus; }
            set { _bonus = value; }
        }
        /// <summary>
        /// level_limit_min and level_limit_max are independent fields, and nothing in this type
        /// checks that min is at most max. Both read as 0 when absent.
        /// </summary>
        private uint _level_limit_min = uint.MinValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level_limit_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level_limit_min
        {
            get { return _level_limit_min; }
            set { _level_limit_min = value; }
        }
        private uint _level_limit_max = uint.MinValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"level_limit_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level_limit_max
        {
            get { return _level_limit_max; }
            set { _level_limit_max = value; }
        }
        private uint _fee = uint.MinValue;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fee
        {
            get { return _fee; }
            set { _fee = value; }
        }
        /// <summary>
        /// The champion id is an unsigned 64-bit varint. 0 is the default and is dropped on
        /// serialize, so a champion_id of 0 reads the same as no champion_id at all.
        /// </summary>
        private ulong _champion_id = default(ulong);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"champion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong champion_id
        {
            get { return _champion_id; }
            set { _champion_id = value; }
        }
        private uint _winning_streak = uint.MinValue;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint winning_streak
        {
            get { return _winning_streak; }
            set { _winning_streak = value; }
        }
        /// <summary>
        /// A signed int in ZigZag form. 0 is the default and is not sent, so an unset start time
        /// decodes as 0.
        /// </summary>
        private int _champion_start_time = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"champion_start_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int champion_start_time
        {
            get { return _champion_start_time; }
            set { _champion_start_time = value; }
        }
        /// <summary>
        /// Gives protobuf-net access to the undeclared-field store in extensionObject, created only
        /// when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
