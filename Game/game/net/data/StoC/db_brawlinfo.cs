/*
 * Carries brawl state as a protobuf-net message: signed times and counters for the start, phases
 * and rounds, a player count, two heartening amounts, and four flags. Every integer member is a
 * ZigZag-encoded int, and every member is optional. Zero and false are left off the wire, and an
 * absent field decodes to the same value. Decoding therefore cannot tell an unset phase or round
 * from one set to 0.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_brawlinfo")]
    public class db_brawlinfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// ZigZag suits values that may be negative, but it doubles positive ones. A starttime of
        /// 64 is written as 128 and needs two varint bytes instead of one.
        /// </summary>
        private int _starttime = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"starttime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starttime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }
        /// <summary>
        /// last_phase and phase_time, like last_round and round_time after them, are separate
        /// fields. Nothing in the type keeps a phase or round number in step with its time.
        /// </summary>
        private int _last_phase = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"last_phase", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int last_phase
        {
            get { return _last_phase; }
            set { _last_phase = value; }
        }
        private int _phase_time = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"phase_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int phase_time
        {
            get { return _phase_time; }
            set { _phase_time = value; }
        }
        private int _last_round = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"last_round", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int last_round
        {
            get { return _last_round; }
            set { _last_round = value; }
        }
        private int _round_time = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"round_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int round_time
        {
            get { return _round_time; }
            set { _round_time = value; }
        }
        /// <summary>
        /// end_flag and the flags after it use the default bool encoding, and false is never
        /// written. A payload missing these fields therefore decodes with every flag false.
        /// </summary>
        private bool _end_flag = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"end_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool end_flag
        {
            get { return _end_flag; }
            set { _end_flag = value; }
        }
        private int _players = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int players
        {
            get { return _players; }
            set { _players = value; }
        }
        /// <summary>
        /// gold_heartening and money_heartening are plain signed counts with no bound checks here,
        /// and a negative value round-trips unchanged.
        /// </summary>
        private int _gold_heartening = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"gold_heartening", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_heartening
        {
            get { return _gold_heartening; }
            set { _gold_heartening = value; }
        }
        private int _money_heartening = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"money_heartening", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money_heartening
        {
            get { return _money_heartening; }
            set { _money_heartening = value; }
        }
        private bool _dayflag = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"dayflag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool dayflag
        {
            get { return _dayflag; }
            set { _dayflag = value; }
        }
        private bool _normal_team1 = default(bool);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"normal_team1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool normal_team1
        {
            get { return _normal_team1; }
            set { _normal_team1 = value; }
        }
        private bool _seed_team2 = default(bool);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"seed_team2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool seed_team2
        {
            get { return _seed_team2; }
            set { _seed_team2 = value; }
        }
        /// <summary>
        /// Exposes the undeclared-field store so protobuf-net can keep fields not in this contract
        /// when it re-serializes.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
