/*
 * Holds in-memory copies of database records: each public class has public fields and a Set method
 * that overwrites all of them from a matching db_ record, reading the member with the same name.
 * Set is the only behavior. It validates nothing, computes nothing, and shares no state between
 * classes, so calling it again replaces every value. Where Set writes through an explicit cast to
 * byte, sbyte, short or ushort, C#'s default unchecked context keeps only the low bits of an
 * out-of-range value instead of throwing. String fields take the record's string reference as it
 * is, so a null in the record stays null here.
 */
using Database;
using game.net.data.StoC;

namespace Database
{
    /// <summary>
    /// One arena challenge record. Set narrows id and type to byte and both level limits to ushort,
    /// and copies the rest unchanged. It does not check that level_limit_min is at most
    /// level_limit_max, so the pair is kept exactly as the record holds it.
    /// </summary>
    public class _arena_challenge
    {
        public byte id;
        public byte type;
        public uint bonus;
        public ushort level_limit_min;
        public ushort level_limit_max;
        public uint fee;
        public ulong champion_id;
        public uint winning_streak;
        /// <summary>
        /// This field is signed, unlike the unsigned bonus, fee and winning_streak fields. Set
        /// copies it without a cast, so a negative value in the record is kept as negative.
        /// </summary>
        public int champion_start_time;

        public void Set(db_arena_challenge d)
        {
			// With an unchecked cast, a source id of 260 becomes 4 (260 − 256), while values from
			// 0 to 255 pass through unchanged. The same applies to type on the next line.
			id = (byte)d.id;
			type = (byte)d.type;
			bonus = d.bonus;
			// A stored limit of 70000 would arrive here as 4464 (70000 − 65536), so limits above
			// 65535 do not survive the cast. The maximum on the next line behaves the same way.
			level_limit_min = (ushort)d.level_limit_min;
			level_limit_max = (ushort)d.level_limit_max;
			fee = d.fee;
			champion_id = d.champion_id;
			winning_streak = d.winning_streak;
			champion_start_time = d.champion_start_time;
        }
    }
    /// <summary>
    /// Pairs a uint id with a text value. Set copies both without conversion, and a null dan_string
    /// in the record leaves this field null.
    /// </summary>
    public class _arena_dan
    {
        public uint id;
        public string dan_string;

        public void Set(db_arena_dan d)
        {
			id = d.id;
			dan_string = d.dan_string;
        }
    }
    /// <summary>
    /// Keyed by the 64-bit iduser, which Set copies whole. auto_type is narrowed to byte, so only
    /// the low 8 bits of the stored value survive. last_convoy is copied as a signed int.
    /// </summary>
    public class _auto_convoy
    {
        public ulong iduser;
        public byte auto_type;
        public int last_convoy;

        public void Set(db_auto_convoy d)
        {
			iduser = d.iduser;
			auto_type = (byte)d.auto_type;
			last_convoy = d.last_convoy;
        }
    }
    /// <summary>
    /// Holds two unsigned 32-bit times per iduser, all copied with no cast. Set neither compares
    /// release_time with ban_time nor checks either against a clock.
    /// </summary>
    public class _ban_list
    {
        public ulong iduser;
        public uint ban_time;
        public uint release_time;

        public void Set(db_ban_list d)
        {
			iduser = d.iduser;
			ban_time = d.ban_time;
			release_time = d.release_time;
        }
    }
    /// <summary>
    /// Has no key field; Set fills it from a single db_brawlinfo record. last_phase and last_round
    /// go through sbyte casts, so they range from −128 to 127. The int counters and the four bool
    /// flags are copied unchanged.
    /// </summary>
    public class _brawlinfo
    {
        public int starttime;
        public sbyte last_phase;
        public int phase_time;
        public sbyte last_round;
        public int round_time;
        public bool end_flag;
        public int players;
        public int gold_heartening;
        public int money_heartening;
        public bool dayflag;
        public bool normal_team1;
        public bool seed_team2;

        public void Set(db_brawlinfo d)
        {
			starttime = d.starttime;
			// The unchecked sbyte cast turns 130 into −126 (130 − 256), while −1 stays −1.
			// last_round two lines below follows the same rule.
			last_phase = (sbyte)d.last_phase;
			phase_time = d.phase_time;
			last_round = (sbyte)d.last_round;
			round_time = d.round_time;
			end_flag = d.end_flag;
			players = d.players;
			gold_heartening = d.gold_heartening;
			money_heartening = d.money_heartening;
			dayflag = d.dayflag;
			normal_team1 = d.normal_team1;
			seed_team2 = d.seed_team2;
        }
    }
    /// <summary>
    /// The 64-bit id is copied whole. iddongtian, idcampaign and level are each cut to ushort, and
    /// myversion is cut to byte. over_time stays a uint, so its range differs from the signed
    /// over_time in _campaign_group.
    /// </summary>
    public class _campaign_entity
    {
        public ulong id;
        public ushort iddongtian;
        public ushort idcampaign;
        public ushort level;
        public bool emergency;
        public bool finished;
        public byte myversion;
        public uint over_time;

        public void Set(db_campaign_entity d)
        {
			id = d.id;
			iddongtian = (ushort)d.iddongtian;
			idcampaign = (ushort)d.idcampaign;
			level = (ushort)d.level;
			emergency = d.emergency;
			finished = d.finished;
			// Because of the byte cast, a stored 256 reads back as 0, so a value held here wraps
			// after 255.
			myversion = (byte)d.myversion;
			over_time = d.over_time;
        }
    }
    /// <summary>
    /// Identifies a troop by three byte-sized ids, each narrowed by a cast in Set, plus three flags
    /// copied unchanged. No relation between the flags is checked, so any combination of canattack,
    /// start and killed is accepted.
    /// </summary>
    public class _campaign_entity_troop
    {
        public byte idtroop;
        public byte idcategory;
        public byte idcategory_troop;
        public bool canattack;
        public bool start;
        public bool killed;

        public void Set(db_campaign_entity_troop d)
        {
			idtroop = (byte)d.idtroop;
			idcategory = (byte)d.idcategory;
			idcategory_troop = (byte)d.idcategory_troop;
			canattack = d.canattack;
			start = d.start;
			killed = d.killed;
        }
    }
    /// <summary>
    /// location is narrowed to byte. soldier stays a signed int, so Set passes zero or negative
    /// counts through without change.
    /// </summary>
    public class _campaign_entity_troop_army
    {
        public byte location;
        public bool attacked;
        public int soldier;

        public void Set(db_campaign_entity_troop_army d)
        {
			location = (byte)d.location;
			attacked = d.attacked;
			soldier = d.soldier;
        }
    }
    /// <summary>
    /// The group id stays a full uint. idcampaign and level_limit are cut to ushort, and
    /// enter_condition and member_count are cut to byte, so member_count cannot exceed 255 after
    /// Set.
    /// </summary>
    public class _campaign_group
    {
        public uint idcampaign_group;
        public ushort idcampaign;
        public ushort level_limit;
        public byte enter_condition;
        public byte member_count;
        public int over_time;
        public ulong owner;

        public void Set(db_campaign_group d)
        {
			idcampaign_group = d.idcampaign_group;
			idcampaign = (ushort)d.idcampaign;
			level_limit = (ushort)d.level_limit;
			enter_condition = (byte)d.enter_condition;
			// A stored 300 would read back as 44 (300 − 256) rather than raising an error.
			member_count = (byte)d.member_count;
			over_time = d.over_time;
			owner = d.owner;
        }
    }
    /// <summary>
    /// Holds three last-report strings and three numbered score/report pairs (0, 1, 2), all copied
    /// independently. Set does not sort the pairs or check that a score has a matching non-null
    /// string. Only idcampaign, idtroop and star_level go through casts.
    /// </summary>
    public class _campaign_troop_report
    {
        public ushort idcampaign;
        public byte idtroop;
        public byte star_level;
        public string report_min_time;
        public string report_last1;
        public string report_last2;
        public string report_last3;
        /// <summary>
        /// This score pairs with report_min_battle_score0 below, and the same pattern repeats for
        /// suffixes 1 and 2. Set copies each half separately, so the pairs stay aligned only as far
        /// as the record's values are.
        /// </summary>
        public uint report_min_battle_score_score0;
        public string report_min_battle_score0;
        public uint report_min_battle_score_score1;
        public string report_min_battle_score1;
        public uint report_min_battle_score_score2;
        public string report_min_battle_score2;
        public bool fk_bonus_get;
        public uint ZONEID;

        public void Set(db_campaign_troop_report d)
        {
			idcampaign = (ushort)d.idcampaign;
			idtroop = (byte)d.idtroop;
			star_level = (byte)d.star_level;
			report_min_time = d.report_min_time;
			report_last1 = d.report_last1;
			report_last2 = d.report_last2;
			report_last3 = d.report_last3;
			report_min_battle_score_score0 = d.report_min_battle_score_score0;
			report_min_battle_score0 = d.report_min_battle_score0;
			report_min_battle_score_score1 = d.report_min_battle_score_score1;
			report_min_battle_score1 = d.report_min_battle_score1;
			report_min_battle_score_score2 = d.report_min_battle_score_score2;
			report_min_battle_score2 = d.report_min_battle_score2;
			fk_bonus_get = d.fk_bonus_get;
			ZONEID = d.ZONEID;
        }
    }
    /// <summary>
    /// Every field is copied without a cast. iduser and time are signed int here, unlike the ulong
    /// user ids and uint times elsewhere in this namespace. The three strings keep any null from
    /// the record.
    /// </summary>
    public class _cdn_test
    {
        public int idcdn_test;
        public int iduser;
        public int time;
        public string cdn;
        public string asset;
        public string result;
        public int speed;

        public void Set(db_cdn_test d)
        {
			idcdn_test = d.idcdn_test;
			iduser = d.iduser;
			time = d.time;
			cdn = d.cdn;
			asset = d.asset;
			result = d.result;
			speed = d.speed;
        }
    }
    /// <summary>
    /// The widest record here: ids, currencies, timers, counters, versions and flags for one
    /// character. Set copies each field from the same-named member of d. Many go through byte,
    /// sbyte, short or ushort casts; the rest are copied unchanged. Nothing is derived from other
    /// fields, so related values such as gold, bind_gold, gold_ios and gold_android are kept
    /// exactly as stored.
    /// </summary>
    public class _character
    {
        public ulong id;
        public ulong ACCID;
        /// <summary>
        /// PLATFORMID is narrowed to ushort in Set, while ZONEID beside it stays a full uint.
        /// </summary>
        public ushort PLATFORMID;
        public uint ZONEID;
        public uint OFFLINETIME;
        public uint register_time;
        public uint last_login;
        public string name;
        public bool gm;
        public bool sex;
        public byte idstyle;
        public byte vip_level;
        public int icon;
        public int experience;
        public short level;
        public short strength;
        public short leadership;
        public short power;
        public short stamina;
        public short energy;
        /// <summary>
        /// gold, bind_gold and money are signed ints copied without a cast, so a negative stored
        /// balance stays negative.
        /// </summary>
        public int gold;
        public int bind_gold;
        public int money;
        public int practice;
        public int last_change_army;
        public int train_fatigue;
        public int last_train_time;
        public byte city_style;
        public byte treasure_count;
        public byte treasure_filter_count;
        public bool treasure_filter;
        public int spirit_food;
        public int enchant_stone;
        public int mana;
        public int stone;
        public uint reputation;
        public uint nation_reputation;
        public int train_capable;
        /// <summary>
        /// Both slot counts are ushort and are capped at 65535 by the cast in Set. No sum or limit
        /// between them is enforced.
        /// </summary>
        public ushort bagslots;
        public ushort bagslot_buy;
        public ushort idcampaign;
        public byte rank;
        public byte nation_side;
        public int nation_ranking;
        public int nation_contribution;
        public int patrol_times;
        public int patrol_refresh;
        public int patrol_event;
        public int patrol_last_event;
        public int patrol_today;
        public int patrol_point;
        public int patrol_last_time;
        public int next_dongtian_time;
        /// <summary>
        /// These ulong values have the same width as _campaign_entity.id. Set copies them whole
        /// with no narrowing, unlike the ushort idcampaign above.
        /// </summary>
        public ulong campaign_entity_single;
        public ulong campaign_entity_multi;
        public int campaign_entity_single_mana;
        public int campaign_entity_multi_mana;
        public int campaign_entity_single_mana_max;
        public int campaign_entity_multi_mana_max;
        public int act1_refresh_time;
        public int act2_refresh_time;
        public int act3_refresh_time;
        public int act4_refresh_time;
        /// <summary>
        /// This field is a signed int here, whereas _campaign_group.idcampaign_group is a uint. A
        /// value above 2147483647 held in one would not fit in the other.
        /// </summary>
        public int idcampaign_group;
        public int campaign_group_location;
        /// <summary>
        /// Strings are immutable, so a later reassignment of the record's field does not alter this
        /// one. A null in the record stays null.
        /// </summary>
        public string managather_cards;
        public int managather_times;
        public int managather_refresh;
        public int pvp_point;
        public int pvp_rob_time;
        public int pvp_siege_time;
        public ulong pvp_siege;
        public int patrol_specialtimes;
        public int special_card1;
        public int special_card2;
        public int special_card3;
        public int managather_cardtoday;
        public int special_card1value;
        public int special_card2value;
        public int special_card3value;
        public int managather_buytimes;
        public int managather_nextcard;
        public uint last_refresh_time;
        public int battle_fail_count;
        public uint last_command_time;
        public int heaven_hp;
        public int heaven_hp_time;
        public byte campaign_version;
        public sbyte resource_take_count;
        public sbyte resource_rob_count;
        public byte last_faction_level;
        public uint next_resource_time;
        public int resource_rob_time;
        public int max_level;
        public int stamina_buy_count;
        public int energy_buy_count;
        public int rank_list_level;
        public int rank_list_campaign;
        public int rank_list_instance;
        public int rank_list_total_gen_level;
        public int rank_list_pvp_point;
        public int rank_list_guild_level;
        public int rank_list_guild_rep;
        public int gold_training_today;
        public int dongtian_speedup_today;
        public int general_carry_slot_bought;
        public int last_levelup_time;
        public ushort quest_version;
        public ushort activity_version;
        public int generalsoul_blue;
        public int generalsoul_purple;
        public int generalsoul_orange;
        public int generalsoul_red;
        public ushort star_tech;
        public ushort building_quest_version;
        public uint next_monster_time;
        public uint online_accumulated_time;
        public bool anti_addicted_on;
        public byte god_challenge_level;
        public byte god_bonus_today;
        public byte generalsoul_blue_times;
        public byte generalsoul_purple_times;
        public byte generalsoul_orange_times;
        public byte artifact_remind;
        public byte monster_assist_count;
        /// <summary>
        /// last_battle_score, pay and the two consume totals are unsigned and copied unchanged.
        /// They cannot hold a negative value even when the signed currency fields above do.
        /// </summary>
        public uint last_battle_score;
        public uint pay;
        public uint money_consume;
        public uint gold_consume;
        public uint online_time;
        public uint noreg_end_time;
        public uint notalk_end_time;
        public ushort client_version;
        public ushort campaign_progress;
        public ushort anecdote_elite_progress;
        public byte troop_try_count;
        public byte troop_elite_try_count;
        public byte abnormal_monster_ratio;
        public bool quiz_assist;
        public uint meditation_start;
        public uint meditation_exp;
        public uint next_demon_time;
        public bool newbie_gift;
        public byte purple_gen_award;
        public ushort reputation_level;
        public uint next_stamina_time;
        public int sliver_pick;
        public short gold_pick_times;
        public sbyte enchant_double;
        public sbyte buy_silverpick;
        public uint battle_score;
        public uint battle_initiative;
        public int gem_shard;
        public int gem_essence;
        public ushort shop_open;
        public bool anecdote_new;
        public bool amulet_new;
        public uint last_mystery_shop_refresh;
        public bool building_immediate;
        public uint genquest_version;
        public uint hardcode_version;
        public ushort next_dummy_challenge_level;
        public short practice_exchange;
        public short practice_exchange_gold;
        public int skill_point;
        public byte quest22;
        public bool add_favorite;
        public int fruit1;
        public int fruit2;
        public int fruit3;
        public int fruit4;
        public int fruit5;
        public sbyte gold_fruit;
        public ushort sdcampaign_version;
        public byte quest69;
        public bool enchant_dragon_protect;
        public byte enchant_no_dragon;
        public byte enchant_no_dragon_silver;
        public uint hero_token;
        public uint hero_token_time;
        public int dark_iron;
        public byte equipment_forge;
        public sbyte hequ_online_gift;
        public int diamond;
        public int talent_times;
        public int talent_buy_times;
        public byte talent_battling;
        public byte purple_gen_free;
        public uint login_days;
        public uint daily_ranking_param1;
        public uint daily_ranking_param2;
        public uint daily_ranking_rank1;
        public uint daily_ranking_rank2;
        /// <summary>
        /// These per-platform amounts are signed ints kept apart from gold. Set copies each on its
        /// own and never sums or compares them.
        /// </summary>
        public int gold_ios;
        public int gold_android;
        public short anecdote_hero_try;
        public short anecdote_hero_buy;
        public uint online_seconds;
        public byte firstday_exp;
        public byte firstcharge_bonus;
        /// <summary>
        /// pc_online_seconds is copied independently of online_seconds above. The two uint counters
        /// are never reconciled by Set.
        /// </summary>
        public uint pc_online_seconds;
        public byte pc_awards_got;
        public sbyte online_times_got;
        public byte first_order_bonus;
        public uint checkin_times;
        public byte checkin_today;
        public byte sp_general_event_type;
        public int high_stone;
        public uint artifact_luck;
        public uint high_stone_buy_times;
        public uint general_public_exp;
        public uint general_star_challenge_free_times;
        public uint general_star_challenge_times;

        /// <summary>
        /// Assignment order follows declaration order and has no effect on the result, because no
        /// line reads a field written earlier in the method.
        /// </summary>
        public void Set(db_character d)
        {
			id = d.id;
			ACCID = d.ACCID;
			PLATFORMID = (ushort)d.PLATFORMID;
			ZONEID = d.ZONEID;
			OFFLINETIME = d.OFFLINETIME;
			register_time = d.register_time;
			last_login = d.last_login;
			name = d.name;
			gm = d.gm;
			sex = d.sex;
			idstyle = (byte)d.idstyle;
			vip_level = (byte)d.vip_level;
			icon = d.icon;
			experience = d.experience;
			// level and the five stats after it are signed 16-bit values. A stored 40000 would
			// become −25536 (40000 − 65536), while values up to 32767 are unchanged.
			level = (short)d.level;
			strength = (short)d.strength;
			leadership = (short)d.leadership;
			power = (short)d.power;
			stamina = (short)d.stamina;
			energy = (short)d.energy;
			gold = d.gold;
			bind_gold = d.bind_gold;
			money = d.money;
			practice = d.practice;
			last_change_army = d.last_change_army;
			train_fatigue = d.train_fatigue;
			last_train_time = d.last_train_time;
			city_style = (byte)d.city_style;
			treasure_count = (byte)d.treasure_count;
			treasure_filter_count = (byte)d.treasure_filter_count;
			treasure_filter = d.treasure_filter;
			spirit_food = d.spirit_food;
			enchant_stone = d.enchant_stone;
			mana = d.mana;
			stone = d.stone;
			reputation = d.reputation;
			nation_reputation = d.nation_reputation;
			train_capable = d.train_capable;
			bagslots = (ushort)d.bagslots;
			bagslot_buy = (ushort)d.bagslot_buy;
			idcampaign = (ushort)d.idcampaign;
			rank = (byte)d.rank;
			nation_side = (byte)d.nation_side;
			nation_ranking = d.nation_ranking;
			nation_contribution = d.nation_contribution;
			patrol_times = d.patrol_times;
			patrol_refresh = d.patrol_refresh;
			patrol_event = d.patrol_event;
			patrol_last_event = d.patrol_last_event;
			patrol_today = d.patrol_today;
			patrol_point = d.patrol_point;
			patrol_last_time = d.patrol_last_time;
			next_dongtian_time = d.next_dongtian_time;
			campaign_entity_single = d.campaign_entity_single;
			campaign_entity_multi = d.campaign_entity_multi;
			campaign_entity_single_mana = d.campaign_entity_single_mana;
			campaign_entity_multi_mana = d.campaign_entity_multi_mana;
			campaign_entity_single_mana_max = d.campaign_entity_single_mana_max;
			campaign_entity_multi_mana_max = d.campaign_entity_multi_mana_max;
			act1_refresh_time = d.act1_refresh_time;
			act2_refresh_time = d.act2_refresh_time;
			act3_refresh_time = d.act3_refresh_time;
			act4_refresh_time = d.act4_refresh_time;
			idcampaign_group = d.idcampaign_group;
			campaign_group_location = d.campaign_group_location;
			managather_cards = d.managather_cards;
			managather_times = d.managather_times;
			managather_refresh = d.managather_refresh;
			pvp_point = d.pvp_point;
			pvp_rob_time = d.pvp_rob_time;
			pvp_siege_time = d.pvp_siege_time;
			pvp_siege = d.pvp_siege;
			patrol_specialtimes = d.patrol_specialtimes;
			special_card1 = d.special_card1;
			special_card2 = d.special_card2;
			special_card3 = d.special_card3;
			managather_cardtoday = d.managather_cardtoday;
			special_card1value = d.special_card1value;
			special_card2value = d.special_card2value;
			special_card3value = d.special_card3value;
			managather_buytimes = d.managather_buytimes;
			managather_nextcard = d.managather_nextcard;
			last_refresh_time = d.last_refresh_time;
			battle_fail_count = d.battle_fail_count;
			last_command_time = d.last_command_time;
			heaven_hp = d.heaven_hp;
			heaven_hp_time = d.heaven_hp_time;
			campaign_version = (byte)d.campaign_version;
			// resource_take_count and resource_rob_count are sbyte, so this cast maps a stored 200
			// to −56 (200 − 256). Counts therefore stay within −128 to 127.
			resource_take_count = (sbyte)d.resource_take_count;
			resource_rob_count = (sbyte)d.resource_rob_count;
			last_faction_level = (byte)d.last_faction_level;
			next_resource_time = d.next_resource_time;
			resource_rob_time = d.resource_rob_time;
			max_level = d.max_level;
			stamina_buy_count = d.stamina_buy_count;
			energy_buy_count = d.energy_buy_count;
			rank_list_level = d.rank_list_level;
			rank_list_campaign = d.rank_list_campaign;
			rank_list_instance = d.rank_list_instance;
			rank_list_total_gen_level = d.rank_list_total_gen_level;
			rank_list_pvp_point = d.rank_list_pvp_point;
			rank_list_guild_level = d.rank_list_guild_level;
			rank_list_guild_rep = d.rank_list_guild_rep;
			gold_training_today = d.gold_training_today;
			dongtian_speedup_today = d.dongtian_speedup_today;
			general_carry_slot_bought = d.general_carry_slot_bought;
			last_levelup_time = d.last_levelup_time;
			quest_version = (ushort)d.quest_version;
			activity_version = (ushort)d.activity_version;
			generalsoul_blue = d.generalsoul_blue;
			generalsoul_purple = d.generalsoul_purple;
			generalsoul_orange = d.generalsoul_orange;
			generalsoul_red = d.generalsoul_red;
			star_tech = (ushort)d.star_tech;
			building_quest_version = (ushort)d.building_quest_version;
			next_monster_time = d.next_monster_time;
			online_accumulated_time = d.online_accumulated_time;
			anti_addicted_on = d.anti_addicted_on;
			god_challenge_level = (byte)d.god_challenge_level;
			god_bonus_today = (byte)d.god_bonus_today;
			generalsoul_blue_times = (byte)d.generalsoul_blue_times;
			generalsoul_purple_times = (byte)d.generalsoul_purple_times;
			generalsoul_orange_times = (byte)d.generalsoul_orange_times;
			artifact_remind = (byte)d.artifact_remind;
			monster_assist_count = (byte)d.monster_assist_count;
			last_battle_score = d.last_battle_score;
			pay = d.pay;
			money_consume = d.money_consume;
			gold_consume = d.gold_consume;
			online_time = d.online_time;
			noreg_end_time = d.noreg_end_time;
			notalk_end_time = d.notalk_end_time;
			client_version = (ushort)d.client_version;
			campaign_progress = (ushort)d.campaign_progress;
			anecdote_elite_progress = (ushort)d.anecdote_elite_progress;
			troop_try_count = (byte)d.troop_try_count;
			troop_elite_try_count = (byte)d.troop_elite_try_count;
			abnormal_monster_ratio = (byte)d.abnormal_monster_ratio;
			quiz_assist = d.quiz_assist;
			meditation_start = d.meditation_start;
			meditation_exp = d.meditation_exp;
			next_demon_time = d.next_demon_time;
			newbie_gift = d.newbie_gift;
			purple_gen_award = (byte)d.purple_gen_award;
			reputation_level = (ushort)d.reputation_level;
			next_stamina_time = d.next_stamina_time;
			sliver_pick = d.sliver_pick;
			gold_pick_times = (short)d.gold_pick_times;
			// enchant_double and buy_silverpick share the sbyte range, so a stored 255 becomes −1.
			enchant_double = (sbyte)d.enchant_double;
			buy_silverpick = (sbyte)d.buy_silverpick;
			battle_score = d.battle_score;
			battle_initiative = d.battle_initiative;
			gem_shard = d.gem_shard;
			gem_essence = d.gem_essence;
			shop_open = (ushort)d.shop_open;
			anecdote_new = d.anecdote_new;
			amulet_new = d.amulet_new;
			last_mystery_shop_refresh = d.last_mystery_shop_refresh;
			building_immediate = d.building_immediate;
			genquest_version = d.genquest_version;
			hardcode_version = d.hardcode_version;
			next_dummy_challenge_level = (ushort)d.next_dummy_challenge_level;
			practice_exchange = (short)d.practice_exchange;
			practice_exchange_gold = (short)d.practice_exchange_gold;
			skill_point = d.skill_point;
			quest22 = (byte)d.quest22;
			add_favorite = d.add_favorite;
			fruit1 = d.fruit1;
			fruit2 = d.fruit2;
			fruit3 = d.fruit3;
			fruit4 = d.fruit4;
			fruit5 = d.fruit5;
			// gold_fruit is the only sbyte among the fruit fields. fruit1 to fruit5 above are
			// copied as full ints.
			gold_fruit = (sbyte)d.gold_fruit;
			sdcampaign_version = (ushort)d.sdcampaign_version;
			quest69 = (byte)d.quest69;
			enchant_dragon_protect = d.enchant_dragon_protect;
			enchant_no_dragon = (byte)d.enchant_no_dragon;
			enchant_no_dragon_silver = (byte)d.enchant_no_dragon_silver;
			hero_token = d.hero_token;
			hero_token_time = d.hero_token_time;
			dark_iron = d.dark_iron;
			equipment_forge = (byte)d.equipment_forge;
			hequ_online_gift = (sbyte)d.hequ_online_gift;
			diamond = d.diamond;
			talent_times = d.talent_times;
			talent_buy_times = d.talent_buy_times;
			talent_battling = (byte)d.talent_battling;
			purple_gen_free = (byte)d.purple_gen_free;
			login_days = d.login_days;
			daily_ranking_param1 = d.daily_ranking_param1;
			daily_ranking_param2 = d.daily_ranking_param2;
			daily_ranking_rank1 = d.daily_ranking_rank1;
			daily_ranking_rank2 = d.daily_ranking_rank2;
			gold_ios = d.gold_ios;
			gold_android = d.gold_android;
			anecdote_hero_try = (short)d.anecdote_hero_try;
			anecdote_hero_buy = (short)d.anecdote_hero_buy;
			online_seconds = d.online_seconds;
			firstday_exp = (byte)d.firstday_exp;
			firstcharge_bonus = (byte)d.firstcharge_bonus;
			pc_online_seconds = d.pc_online_seconds;
			pc_awards_got = (byte)d.pc_awards_got;
			online_times_got = (sbyte)d.online_times_got;
			first_order_bonus = (byte)d.first_order_bonus;
			checkin_times = d.checkin_times;
			checkin_today = (byte)d.checkin_today;
			sp_general_event_type = (byte)d.sp_general_event_type;
			high_stone = d.high_stone;
			artifact_luck = d.artifact_luck;
			high_stone_buy_times = d.high_stone_buy_times;
			general_public_exp = d.general_public_exp;
			general_star_challenge_free_times = d.general_star_challenge_free_times;
			general_star_challenge_times = d.general_star_challenge_times;
        }
    }
    /// <summary>
    /// idachievement is cast to ushort, so ids above 65535 wrap. acquire_time is a uint copied as
    /// is.
    /// </summary>
    public class _character_achievement
    {
        public ushort idachievement;
        public uint acquire_time;

        public void Set(db_character_achievement d)
        {
			idachievement = (ushort)d.idachievement;
			acquire_time = d.acquire_time;
        }
    }
    /// <summary>
    /// idactivity and condition_param are each narrowed to byte. refresh_time stays signed, unlike
    /// the uint refresh in _character_activity_reward.
    /// </summary>
    public class _character_activity
    {
        public byte idactivity;
        public byte condition_param;
        public int refresh_time;

        public void Set(db_character_activity d)
        {
			idactivity = (byte)d.idactivity;
			condition_param = (byte)d.condition_param;
			refresh_time = d.refresh_time;
        }
    }
    /// <summary>
    /// idact_reward is cut to byte, while refresh and finished_flag are copied unchanged. Set does
    /// not tie the flag to the time value.
    /// </summary>
    public class _character_activity_reward
    {
        public byte idact_reward;
        public uint refresh;
        public bool finished_flag;

        public void Set(db_character_activity_reward d)
        {
			idact_reward = (byte)d.idact_reward;
			refresh = d.refresh;
			finished_flag = d.finished_flag;
        }
    }
    /// <summary>
    /// The amulet's own id, template and slot are bytes, while the four suit-effect ids and the
    /// general template id are ushort. Set casts each of the eight fields independently, so a slot
    /// of 256 in the record would be stored as 0.
    /// </summary>
    public class _character_amulet
    {
        public byte id;
        public byte idamulet_template;
        public byte slot;
        public ushort idsuit_effect1;
        public ushort idsuit_effect2;
        public ushort idsuit_effect3;
        public ushort idsuit_effect4;
        public ushort idgeneral_template;

        public void Set(db_character_amulet d)
        {
			id = (byte)d.id;
			idamulet_template = (byte)d.idamulet_template;
			slot = (byte)d.slot;
			idsuit_effect1 = (ushort)d.idsuit_effect1;
			idsuit_effect2 = (ushort)d.idsuit_effect2;
			idsuit_effect3 = (ushort)d.idsuit_effect3;
			idsuit_effect4 = (ushort)d.idsuit_effect4;
			idgeneral_template = (ushort)d.idgeneral_template;
        }
    }
    /// <summary>
    /// finish is narrowed to byte. The two uint times are copied as stored, and Set does not check
    /// any ordering between them.
    /// </summary>
    public class _character_anecdote_reward
    {
        public ushort idcampaign;
        public byte finish;
        public uint finish_time;
        public uint got_time;

        public void Set(db_character_anecdote_reward d)
        {
			idcampaign = (ushort)d.idcampaign;
			finish = (byte)d.finish;
			finish_time = d.finish_time;
			got_time = d.got_time;
        }
    }
    /// <summary>
    /// monster_difficulty is the only sbyte here, so negative values survive while a stored 128
    /// would read as −128. signature is a string kept as given, and the two signed int times are
    /// copied unchanged.
    /// </summary>
    public class _character_area
    {
        public byte idworld_city;
        public byte style;
        public ushort idarea;
        public byte location;
        public sbyte monster_difficulty;
        public string signature;
        public int disappear_time;
        public int next_refresh_time;

        public void Set(db_character_area d)
        {
			idworld_city = (byte)d.idworld_city;
			style = (byte)d.style;
			idarea = (ushort)d.idarea;
			location = (byte)d.location;
			monster_difficulty = (sbyte)d.monster_difficulty;
			signature = d.signature;
			disappear_time = d.disappear_time;
			next_refresh_time = d.next_refresh_time;
        }
    }
    /// <summary>
    /// rank keeps a full uint, but winning_streak, new_count and money are ushort, so a streak of
    /// 65536 in the record reads back as 0 after the cast. _arena_challenge.winning_streak is a
    /// uint, so the two fields do not share a range.
    /// </summary>
    public class _character_arena
    {
        public uint rank;
        public byte challenge_count;
        public byte challenge_buy;
        public byte reputation;
        public ushort winning_streak;
        public ushort new_count;
        public ushort money;
        public byte got;

        public void Set(db_character_arena d)
        {
			rank = d.rank;
			challenge_count = (byte)d.challenge_count;
			challenge_buy = (byte)d.challenge_buy;
			reputation = (byte)d.reputation;
			winning_streak = (ushort)d.winning_streak;
			new_count = (ushort)d.new_count;
			money = (ushort)d.money;
			got = (byte)d.got;
        }
    }
    /// <summary>
    /// Two uint values copied straight across, with no cast or check.
    /// </summary>
    public class _character_arena_bonus
    {
        public uint time;
        public uint rank;

        public void Set(db_character_arena_bonus d)
        {
			time = d.time;
			rank = d.rank;
        }
    }
    /// <summary>
    /// Both ulong ids are copied whole. The two flags are independent, so isattack and iswin can
    /// take any of four combinations.
    /// </summary>
    public class _character_arena_report
    {
        public ulong idother;
        public ulong idbattle_report;
        public uint rank;
        public uint time;
        public bool isattack;
        public bool iswin;

        public void Set(db_character_arena_report d)
        {
			idother = d.idother;
			idbattle_report = d.idbattle_report;
			rank = d.rank;
			time = d.time;
			isattack = d.isattack;
			iswin = d.iswin;
        }
    }
    /// <summary>
    /// Both values are cast to ushort, so each keeps only the low 16 bits of the record's value.
    /// </summary>
    public class _character_army_star
    {
        public ushort army_id;
        public ushort star;

        public void Set(db_character_army_star d)
        {
			army_id = (ushort)d.army_id;
			star = (ushort)d.star;
        }
    }
    /// <summary>
    /// Both template ids are narrowed to ushort, so a stored 65537 would read back as 1.
    /// </summary>
    public class _character_armytype
    {
        public ushort idarmy_template;
        public ushort idskill_upgrade;

        public void Set(db_character_armytype d)
        {
			idarmy_template = (ushort)d.idarmy_template;
			idskill_upgrade = (ushort)d.idskill_upgrade;
        }
    }
    /// <summary>
    /// level is a signed short but level_advanced is an unsigned ushort, and Set casts them
    /// separately. A stored −1 stays −1 in level but would become 65535 in level_advanced.
    /// </summary>
    public class _character_artifact
    {
        public ushort idartifact_template;
        public short level;
        public ushort idgeneral_template;
        public ushort level_advanced;
        public uint exp_pool;
        public byte forge_level;

        public void Set(db_character_artifact d)
        {
			idartifact_template = (ushort)d.idartifact_template;
			level = (short)d.level;
			idgeneral_template = (ushort)d.idgeneral_template;
			level_advanced = (ushort)d.level_advanced;
			exp_pool = d.exp_pool;
			forge_level = (byte)d.forge_level;
        }
    }
    /// <summary>
    /// idartifact_template is a byte here but a ushort in _character_artifact, so template ids
    /// above 255 are cut when set through this class. today_isforged is narrowed to byte as well.
    /// </summary>
    public class _character_artifact_forge
    {
        public byte idartifact_template;
        public uint forge_experience;
        public byte today_isforged;

        public void Set(db_character_artifact_forge d)
        {
			idartifact_template = (byte)d.idartifact_template;
			forge_experience = d.forge_experience;
			today_isforged = (byte)d.today_isforged;
        }
    }
    /// <summary>
    /// eventid and autolevel are each cast to byte, so values from 0 to 255 pass through and larger
    /// ones wrap.
    /// </summary>
    public class _character_autoevent
    {
        public byte eventid;
        public byte autolevel;

        public void Set(db_character_autoevent d)
        {
			eventid = (byte)d.eventid;
			autolevel = (byte)d.autolevel;
        }
    }
    /// <summary>
    /// Holds three param/type pairs as ints, copied unchanged; only id is narrowed to byte. Each
    /// pair stays aligned by its suffix only because Set copies all six fields from the matching
    /// members.
    /// </summary>
    public class _character_batch_forge
    {
        public byte id;
        public int param1;
        public int param2;
        public int param3;
        public int type1;
        public int type2;
        public int type3;

        public void Set(db_character_batch_forge d)
        {
			id = (byte)d.id;
			param1 = d.param1;
			param2 = d.param2;
			param3 = d.param3;
			type1 = d.type1;
			type2 = d.type2;
			type3 = d.type3;
        }
    }
    /// <summary>
    /// Holds a 64-bit report id, a uint timestamp and a desc string. saved and show_public are
    /// separate flags, and no rule ties one to the other.
    /// </summary>
    public class _character_battle_report
    {
        public ulong idbattle_report;
        public uint timestamp;
        public string desc;
        public bool saved;
        public bool show_public;

        public void Set(db_character_battle_report d)
        {
			idbattle_report = d.idbattle_report;
			timestamp = d.timestamp;
			desc = d.desc;
			saved = d.saved;
			show_public = d.show_public;
        }
    }
    /// <summary>
    /// Two ulong values copied whole, with no check that they differ.
    /// </summary>
    public class _character_blacklist
    {
        public ulong id;
        public ulong black;

        public void Set(db_character_blacklist d)
        {
			id = d.id;
			black = d.black;
        }
    }
    /// <summary>
    /// type, param1 and param2 are strings, so Set does no parsing. Callers read back whatever
    /// text, or null, the record holds.
    /// </summary>
    public class _character_bonus
    {
        public uint id;
        public string type;
        public string param1;
        public string param2;

        public void Set(db_character_bonus d)
        {
			id = d.id;
			type = d.type;
			param1 = d.param1;
			param2 = d.param2;
        }
    }
    /// <summary>
    /// win_count and win_streak are bytes and rank is a ushort, each set through a cast. refresh
    /// and refresh_miss are uint values copied as stored, and miss is a plain flag.
    /// </summary>
    public class _character_brawl
    {
        public byte win_count;
        public byte win_streak;
        public ushort rank;
        public uint refresh;
        public uint refresh_miss;
        public bool miss;

        public void Set(db_character_brawl d)
        {
			win_count = (byte)d.win_count;
			win_streak = (byte)d.win_streak;
			rank = (ushort)d.rank;
			refresh = d.refresh;
			refresh_miss = d.refresh_miss;
			miss = d.miss;
        }
    }
}
