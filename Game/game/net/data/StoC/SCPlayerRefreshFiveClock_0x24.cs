/*
 * Protobuf-net message that bundles a broad refresh of player state into nineteen numbered fields.
 * Only result, next_refresh_time and recharge_activity_haveReward are required. Optional nested
 * objects are null when unset, optional scalars are omitted at their default, and repeated fields
 * sit in getter-only lists. Only the tag numbers tie this class to the wire, so they must stay
 * unique and unchanged. Unknown tags are kept in the extension object created on demand.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCPlayerRefreshFiveClock_0x24")]
    public class SCPlayerRefreshFiveClock_0x24 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get {return _result;}
            set {_result = value;}
        }
		
        /// <summary>
        /// Required like result, so it is written even when 0.
        /// </summary>
        private uint _next_refresh_time;
        [ProtoMember(2, IsRequired = true, Name="next_refresh_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_refresh_time
        {
            get {return _next_refresh_time;}
            set {_next_refresh_time = value;}
        }
		
        /// <summary>
        /// This field and the other nested objects (god_troops, sealmonsterinfo,
        /// festival_lottery_states) start null and are skipped while null, so readers must
        /// null-check each one.
        /// </summary>
        private ArenaChallengers _challengers = null;
        [DefaultValue(default(ArenaChallengers))]
        [ProtoMember(3, IsRequired = false, Name="challengers", DataFormat = DataFormat.Default)]
        public ArenaChallengers challengers
        {
            get {return _challengers;}
            set {_challengers = value;}
        }
		
        private GodTroops _god_troops = null;
        [DefaultValue(default(GodTroops))]
        [ProtoMember(4, IsRequired = false, Name="god_troops", DataFormat = DataFormat.Default)]
        public GodTroops god_troops
        {
            get {return _god_troops;}
            set {_god_troops = value;}
        }
		
        /// <summary>
        /// Getter-only list: the deserialiser adds decoded items to this existing instance, so
        /// merging into an object that already holds items appends rather than replaces. An empty
        /// list writes nothing, and no packing is requested, so each uint carries its own tag.
        /// </summary>
        private readonly List<uint> _chest = new List<uint>();
        [ProtoMember(5, Name="chest", DataFormat = DataFormat.TwosComplement)]
        public List<uint> chest
        {
			get { return _chest; }
        }
        
        /// <summary>
        /// Repeated message field: each element is written as its own length-delimited entry under
        /// tag 6, in list order.
        /// </summary>
        private readonly List<db_character_festival_consume> _fcs = new List<db_character_festival_consume>();
        [ProtoMember(6, Name="fcs", DataFormat = DataFormat.Default)]
        public List<db_character_festival_consume> fcs
        {
			get { return _fcs; }
        }
		
        private db_character_sealmonster_info _sealmonsterinfo = null;
        [DefaultValue(default(db_character_sealmonster_info))]
        [ProtoMember(7, IsRequired = false, Name="sealmonsterinfo", DataFormat = DataFormat.Default)]
        public db_character_sealmonster_info sealmonsterinfo
        {
            get {return _sealmonsterinfo;}
            set {_sealmonsterinfo = value;}
        }
        
        private readonly List<db_character_sealmonster_army> _sealmonsterarmy = new List<db_character_sealmonster_army>();
        [ProtoMember(8, Name="sealmonsterarmy", DataFormat = DataFormat.Default)]
        public List<db_character_sealmonster_army> sealmonsterarmy
        {
			get { return _sealmonsterarmy; }
        }
        
        /// <summary>
        /// Repeated Treasure messages under tag 9, appended on read like the other lists.
        /// </summary>
        private readonly List<Treasure> _heroautobonus = new List<Treasure>();
        [ProtoMember(9, Name="heroautobonus", DataFormat = DataFormat.Default)]
        public List<Treasure> heroautobonus
        {
			get { return _heroautobonus; }
        }
		
        /// <summary>
        /// False is the default and is not written, so absent and false read back the same.
        /// </summary>
        private bool _clearherotoken = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(10, IsRequired = false, Name="clearherotoken", DataFormat = DataFormat.Default)]
        public bool clearherotoken
        {
            get {return _clearherotoken;}
            set {_clearherotoken = value;}
        }
		
        private FestivalLotteryStates _festival_lottery_states = null;
        [DefaultValue(default(FestivalLotteryStates))]
        [ProtoMember(11, IsRequired = false, Name="festival_lottery_states", DataFormat = DataFormat.Default)]
        public FestivalLotteryStates festival_lottery_states
        {
            get {return _festival_lottery_states;}
            set {_festival_lottery_states = value;}
        }
		
        private bool _is_zhounianfanli_open = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(12, IsRequired = false, Name="is_zhounianfanli_open", DataFormat = DataFormat.Default)]
        public bool is_zhounianfanli_open
        {
            get {return _is_zhounianfanli_open;}
            set {_is_zhounianfanli_open = value;}
        }
		
        /// <summary>
        /// Uint list that follows the same append-on-read rule as chest.
        /// </summary>
        private readonly List<uint> _daily_ranking_type = new List<uint>();
        [ProtoMember(13, Name="daily_ranking_type", DataFormat = DataFormat.TwosComplement)]
        public List<uint> daily_ranking_type
        {
			get { return _daily_ranking_type; }
        }
		
        /// <summary>
        /// Repeated bools are not packed, so each flag costs a one-byte tag and a one-byte value;
        /// three flags take six bytes. Element order is kept on the wire.
        /// </summary>
        private readonly List<bool> _recharge_activity_open = new List<bool>();
        [ProtoMember(14, Name="recharge_activity_open", DataFormat = DataFormat.Default)]
        public List<bool> recharge_activity_open
        {
			get { return _recharge_activity_open; }
        }
		
        /// <summary>
        /// Uses the same unpacked encoding as recharge_activity_open, under tag 15.
        /// </summary>
        private readonly List<bool> _sevendayopening = new List<bool>();
        [ProtoMember(15, Name="sevendayopening", DataFormat = DataFormat.Default)]
        public List<bool> sevendayopening
        {
			get { return _sevendayopening; }
        }
        
        /// <summary>
        /// A signed int sent as a plain varint and required, so 0 is still written. A negative
        /// value takes ten bytes because two's-complement varints sign-extend to 64 bits.
        /// </summary>
        private int _recharge_activity_haveReward;
        [ProtoMember(16, IsRequired = true, Name="recharge_activity_haveReward", DataFormat = DataFormat.TwosComplement)]
        public int recharge_activity_haveReward
        {
            get {return _recharge_activity_haveReward;}
            set {_recharge_activity_haveReward = value;}
        }
		
        /// <summary>
        /// This uint and the ones at tags 18 and 19 are omitted when 0, so 0 and missing read back
        /// alike.
        /// </summary>
        private uint _trial_maze_stamina_buy_times = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(17, IsRequired = false, Name="trial_maze_stamina_buy_times", DataFormat = DataFormat.TwosComplement)]
        public uint trial_maze_stamina_buy_times
        {
            get {return _trial_maze_stamina_buy_times;}
            set {_trial_maze_stamina_buy_times = value;}
        }
		
        private uint _artifact_luck = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(18, IsRequired = false, Name="artifact_luck", DataFormat = DataFormat.TwosComplement)]
        public uint artifact_luck
        {
            get {return _artifact_luck;}
            set {_artifact_luck = value;}
        }
		
        private uint _today_is_forged = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(19, IsRequired = false, Name="today_is_forged", DataFormat = DataFormat.TwosComplement)]
        public uint today_is_forged
        {
            get {return _today_is_forged;}
            set {_today_is_forged = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
