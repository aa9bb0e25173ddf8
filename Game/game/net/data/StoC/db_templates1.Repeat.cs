/*
 * Holds every template table that DBTSerializer1.Read fills. Each table is a get-only List created
 * together with the object and tagged with the ProtoMember number that Read's switch uses for it.
 * The class also keeps an extension slot for fields that have no case. Every backing field is
 * readonly and no property has a setter, so each getter returns the same list for the life of the
 * instance, and decoding adds rows to that list in place. Fields without a case are kept through
 * IExtensible in extensionObject instead of being dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{

    /// <summary>
    /// ProtoContract marks the class for protobuf-net. Serializable also lets .NET runtime
    /// serialization handle its fields, including the extension slot at the end.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class db_templates1 : IExtensible
    {
        /// <summary>
        /// Field 1, filled by case 1 of DBTSerializer1.Read. The field is readonly and created with
        /// the object, so the achievements list is never swapped out, and db_achievement rows are
        /// added to it in place.
        /// </summary>
        private readonly List<db_achievement> _achievements = new List<db_achievement>();
        /// <summary>
        /// DefaultValue(null) sits on a property whose getter returns the list created with the
        /// object, so reading it gives an empty list rather than null when no field 1 rows arrived.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(1, DataFormat = DataFormat.TwosComplement)]
        public List<db_achievement> achievements
        {
            get
            {
                // Returns the stored list itself, not a copy, so rows the reader appends are seen
                // by every later caller.
                return this._achievements;
            }
        }

        /// <summary>
        /// Tag 2: each db_action sub-message under this number becomes one appended row, in wire
        /// order.
        /// </summary>
        private readonly List<db_action> _actions = new List<db_action>();
        [DefaultValue(null)]
        [ProtoMember(2, DataFormat = DataFormat.TwosComplement)]
        public List<db_action> actions
        {
            get
            {
                return this._actions;
            }
        }

        /// <summary>
        /// Holds the rows read under field 3. A later, separate run of field 3 appends after the
        /// earlier db_activity rows instead of replacing them.
        /// </summary>
        private readonly List<db_activity> _activitys = new List<db_activity>();
        [DefaultValue(null)]
        [ProtoMember(3, DataFormat = DataFormat.TwosComplement)]
        public List<db_activity> activitys
        {
            get
            {
                return this._activitys;
            }
        }

        /// <summary>
        /// Keep ProtoMember 4 in step with case 4 in Read, which is what decodes these
        /// db_activity_rank rows.
        /// </summary>
        private readonly List<db_activity_rank> _activity_ranks = new List<db_activity_rank>();
        [DefaultValue(null)]
        [ProtoMember(4, DataFormat = DataFormat.TwosComplement)]
        public List<db_activity_rank> activity_ranks
        {
            get
            {
                return this._activity_ranks;
            }
        }

        /// <summary>
        /// Empty on a new instance, and stays empty when a message carries no field 5 for
        /// db_activity_reward.
        /// </summary>
        private readonly List<db_activity_reward> _activity_rewards = new List<db_activity_reward>();
        [DefaultValue(null)]
        [ProtoMember(5, DataFormat = DataFormat.TwosComplement)]
        public List<db_activity_reward> activity_rewards
        {
            get
            {
                return this._activity_rewards;
            }
        }

        /// <summary>
        /// Every element is a new db_activity_rewardrate, built from a null starting row under tag
        /// 6.
        /// </summary>
        private readonly List<db_activity_rewardrate> _activity_rewardrates = new List<db_activity_rewardrate>();
        [DefaultValue(null)]
        [ProtoMember(6, DataFormat = DataFormat.TwosComplement)]
        public List<db_activity_rewardrate> activity_rewardrates
        {
            get
            {
                return this._activity_rewardrates;
            }
        }

        /// <summary>
        /// Field 7. When Read is given an existing instance, new db_activity_treasure rows are
        /// added after any already present.
        /// </summary>
        private readonly List<db_activity_treasure> _activity_treasures = new List<db_activity_treasure>();
        [DefaultValue(null)]
        [ProtoMember(7, DataFormat = DataFormat.TwosComplement)]
        public List<db_activity_treasure> activity_treasures
        {
            get
            {
                return this._activity_treasures;
            }
        }

        /// <summary>
        /// Three consecutive field 8 entries are read in a single ReadTemplateRows call and produce
        /// three db_amulet_quality rows here.
        /// </summary>
        private readonly List<db_amulet_quality> _amulet_qualitys = new List<db_amulet_quality>();
        [DefaultValue(null)]
        [ProtoMember(8, DataFormat = DataFormat.TwosComplement)]
        public List<db_amulet_quality> amulet_qualitys
        {
            get
            {
                return this._amulet_qualitys;
            }
        }

        /// <summary>
        /// Number 9 appears once in this class, matching the single case 9 that fills these
        /// db_amulet_rank rows.
        /// </summary>
        private readonly List<db_amulet_rank> _amulet_ranks = new List<db_amulet_rank>();
        [DefaultValue(null)]
        [ProtoMember(9, DataFormat = DataFormat.TwosComplement)]
        public List<db_amulet_rank> amulet_ranks
        {
            get
            {
                return this._amulet_ranks;
            }
        }

        /// <summary>
        /// Field 10. The same list object serves every getter call, so db_amulet_template rows
        /// appended during decoding are visible through amulet_templates.
        /// </summary>
        private readonly List<db_amulet_template> _amulet_templates = new List<db_amulet_template>();
        [DefaultValue(null)]
        [ProtoMember(10, DataFormat = DataFormat.TwosComplement)]
        public List<db_amulet_template> amulet_templates
        {
            get
            {
                return this._amulet_templates;
            }
        }

        /// <summary>
        /// Tag 11: db_anecdote_reward rows are appended one per sub-message, each closed before the
        /// next is read.
        /// </summary>
        private readonly List<db_anecdote_reward> _anecdote_rewards = new List<db_anecdote_reward>();
        [DefaultValue(null)]
        [ProtoMember(11, DataFormat = DataFormat.TwosComplement)]
        public List<db_anecdote_reward> anecdote_rewards
        {
            get
            {
                return this._anecdote_rewards;
            }
        }

        /// <summary>
        /// Filled by case 11's neighbour, case 12, which reads db_anti_addicted rows in the order
        /// they appear on the wire.
        /// </summary>
        private readonly List<db_anti_addicted> _anti_addicteds = new List<db_anti_addicted>();
        [DefaultValue(null)]
        [ProtoMember(12, DataFormat = DataFormat.TwosComplement)]
        public List<db_anti_addicted> anti_addicteds
        {
            get
            {
                return this._anti_addicteds;
            }
        }

        /// <summary>
        /// Field 13. If decoding a db_area_patrol_bonus row throws, that row is never added here.
        /// </summary>
        private readonly List<db_area_patrol_bonus> _area_patrol_bonuss = new List<db_area_patrol_bonus>();
        [DefaultValue(null)]
        [ProtoMember(13, DataFormat = DataFormat.TwosComplement)]
        public List<db_area_patrol_bonus> area_patrol_bonuss
        {
            get
            {
                return this._area_patrol_bonuss;
            }
        }

        /// <summary>
        /// Rows under tag 14 accumulate across runs. For example, runs of 2 and 1 leave three
        /// db_arena_bonus rows.
        /// </summary>
        private readonly List<db_arena_bonus> _arena_bonuss = new List<db_arena_bonus>();
        [DefaultValue(null)]
        [ProtoMember(14, DataFormat = DataFormat.TwosComplement)]
        public List<db_arena_bonus> arena_bonuss
        {
            get
            {
                return this._arena_bonuss;
            }
        }

        /// <summary>
        /// Field 15 feeds db_army rows into this list through case 15 of DBTSerializer1.Read.
        /// </summary>
        private readonly List<db_army> _armys = new List<db_army>();
        [DefaultValue(null)]
        [ProtoMember(15, DataFormat = DataFormat.TwosComplement)]
        public List<db_army> armys
        {
            get
            {
                return this._armys;
            }
        }

        /// <summary>
        /// ProtoMember 16 must keep matching case 16, which is what decodes the db_army_category
        /// rows.
        /// </summary>
        private readonly List<db_army_category> _army_categorys = new List<db_army_category>();
        [DefaultValue(null)]
        [ProtoMember(16, DataFormat = DataFormat.TwosComplement)]
        public List<db_army_category> army_categorys
        {
            get
            {
                return this._army_categorys;
            }
        }

        /// <summary>
        /// Tag 17. The list is never replaced, so any reference a caller keeps to it sees later
        /// additions.
        /// </summary>
        private readonly List<db_army_name> _army_names = new List<db_army_name>();
        [DefaultValue(null)]
        [ProtoMember(17, DataFormat = DataFormat.TwosComplement)]
        public List<db_army_name> army_names
        {
            get
            {
                return this._army_names;
            }
        }

        /// <summary>
        /// Case 18 appends db_army_school rows here, one per sub-message, in stream order.
        /// </summary>
        private readonly List<db_army_school> _army_schools = new List<db_army_school>();
        [DefaultValue(null)]
        [ProtoMember(18, DataFormat = DataFormat.TwosComplement)]
        public List<db_army_school> army_schools
        {
            get
            {
                return this._army_schools;
            }
        }

        /// <summary>
        /// Empty until at least one field 19 sub-message carrying a db_army_size has been read.
        /// </summary>
        private readonly List<db_army_size> _army_sizes = new List<db_army_size>();
        [DefaultValue(null)]
        [ProtoMember(19, DataFormat = DataFormat.TwosComplement)]
        public List<db_army_size> army_sizes
        {
            get
            {
                return this._army_sizes;
            }
        }

        /// <summary>
        /// Field 20. Each db_army_star element is freshly created, so no two entries share a row
        /// object.
        /// </summary>
        private readonly List<db_army_star> _army_stars = new List<db_army_star>();
        [DefaultValue(null)]
        [ProtoMember(20, DataFormat = DataFormat.TwosComplement)]
        public List<db_army_star> army_stars
        {
            get
            {
                return this._army_stars;
            }
        }

        /// <summary>
        /// Tag 21 rows, db_army_star_start, are appended by case 21 and kept in wire order.
        /// </summary>
        private readonly List<db_army_star_start> _army_star_starts = new List<db_army_star_start>();
        [DefaultValue(null)]
        [ProtoMember(21, DataFormat = DataFormat.TwosComplement)]
        public List<db_army_star_start> army_star_starts
        {
            get
            {
                return this._army_star_starts;
            }
        }

        /// <summary>
        /// Case 22 decodes db_army_template rows into this list. A second run of 22 extends it.
        /// </summary>
        private readonly List<db_army_template> _army_templates = new List<db_army_template>();
        [DefaultValue(null)]
        [ProtoMember(22, DataFormat = DataFormat.TwosComplement)]
        public List<db_army_template> army_templates
        {
            get
            {
                return this._army_templates;
            }
        }

        /// <summary>
        /// Field 23. Each db_artifact_attrib_param row is read inside its own sub-message bounds
        /// before being added.
        /// </summary>
        private readonly List<db_artifact_attrib_param> _artifact_attrib_params = new List<db_artifact_attrib_param>();
        [DefaultValue(null)]
        [ProtoMember(23, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_attrib_param> artifact_attrib_params
        {
            get
            {
                return this._artifact_attrib_params;
            }
        }

        /// <summary>
        /// ProtoMember 24 pairs with case 24 of Read, which fills these db_artifact_attribute rows.
        /// </summary>
        private readonly List<db_artifact_attribute> _artifact_attributes = new List<db_artifact_attribute>();
        [DefaultValue(null)]
        [ProtoMember(24, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_attribute> artifact_attributes
        {
            get
            {
                return this._artifact_attributes;
            }
        }

        /// <summary>
        /// Tag 25. Decoding into a populated instance leaves its existing db_artifact_forge_growup
        /// rows in front of the new ones.
        /// </summary>
        private readonly List<db_artifact_forge_growup> _artifact_forge_growups = new List<db_artifact_forge_growup>();
        [DefaultValue(null)]
        [ProtoMember(25, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_forge_growup> artifact_forge_growups
        {
            get
            {
                return this._artifact_forge_growups;
            }
        }

        /// <summary>
        /// Holds the db_artifact_forge_info rows that arrive under field 26, appended in the order
        /// read.
        /// </summary>
        private readonly List<db_artifact_forge_info> _artifact_forge_infos = new List<db_artifact_forge_info>();
        [DefaultValue(null)]
        [ProtoMember(26, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_forge_info> artifact_forge_infos
        {
            get
            {
                return this._artifact_forge_infos;
            }
        }

        /// <summary>
        /// Case 27 appends db_artifact_forge_requirement rows here. A message without field 27
        /// leaves the list empty.
        /// </summary>
        private readonly List<db_artifact_forge_requirement> _artifact_forge_requirements = new List<db_artifact_forge_requirement>();
        [DefaultValue(null)]
        [ProtoMember(27, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_forge_requirement> artifact_forge_requirements
        {
            get
            {
                return this._artifact_forge_requirements;
            }
        }

        /// <summary>
        /// Field 28. Consecutive entries are read together in one loop, and separated ones through
        /// later calls, all into this list.
        /// </summary>
        private readonly List<db_artifact_luck_chance> _artifact_luck_chances = new List<db_artifact_luck_chance>();
        [DefaultValue(null)]
        [ProtoMember(28, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_luck_chance> artifact_luck_chances
        {
            get
            {
                return this._artifact_luck_chances;
            }
        }

        /// <summary>
        /// Tag 29 rows become db_artifact_template elements, each built by its type's Read
        /// overload.
        /// </summary>
        private readonly List<db_artifact_template> _artifact_templates = new List<db_artifact_template>();
        [DefaultValue(null)]
        [ProtoMember(29, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_template> artifact_templates
        {
            get
            {
                return this._artifact_templates;
            }
        }

        /// <summary>
        /// Keep ProtoMember 30 and case 30 in step, since that case is what decodes the
        /// db_artifact_upgrade rows.
        /// </summary>
        private readonly List<db_artifact_upgrade> _artifact_upgrades = new List<db_artifact_upgrade>();
        [DefaultValue(null)]
        [ProtoMember(30, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_upgrade> artifact_upgrades
        {
            get
            {
                return this._artifact_upgrades;
            }
        }

        /// <summary>
        /// Field 31. The list is readonly, so DBTSerializer1 appends db_artifact_upgrade_advanced
        /// rows to this very object.
        /// </summary>
        private readonly List<db_artifact_upgrade_advanced> _artifact_upgrade_advanceds = new List<db_artifact_upgrade_advanced>();
        [DefaultValue(null)]
        [ProtoMember(31, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_upgrade_advanced> artifact_upgrade_advanceds
        {
            get
            {
                return this._artifact_upgrade_advanceds;
            }
        }

        /// <summary>
        /// Case 32 reads db_artifact_upgrade_advanced_exp rows here, one per sub-message, in wire
        /// order.
        /// </summary>
        private readonly List<db_artifact_upgrade_advanced_exp> _artifact_upgrade_advanced_exps = new List<db_artifact_upgrade_advanced_exp>();
        [DefaultValue(null)]
        [ProtoMember(32, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_upgrade_advanced_exp> artifact_upgrade_advanced_exps
        {
            get
            {
                return this._artifact_upgrade_advanced_exps;
            }
        }

        /// <summary>
        /// Tag 33. These db_artifact_upgrade_advanced_exp_gold rows start empty and only grow
        /// during decoding.
        /// </summary>
        private readonly List<db_artifact_upgrade_advanced_exp_gold> _artifact_upgrade_advanced_exp_golds = new List<db_artifact_upgrade_advanced_exp_gold>();
        [DefaultValue(null)]
        [ProtoMember(33, DataFormat = DataFormat.TwosComplement)]
        public List<db_artifact_upgrade_advanced_exp_gold> artifact_upgrade_advanced_exp_golds
        {
            get
            {
                return this._artifact_upgrade_advanced_exp_golds;
            }
        }

        /// <summary>
        /// Field 34 rows arrive as sub-messages, and each is closed before the next
        /// db_battle_buffer is added.
        /// </summary>
        private readonly List<db_battle_buffer> _battle_buffers = new List<db_battle_buffer>();
        [DefaultValue(null)]
        [ProtoMember(34, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_buffer> battle_buffers
        {
            get
            {
                return this._battle_buffers;
            }
        }

        /// <summary>
        /// ProtoMember 35 matches case 35 of Read, which appends db_battle_buffer_effect rows.
        /// </summary>
        private readonly List<db_battle_buffer_effect> _battle_buffer_effects = new List<db_battle_buffer_effect>();
        [DefaultValue(null)]
        [ProtoMember(35, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_buffer_effect> battle_buffer_effects
        {
            get
            {
                return this._battle_buffer_effects;
            }
        }

        /// <summary>
        /// Tag 36. Runs of field 36 of lengths 1 and 4 together leave five db_battle_cd rows.
        /// </summary>
        private readonly List<db_battle_cd> _battle_cds = new List<db_battle_cd>();
        [DefaultValue(null)]
        [ProtoMember(36, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_cd> battle_cds
        {
            get
            {
                return this._battle_cds;
            }
        }

        /// <summary>
        /// Case 37 fills this list with db_battle_effect rows in the order they were read.
        /// </summary>
        private readonly List<db_battle_effect> _battle_effects = new List<db_battle_effect>();
        [DefaultValue(null)]
        [ProtoMember(37, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_effect> battle_effects
        {
            get
            {
                return this._battle_effects;
            }
        }

        /// <summary>
        /// Field 38. The getter returns the stored list, so db_battle_field rows are shared with
        /// whoever holds it.
        /// </summary>
        private readonly List<db_battle_field> _battle_fields = new List<db_battle_field>();
        [DefaultValue(null)]
        [ProtoMember(38, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_field> battle_fields
        {
            get
            {
                return this._battle_fields;
            }
        }

        /// <summary>
        /// Tag 39 rows decode to db_battle_report_storage through case 39 and are appended, never
        /// merged by key.
        /// </summary>
        private readonly List<db_battle_report_storage> _battle_report_storages = new List<db_battle_report_storage>();
        [DefaultValue(null)]
        [ProtoMember(39, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_report_storage> battle_report_storages
        {
            get
            {
                return this._battle_report_storages;
            }
        }

        /// <summary>
        /// Empty on construction, and filled only when field 40 db_battle_type sub-messages are
        /// present.
        /// </summary>
        private readonly List<db_battle_type> _battle_types = new List<db_battle_type>();
        [DefaultValue(null)]
        [ProtoMember(40, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_type> battle_types
        {
            get
            {
                return this._battle_types;
            }
        }

        /// <summary>
        /// Case 41 appends db_battle_value rows. A second separate run adds after the first.
        /// </summary>
        private readonly List<db_battle_value> _battle_values = new List<db_battle_value>();
        [DefaultValue(null)]
        [ProtoMember(41, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_value> battle_values
        {
            get
            {
                return this._battle_values;
            }
        }

        /// <summary>
        /// Field 42. Each db_battle_value_category row is a new instance built from null.
        /// </summary>
        private readonly List<db_battle_value_category> _battle_value_categorys = new List<db_battle_value_category>();
        [DefaultValue(null)]
        [ProtoMember(42, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_value_category> battle_value_categorys
        {
            get
            {
                return this._battle_value_categorys;
            }
        }

        /// <summary>
        /// Keep ProtoMember 43 and case 43 aligned, since that case fills these
        /// db_battle_value_rank rows.
        /// </summary>
        private readonly List<db_battle_value_rank> _battle_value_ranks = new List<db_battle_value_rank>();
        [DefaultValue(null)]
        [ProtoMember(43, DataFormat = DataFormat.TwosComplement)]
        public List<db_battle_value_rank> battle_value_ranks
        {
            get
            {
                return this._battle_value_ranks;
            }
        }

        /// <summary>
        /// Tag 44. db_bonus_template rows land here in wire order through ReadTemplateRows.
        /// </summary>
        private readonly List<db_bonus_template> _bonus_templates = new List<db_bonus_template>();
        [DefaultValue(null)]
        [ProtoMember(44, DataFormat = DataFormat.TwosComplement)]
        public List<db_bonus_template> bonus_templates
        {
            get
            {
                return this._bonus_templates;
            }
        }

        /// <summary>
        /// Field 45 holds db_bonuslist rows, appended one per sub-message by case 45.
        /// </summary>
        private readonly List<db_bonuslist> _bonuslists = new List<db_bonuslist>();
        [DefaultValue(null)]
        [ProtoMember(45, DataFormat = DataFormat.TwosComplement)]
        public List<db_bonuslist> bonuslists
        {
            get
            {
                return this._bonuslists;
            }
        }

        /// <summary>
        /// Case 46 reads db_brawl_break_bonus rows. If a row fails to decode, nothing is added for
        /// it.
        /// </summary>
        private readonly List<db_brawl_break_bonus> _brawl_break_bonuss = new List<db_brawl_break_bonus>();
        [DefaultValue(null)]
        [ProtoMember(46, DataFormat = DataFormat.TwosComplement)]
        public List<db_brawl_break_bonus> brawl_break_bonuss
        {
            get
            {
                return this._brawl_break_bonuss;
            }
        }

        /// <summary>
        /// Tag 47. An existing instance passed to Read keeps its db_brawl_heartening rows, and the
        /// new ones follow them.
        /// </summary>
        private readonly List<db_brawl_heartening> _brawl_heartenings = new List<db_brawl_heartening>();
        [DefaultValue(null)]
        [ProtoMember(47, DataFormat = DataFormat.TwosComplement)]
        public List<db_brawl_heartening> brawl_heartenings
        {
            get
            {
                return this._brawl_heartenings;
            }
        }

        /// <summary>
        /// Field 48 rows, db_brawl_rank_bonus, accumulate across every run of that number in a
        /// message.
        /// </summary>
        private readonly List<db_brawl_rank_bonus> _brawl_rank_bonuss = new List<db_brawl_rank_bonus>();
        [DefaultValue(null)]
        [ProtoMember(48, DataFormat = DataFormat.TwosComplement)]
        public List<db_brawl_rank_bonus> brawl_rank_bonuss
        {
            get
            {
                return this._brawl_rank_bonuss;
            }
        }

        /// <summary>
        /// ProtoMember 49 matches case 49 in Read, the decoder for these db_brawl_streak_bonus
        /// rows.
        /// </summary>
        private readonly List<db_brawl_streak_bonus> _brawl_streak_bonuss = new List<db_brawl_streak_bonus>();
        [DefaultValue(null)]
        [ProtoMember(49, DataFormat = DataFormat.TwosComplement)]
        public List<db_brawl_streak_bonus> brawl_streak_bonuss
        {
            get
            {
                return this._brawl_streak_bonuss;
            }
        }

        /// <summary>
        /// Tag 50. Consecutive field 50 entries are consumed in one ReadTemplateRows loop into this
        /// list.
        /// </summary>
        private readonly List<db_brawl_streak_spiritbonus> _brawl_streak_spiritbonuss = new List<db_brawl_streak_spiritbonus>();
        [DefaultValue(null)]
        [ProtoMember(50, DataFormat = DataFormat.TwosComplement)]
        public List<db_brawl_streak_spiritbonus> brawl_streak_spiritbonuss
        {
            get
            {
                return this._brawl_streak_spiritbonuss;
            }
        }

        /// <summary>
        /// Case 51 appends db_brawl_win_bonus rows. The list starts empty for every new instance.
        /// </summary>
        private readonly List<db_brawl_win_bonus> _brawl_win_bonuss = new List<db_brawl_win_bonus>();
        [DefaultValue(null)]
        [ProtoMember(51, DataFormat = DataFormat.TwosComplement)]
        public List<db_brawl_win_bonus> brawl_win_bonuss
        {
            get
            {
                return this._brawl_win_bonuss;
            }
        }

        /// <summary>
        /// Field 52. The readonly field keeps this db_brawl_win_spiritbonus list as the same object
        /// throughout.
        /// </summary>
        private readonly List<db_brawl_win_spiritbonus> _brawl_win_spiritbonuss = new List<db_brawl_win_spiritbonus>();
        [DefaultValue(null)]
        [ProtoMember(52, DataFormat = DataFormat.TwosComplement)]
        public List<db_brawl_win_spiritbonus> brawl_win_spiritbonuss
        {
            get
            {
                return this._brawl_win_spiritbonuss;
            }
        }

        /// <summary>
        /// Tag 53 sub-messages each become one db_buddy_event element, added after the sub-message
        /// closes.
        /// </summary>
        private readonly List<db_buddy_event> _buddy_events = new List<db_buddy_event>();
        [DefaultValue(null)]
        [ProtoMember(53, DataFormat = DataFormat.TwosComplement)]
        public List<db_buddy_event> buddy_events
        {
            get
            {
                return this._buddy_events;
            }
        }

        /// <summary>
        /// Case 54 fills this list with db_buff_table rows in the order they appear.
        /// </summary>
        private readonly List<db_buff_table> _buff_tables = new List<db_buff_table>();
        [DefaultValue(null)]
        [ProtoMember(54, DataFormat = DataFormat.TwosComplement)]
        public List<db_buff_table> buff_tables
        {
            get
            {
                return this._buff_tables;
            }
        }

        /// <summary>
        /// Field 55. Two separated runs of field 55 produce one combined list of db_building rows.
        /// </summary>
        private readonly List<db_building> _buildings = new List<db_building>();
        [DefaultValue(null)]
        [ProtoMember(55, DataFormat = DataFormat.TwosComplement)]
        public List<db_building> buildings
        {
            get
            {
                return this._buildings;
            }
        }

        /// <summary>
        /// Keep ProtoMember 56 and case 56 in step, since they are what route db_building_area rows
        /// here.
        /// </summary>
        private readonly List<db_building_area> _building_areas = new List<db_building_area>();
        [DefaultValue(null)]
        [ProtoMember(56, DataFormat = DataFormat.TwosComplement)]
        public List<db_building_area> building_areas
        {
            get
            {
                return this._building_areas;
            }
        }

        /// <summary>
        /// Tag 57 rows decode as fresh db_building_interact_drop objects and are appended in wire
        /// order.
        /// </summary>
        private readonly List<db_building_interact_drop> _building_interact_drops = new List<db_building_interact_drop>();
        [DefaultValue(null)]
        [ProtoMember(57, DataFormat = DataFormat.TwosComplement)]
        public List<db_building_interact_drop> building_interact_drops
        {
            get
            {
                return this._building_interact_drops;
            }
        }

        /// <summary>
        /// Field 58, read by case 58. This db_building_island list stays empty when the message
        /// lacks that field.
        /// </summary>
        private readonly List<db_building_island> _building_islands = new List<db_building_island>();
        [DefaultValue(null)]
        [ProtoMember(58, DataFormat = DataFormat.TwosComplement)]
        public List<db_building_island> building_islands
        {
            get
            {
                return this._building_islands;
            }
        }

        /// <summary>
        /// Case 59 appends db_building_monster rows, one for each sub-message under this number.
        /// </summary>
        private readonly List<db_building_monster> _building_monsters = new List<db_building_monster>();
        [DefaultValue(null)]
        [ProtoMember(59, DataFormat = DataFormat.TwosComplement)]
        public List<db_building_monster> building_monsters
        {
            get
            {
                return this._building_monsters;
            }
        }

        /// <summary>
        /// Tag 60. Rows already in the db_building_monster_type list are kept when decoding into an
        /// existing instance.
        /// </summary>
        private readonly List<db_building_monster_type> _building_monster_types = new List<db_building_monster_type>();
        [DefaultValue(null)]
        [ProtoMember(60, DataFormat = DataFormat.TwosComplement)]
        public List<db_building_monster_type> building_monster_types
        {
            get
            {
                return this._building_monster_types;
            }
        }

        /// <summary>
        /// Field 61. Each db_building_product row is read within its own sub-message bounds, then
        /// added.
        /// </summary>
        private readonly List<db_building_product> _building_products = new List<db_building_product>();
        [DefaultValue(null)]
        [ProtoMember(61, DataFormat = DataFormat.TwosComplement)]
        public List<db_building_product> building_products
        {
            get
            {
                return this._building_products;
            }
        }

        /// <summary>
        /// ProtoMember 62 pairs with case 62, which decodes the db_building_quest rows.
        /// </summary>
        private readonly List<db_building_quest> _building_quests = new List<db_building_quest>();
        [DefaultValue(null)]
        [ProtoMember(62, DataFormat = DataFormat.TwosComplement)]
        public List<db_building_quest> building_quests
        {
            get
            {
                return this._building_quests;
            }
        }

        /// <summary>
        /// Tag 63. Two consecutive entries become two db_building_type rows from a single helper
        /// call.
        /// </summary>
        private readonly List<db_building_type> _building_types = new List<db_building_type>();
        [DefaultValue(null)]
        [ProtoMember(63, DataFormat = DataFormat.TwosComplement)]
        public List<db_building_type> building_types
        {
            get
            {
                return this._building_types;
            }
        }

        /// <summary>
        /// Case 64 fills this db_buy_challenge_gold_cost list in wire order.
        /// </summary>
        private readonly List<db_buy_challenge_gold_cost> _buy_challenge_gold_costs = new List<db_buy_challenge_gold_cost>();
        [DefaultValue(null)]
        [ProtoMember(64, DataFormat = DataFormat.TwosComplement)]
        public List<db_buy_challenge_gold_cost> buy_challenge_gold_costs
        {
            get
            {
                return this._buy_challenge_gold_costs;
            }
        }

        /// <summary>
        /// Field 65. The getter hands out the stored list itself, so db_buy_general_slot_cost rows
        /// added later show up through it.
        /// </summary>
        private readonly List<db_buy_general_slot_cost> _buy_general_slot_costs = new List<db_buy_general_slot_cost>();
        [DefaultValue(null)]
        [ProtoMember(65, DataFormat = DataFormat.TwosComplement)]
        public List<db_buy_general_slot_cost> buy_general_slot_costs
        {
            get
            {
                return this._buy_general_slot_costs;
            }
        }

        /// <summary>
        /// Tag 66 rows, db_buy_patrol_slot, are appended by case 66 and never replace earlier
        /// entries.
        /// </summary>
        private readonly List<db_buy_patrol_slot> _buy_patrol_slots = new List<db_buy_patrol_slot>();
        [DefaultValue(null)]
        [ProtoMember(66, DataFormat = DataFormat.TwosComplement)]
        public List<db_buy_patrol_slot> buy_patrol_slots
        {
            get
            {
                return this._buy_patrol_slots;
            }
        }

        /// <summary>
        /// Empty at construction, and grows by one db_buy_template per field 67 sub-message read.
        /// </summary>
        private readonly List<db_buy_template> _buy_templates = new List<db_buy_template>();
        [DefaultValue(null)]
        [ProtoMember(67, DataFormat = DataFormat.TwosComplement)]
        public List<db_buy_template> buy_templates
        {
            get
            {
                return this._buy_templates;
            }
        }

        /// <summary>
        /// Case 68 appends db_calendar rows. Separate runs of 68 extend the same list.
        /// </summary>
        private readonly List<db_calendar> _calendars = new List<db_calendar>();
        [DefaultValue(null)]
        [ProtoMember(68, DataFormat = DataFormat.TwosComplement)]
        public List<db_calendar> calendars
        {
            get
            {
                return this._calendars;
            }
        }

        /// <summary>
        /// Field 69. Every db_campaign element is created fresh by its type's Read overload from a
        /// null start.
        /// </summary>
        private readonly List<db_campaign> _campaigns = new List<db_campaign>();
        [DefaultValue(null)]
        [ProtoMember(69, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign> campaigns
        {
            get
            {
                return this._campaigns;
            }
        }

        /// <summary>
        /// Keep ProtoMember 70 matched to case 70, since that case decodes the db_campaign_chest
        /// rows.
        /// </summary>
        private readonly List<db_campaign_chest> _campaign_chests = new List<db_campaign_chest>();
        [DefaultValue(null)]
        [ProtoMember(70, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_chest> campaign_chests
        {
            get
            {
                return this._campaign_chests;
            }
        }

        /// <summary>
        /// Tag 71. db_campaign_chest_drop rows are kept in the order they arrived on the wire.
        /// </summary>
        private readonly List<db_campaign_chest_drop> _campaign_chest_drops = new List<db_campaign_chest_drop>();
        [DefaultValue(null)]
        [ProtoMember(71, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_chest_drop> campaign_chest_drops
        {
            get
            {
                return this._campaign_chest_drops;
            }
        }

        /// <summary>
        /// Field 72 holds db_campaign_condition_type rows appended by case 72 of Read.
        /// </summary>
        private readonly List<db_campaign_condition_type> _campaign_condition_types = new List<db_campaign_condition_type>();
        [DefaultValue(null)]
        [ProtoMember(72, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_condition_type> campaign_condition_types
        {
            get
            {
                return this._campaign_condition_types;
            }
        }

        /// <summary>
        /// Case 73 reads db_campaign_copy rows. A failing row throws before it is added.
        /// </summary>
        private readonly List<db_campaign_copy> _campaign_copys = new List<db_campaign_copy>();
        [DefaultValue(null)]
        [ProtoMember(73, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_copy> campaign_copys
        {
            get
            {
                return this._campaign_copys;
            }
        }

        /// <summary>
        /// Tag 74. On an existing instance, new db_campaign_copy_category rows follow any already
        /// present.
        /// </summary>
        private readonly List<db_campaign_copy_category> _campaign_copy_categorys = new List<db_campaign_copy_category>();
        [DefaultValue(null)]
        [ProtoMember(74, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_copy_category> campaign_copy_categorys
        {
            get
            {
                return this._campaign_copy_categorys;
            }
        }

        /// <summary>
        /// Field 75. Runs of 3 and then 2 entries leave five db_campaign_copy_troop rows.
        /// </summary>
        private readonly List<db_campaign_copy_troop> _campaign_copy_troops = new List<db_campaign_copy_troop>();
        [DefaultValue(null)]
        [ProtoMember(75, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_copy_troop> campaign_copy_troops
        {
            get
            {
                return this._campaign_copy_troops;
            }
        }

        /// <summary>
        /// ProtoMember 76 matches case 76, which appends the db_campaign_copy_troop_army rows.
        /// </summary>
        private readonly List<db_campaign_copy_troop_army> _campaign_copy_troop_armys = new List<db_campaign_copy_troop_army>();
        [DefaultValue(null)]
        [ProtoMember(76, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_copy_troop_army> campaign_copy_troop_armys
        {
            get
            {
                return this._campaign_copy_troop_armys;
            }
        }

        /// <summary>
        /// Tag 77 sub-messages each add one db_campaign_drop, in order.
        /// </summary>
        private readonly List<db_campaign_drop> _campaign_drops = new List<db_campaign_drop>();
        [DefaultValue(null)]
        [ProtoMember(77, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_drop> campaign_drops
        {
            get
            {
                return this._campaign_drops;
            }
        }

        /// <summary>
        /// Case 78 fills this db_campaign_festival list. It stays empty if field 78 never appears.
        /// </summary>
        private readonly List<db_campaign_festival> _campaign_festivals = new List<db_campaign_festival>();
        [DefaultValue(null)]
        [ProtoMember(78, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_festival> campaign_festivals
        {
            get
            {
                return this._campaign_festivals;
            }
        }

        /// <summary>
        /// Field 79. The readonly list object keeps every db_campaign_fk_bonus row the reader adds
        /// to it.
        /// </summary>
        private readonly List<db_campaign_fk_bonus> _campaign_fk_bonuss = new List<db_campaign_fk_bonus>();
        [DefaultValue(null)]
        [ProtoMember(79, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_fk_bonus> campaign_fk_bonuss
        {
            get
            {
                return this._campaign_fk_bonuss;
            }
        }

        /// <summary>
        /// Tag 80. db_campaign_sign rows are decoded one sub-message at a time and appended.
        /// </summary>
        private readonly List<db_campaign_sign> _campaign_signs = new List<db_campaign_sign>();
        [DefaultValue(null)]
        [ProtoMember(80, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_sign> campaign_signs
        {
            get
            {
                return this._campaign_signs;
            }
        }

        /// <summary>
        /// Case 81 appends db_campaign_spirit_beast rows in wire order, across every run of 81.
        /// </summary>
        private readonly List<db_campaign_spirit_beast> _campaign_spirit_beasts = new List<db_campaign_spirit_beast>();
        [DefaultValue(null)]
        [ProtoMember(81, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_spirit_beast> campaign_spirit_beasts
        {
            get
            {
                return this._campaign_spirit_beasts;
            }
        }

        /// <summary>
        /// Field 82 holds db_campaign_star_awards rows, each a new object built by its Read
        /// overload.
        /// </summary>
        private readonly List<db_campaign_star_awards> _campaign_star_awardss = new List<db_campaign_star_awards>();
        [DefaultValue(null)]
        [ProtoMember(82, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_star_awards> campaign_star_awardss
        {
            get
            {
                return this._campaign_star_awardss;
            }
        }

        /// <summary>
        /// Keep ProtoMember 83 aligned with case 83, the decoder for these db_campaign_troop rows.
        /// </summary>
        private readonly List<db_campaign_troop> _campaign_troops = new List<db_campaign_troop>();
        [DefaultValue(null)]
        [ProtoMember(83, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_troop> campaign_troops
        {
            get
            {
                return this._campaign_troops;
            }
        }

        /// <summary>
        /// Tag 84. Consecutive entries are read in one helper loop into this db_campaign_troop_army
        /// list.
        /// </summary>
        private readonly List<db_campaign_troop_army> _campaign_troop_armys = new List<db_campaign_troop_army>();
        [DefaultValue(null)]
        [ProtoMember(84, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_troop_army> campaign_troop_armys
        {
            get
            {
                return this._campaign_troop_armys;
            }
        }

        /// <summary>
        /// Field 85. The db_campaign_troop_condition list is empty on a new instance until case 85
        /// runs.
        /// </summary>
        private readonly List<db_campaign_troop_condition> _campaign_troop_conditions = new List<db_campaign_troop_condition>();
        [DefaultValue(null)]
        [ProtoMember(85, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_troop_condition> campaign_troop_conditions
        {
            get
            {
                return this._campaign_troop_conditions;
            }
        }

        /// <summary>
        /// Case 86 appends db_campaign_troop_drop rows after any already in the list.
        /// </summary>
        private readonly List<db_campaign_troop_drop> _campaign_troop_drops = new List<db_campaign_troop_drop>();
        [DefaultValue(null)]
        [ProtoMember(86, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_troop_drop> campaign_troop_drops
        {
            get
            {
                return this._campaign_troop_drops;
            }
        }

        /// <summary>
        /// Tag 87 rows become db_campaign_troop_rank elements, each added once its sub-message
        /// closes.
        /// </summary>
        private readonly List<db_campaign_troop_rank> _campaign_troop_ranks = new List<db_campaign_troop_rank>();
        [DefaultValue(null)]
        [ProtoMember(87, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_troop_rank> campaign_troop_ranks
        {
            get
            {
                return this._campaign_troop_ranks;
            }
        }

        /// <summary>
        /// Field 88. The getter returns this same db_campaign_type list on every call.
        /// </summary>
        private readonly List<db_campaign_type> _campaign_types = new List<db_campaign_type>();
        [DefaultValue(null)]
        [ProtoMember(88, DataFormat = DataFormat.TwosComplement)]
        public List<db_campaign_type> campaign_types
        {
            get
            {
                return this._campaign_types;
            }
        }

        /// <summary>
        /// ProtoMember 89 pairs with case 89, which reads the db_chat_channel rows.
        /// </summary>
        private readonly List<db_chat_channel> _chat_channels = new List<db_chat_channel>();
        [DefaultValue(null)]
        [ProtoMember(89, DataFormat = DataFormat.TwosComplement)]
        public List<db_chat_channel> chat_channels
        {
            get
            {
                return this._chat_channels;
            }
        }

        /// <summary>
        /// Tag 90. Separated runs of field 90 combine into one db_checkin_award list in wire order.
        /// </summary>
        private readonly List<db_checkin_award> _checkin_awards = new List<db_checkin_award>();
        [DefaultValue(null)]
        [ProtoMember(90, DataFormat = DataFormat.TwosComplement)]
        public List<db_checkin_award> checkin_awards
        {
            get
            {
                return this._checkin_awards;
            }
        }

        /// <summary>
        /// Case 91 fills this list with db_checkin_award_once rows, one per sub-message.
        /// </summary>
        private readonly List<db_checkin_award_once> _checkin_award_onces = new List<db_checkin_award_once>();
        [DefaultValue(null)]
        [ProtoMember(91, DataFormat = DataFormat.TwosComplement)]
        public List<db_checkin_award_once> checkin_award_onces
        {
            get
            {
                return this._checkin_award_onces;
            }
        }

        /// <summary>
        /// Field 92. A db_chest_model row that throws while decoding is not appended.
        /// </summary>
        private readonly List<db_chest_model> _chest_models = new List<db_chest_model>();
        [DefaultValue(null)]
        [ProtoMember(92, DataFormat = DataFormat.TwosComplement)]
        public List<db_chest_model> chest_models
        {
            get
            {
                return this._chest_models;
            }
        }

        /// <summary>
        /// Tag 93. db_city_event rows are appended, so an instance decoded into twice holds both
        /// sets.
        /// </summary>
        private readonly List<db_city_event> _city_events = new List<db_city_event>();
        [DefaultValue(null)]
        [ProtoMember(93, DataFormat = DataFormat.TwosComplement)]
        public List<db_city_event> city_events
        {
            get
            {
                return this._city_events;
            }
        }

        /// <summary>
        /// Keep ProtoMember 94 and case 94 together, since they are what place db_city_event_branch
        /// rows here.
        /// </summary>
        private readonly List<db_city_event_branch> _city_event_branchs = new List<db_city_event_branch>();
        [DefaultValue(null)]
        [ProtoMember(94, DataFormat = DataFormat.TwosComplement)]
        public List<db_city_event_branch> city_event_branchs
        {
            get
            {
                return this._city_event_branchs;
            }
        }

        /// <summary>
        /// Field 95 rows, db_city_event_building_distribute, each start from a null row and are
        /// built fresh.
        /// </summary>
        private readonly List<db_city_event_building_distribute> _city_event_building_distributes = new List<db_city_event_building_distribute>();
        [DefaultValue(null)]
        [ProtoMember(95, DataFormat = DataFormat.TwosComplement)]
        public List<db_city_event_building_distribute> city_event_building_distributes
        {
            get
            {
                return this._city_event_building_distributes;
            }
        }

        /// <summary>
        /// Case 96 appends db_city_event_param rows in the order they are read.
        /// </summary>
        private readonly List<db_city_event_param> _city_event_params = new List<db_city_event_param>();
        [DefaultValue(null)]
        [ProtoMember(96, DataFormat = DataFormat.TwosComplement)]
        public List<db_city_event_param> city_event_params
        {
            get
            {
                return this._city_event_params;
            }
        }

        /// <summary>
        /// Tag 97. This db_city_event_result list starts empty and only grows during decoding.
        /// </summary>
        private readonly List<db_city_event_result> _city_event_results = new List<db_city_event_result>();
        [DefaultValue(null)]
        [ProtoMember(97, DataFormat = DataFormat.TwosComplement)]
        public List<db_city_event_result> city_event_results
        {
            get
            {
                return this._city_event_results;
            }
        }

        /// <summary>
        /// Field 98. Four consecutive entries give four db_city_event_reward rows from one helper
        /// call.
        /// </summary>
        private readonly List<db_city_event_reward> _city_event_rewards = new List<db_city_event_reward>();
        [DefaultValue(null)]
        [ProtoMember(98, DataFormat = DataFormat.TwosComplement)]
        public List<db_city_event_reward> city_event_rewards
        {
            get
            {
                return this._city_event_rewards;
            }
        }

        /// <summary>
        /// Case 99 fills this db_city_event_stage list. Later runs of 99 add to it.
        /// </summary>
        private readonly List<db_city_event_stage> _city_event_stages = new List<db_city_event_stage>();
        [DefaultValue(null)]
        [ProtoMember(99, DataFormat = DataFormat.TwosComplement)]
        public List<db_city_event_stage> city_event_stages
        {
            get
            {
                return this._city_event_stages;
            }
        }

        /// <summary>
        /// Field 100, the midpoint of the 1 to 200 range. Case 100 appends db_client_version rows
        /// here.
        /// </summary>
        private readonly List<db_client_version> _client_versions = new List<db_client_version>();
        [DefaultValue(null)]
        [ProtoMember(100, DataFormat = DataFormat.TwosComplement)]
        public List<db_client_version> client_versions
        {
            get
            {
                return this._client_versions;
            }
        }

        /// <summary>
        /// Tag 101. Each db_consume_tip is read inside its own sub-message bounds before being
        /// added.
        /// </summary>
        private readonly List<db_consume_tip> _consume_tips = new List<db_consume_tip>();
        [DefaultValue(null)]
        [ProtoMember(101, DataFormat = DataFormat.TwosComplement)]
        public List<db_consume_tip> consume_tips
        {
            get
            {
                return this._consume_tips;
            }
        }

        /// <summary>
        /// ProtoMember 102 matches case 102 of Read, which fills these db_convoy_income rows.
        /// </summary>
        private readonly List<db_convoy_income> _convoy_incomes = new List<db_convoy_income>();
        [DefaultValue(null)]
        [ProtoMember(102, DataFormat = DataFormat.TwosComplement)]
        public List<db_convoy_income> convoy_incomes
        {
            get
            {
                return this._convoy_incomes;
            }
        }

        /// <summary>
        /// Field 103. db_convoy_npc rows already present are kept when Read merges into this
        /// instance.
        /// </summary>
        private readonly List<db_convoy_npc> _convoy_npcs = new List<db_convoy_npc>();
        [DefaultValue(null)]
        [ProtoMember(103, DataFormat = DataFormat.TwosComplement)]
        public List<db_convoy_npc> convoy_npcs
        {
            get
            {
                return this._convoy_npcs;
            }
        }

        /// <summary>
        /// Case 104 appends db_convoy_npc_chance rows, one per sub-message, in wire order.
        /// </summary>
        private readonly List<db_convoy_npc_chance> _convoy_npc_chances = new List<db_convoy_npc_chance>();
        [DefaultValue(null)]
        [ProtoMember(104, DataFormat = DataFormat.TwosComplement)]
        public List<db_convoy_npc_chance> convoy_npc_chances
        {
            get
            {
                return this._convoy_npc_chances;
            }
        }

        /// <summary>
        /// Tag 105. Empty until a field 105 db_convoy_param sub-message has been read.
        /// </summary>
        private readonly List<db_convoy_param> _convoy_params = new List<db_convoy_param>();
        [DefaultValue(null)]
        [ProtoMember(105, DataFormat = DataFormat.TwosComplement)]
        public List<db_convoy_param> convoy_params
        {
            get
            {
                return this._convoy_params;
            }
        }

        /// <summary>
        /// Field 106 rows decode to db_convoy_rank_award and accumulate across every run of that
        /// number.
        /// </summary>
        private readonly List<db_convoy_rank_award> _convoy_rank_awards = new List<db_convoy_rank_award>();
        [DefaultValue(null)]
        [ProtoMember(106, DataFormat = DataFormat.TwosComplement)]
        public List<db_convoy_rank_award> convoy_rank_awards
        {
            get
            {
                return this._convoy_rank_awards;
            }
        }

        /// <summary>
        /// Keep ProtoMember 107 and case 107 in step, since that case decodes the db_cooldown rows.
        /// </summary>
        private readonly List<db_cooldown> _cooldowns = new List<db_cooldown>();
        [DefaultValue(null)]
        [ProtoMember(107, DataFormat = DataFormat.TwosComplement)]
        public List<db_cooldown> cooldowns
        {
            get
            {
                return this._cooldowns;
            }
        }

        /// <summary>
        /// Tag 108. The readonly field means the reader extends this exact db_craft_bonus list.
        /// </summary>
        private readonly List<db_craft_bonus> _craft_bonuss = new List<db_craft_bonus>();
        [DefaultValue(null)]
        [ProtoMember(108, DataFormat = DataFormat.TwosComplement)]
        public List<db_craft_bonus> craft_bonuss
        {
            get
            {
                return this._craft_bonuss;
            }
        }

        /// <summary>
        /// Case 109 fills this list with db_craft_bonus_special rows in the order they arrive.
        /// </summary>
        private readonly List<db_craft_bonus_special> _craft_bonus_specials = new List<db_craft_bonus_special>();
        [DefaultValue(null)]
        [ProtoMember(109, DataFormat = DataFormat.TwosComplement)]
        public List<db_craft_bonus_special> craft_bonus_specials
        {
            get
            {
                return this._craft_bonus_specials;
            }
        }

        /// <summary>
        /// Field 110. Each db_craft_bonus_special_loop element is a distinct new object.
        /// </summary>
        private readonly List<db_craft_bonus_special_loop> _craft_bonus_special_loops = new List<db_craft_bonus_special_loop>();
        [DefaultValue(null)]
        [ProtoMember(110, DataFormat = DataFormat.TwosComplement)]
        public List<db_craft_bonus_special_loop> craft_bonus_special_loops
        {
            get
            {
                return this._craft_bonus_special_loops;
            }
        }

        /// <summary>
        /// Tag 111 sub-messages add db_craft_general rows. A row that throws is left out.
        /// </summary>
        private readonly List<db_craft_general> _craft_generals = new List<db_craft_general>();
        [DefaultValue(null)]
        [ProtoMember(111, DataFormat = DataFormat.TwosComplement)]
        public List<db_craft_general> craft_generals
        {
            get
            {
                return this._craft_generals;
            }
        }

        /// <summary>
        /// ProtoMember 112 pairs with case 112, which appends the db_craft_support_bonus rows.
        /// </summary>
        private readonly List<db_craft_support_bonus> _craft_support_bonuss = new List<db_craft_support_bonus>();
        [DefaultValue(null)]
        [ProtoMember(112, DataFormat = DataFormat.TwosComplement)]
        public List<db_craft_support_bonus> craft_support_bonuss
        {
            get
            {
                return this._craft_support_bonuss;
            }
        }

        /// <summary>
        /// Field 113. Runs of 1, 1 and 1 separated by other fields still give three db_craft_time
        /// rows.
        /// </summary>
        private readonly List<db_craft_time> _craft_times = new List<db_craft_time>();
        [DefaultValue(null)]
        [ProtoMember(113, DataFormat = DataFormat.TwosComplement)]
        public List<db_craft_time> craft_times
        {
            get
            {
                return this._craft_times;
            }
        }

        /// <summary>
        /// Case 114 appends db_create_army rows after any already held by this instance.
        /// </summary>
        private readonly List<db_create_army> _create_armys = new List<db_create_army>();
        [DefaultValue(null)]
        [ProtoMember(114, DataFormat = DataFormat.TwosComplement)]
        public List<db_create_army> create_armys
        {
            get
            {
                return this._create_armys;
            }
        }

        /// <summary>
        /// Tag 115. The db_create_events list stays empty when the message omits field 115.
        /// </summary>
        private readonly List<db_create_events> _create_eventss = new List<db_create_events>();
        [DefaultValue(null)]
        [ProtoMember(115, DataFormat = DataFormat.TwosComplement)]
        public List<db_create_events> create_eventss
        {
            get
            {
                return this._create_eventss;
            }
        }

        /// <summary>
        /// Field 116 holds db_create_names rows decoded by case 116 in wire order.
        /// </summary>
        private readonly List<db_create_names> _create_namess = new List<db_create_names>();
        [DefaultValue(null)]
        [ProtoMember(116, DataFormat = DataFormat.TwosComplement)]
        public List<db_create_names> create_namess
        {
            get
            {
                return this._create_namess;
            }
        }

        /// <summary>
        /// Keep ProtoMember 117 matched with case 117, the decoder for db_daily_ranking_award rows.
        /// </summary>
        private readonly List<db_daily_ranking_award> _daily_ranking_awards = new List<db_daily_ranking_award>();
        [DefaultValue(null)]
        [ProtoMember(117, DataFormat = DataFormat.TwosComplement)]
        public List<db_daily_ranking_award> daily_ranking_awards
        {
            get
            {
                return this._daily_ranking_awards;
            }
        }

        /// <summary>
        /// Tag 118. Consecutive entries are read together into this
        /// db_daily_ranking_gold_type_chance list.
        /// </summary>
        private readonly List<db_daily_ranking_gold_type_chance> _daily_ranking_gold_type_chances = new List<db_daily_ranking_gold_type_chance>();
        [DefaultValue(null)]
        [ProtoMember(118, DataFormat = DataFormat.TwosComplement)]
        public List<db_daily_ranking_gold_type_chance> daily_ranking_gold_type_chances
        {
            get
            {
                return this._daily_ranking_gold_type_chances;
            }
        }

        /// <summary>
        /// Case 119 appends db_daily_ranking_requirement rows, one per sub-message.
        /// </summary>
        private readonly List<db_daily_ranking_requirement> _daily_ranking_requirements = new List<db_daily_ranking_requirement>();
        [DefaultValue(null)]
        [ProtoMember(119, DataFormat = DataFormat.TwosComplement)]
        public List<db_daily_ranking_requirement> daily_ranking_requirements
        {
            get
            {
                return this._daily_ranking_requirements;
            }
        }

        /// <summary>
        /// Field 120. The getter returns the stored db_daily_ranking_type_chance list, not a copy.
        /// </summary>
        private readonly List<db_daily_ranking_type_chance> _daily_ranking_type_chances = new List<db_daily_ranking_type_chance>();
        [DefaultValue(null)]
        [ProtoMember(120, DataFormat = DataFormat.TwosComplement)]
        public List<db_daily_ranking_type_chance> daily_ranking_type_chances
        {
            get
            {
                return this._daily_ranking_type_chances;
            }
        }

        /// <summary>
        /// Tag 121 rows become fresh db_day_award objects, appended as each sub-message closes.
        /// </summary>
        private readonly List<db_day_award> _day_awards = new List<db_day_award>();
        [DefaultValue(null)]
        [ProtoMember(121, DataFormat = DataFormat.TwosComplement)]
        public List<db_day_award> day_awards
        {
            get
            {
                return this._day_awards;
            }
        }

        /// <summary>
        /// ProtoMember 122 matches case 122, which fills this db_depot_slot list.
        /// </summary>
        private readonly List<db_depot_slot> _depot_slots = new List<db_depot_slot>();
        [DefaultValue(null)]
        [ProtoMember(122, DataFormat = DataFormat.TwosComplement)]
        public List<db_depot_slot> depot_slots
        {
            get
            {
                return this._depot_slots;
            }
        }

        /// <summary>
        /// Field 123. On an existing instance, new db_divine_general_star rows follow the old ones.
        /// </summary>
        private readonly List<db_divine_general_star> _divine_general_stars = new List<db_divine_general_star>();
        [DefaultValue(null)]
        [ProtoMember(123, DataFormat = DataFormat.TwosComplement)]
        public List<db_divine_general_star> divine_general_stars
        {
            get
            {
                return this._divine_general_stars;
            }
        }

        /// <summary>
        /// Case 124 appends db_divine_general_star_start rows in the order they are read.
        /// </summary>
        private readonly List<db_divine_general_star_start> _divine_general_star_starts = new List<db_divine_general_star_start>();
        [DefaultValue(null)]
        [ProtoMember(124, DataFormat = DataFormat.TwosComplement)]
        public List<db_divine_general_star_start> divine_general_star_starts
        {
            get
            {
                return this._divine_general_star_starts;
            }
        }

        /// <summary>
        /// Tag 125. The db_dongtian list starts empty and grows by one per field 125 sub-message.
        /// </summary>
        private readonly List<db_dongtian> _dongtians = new List<db_dongtian>();
        [DefaultValue(null)]
        [ProtoMember(125, DataFormat = DataFormat.TwosComplement)]
        public List<db_dongtian> dongtians
        {
            get
            {
                return this._dongtians;
            }
        }

        /// <summary>
        /// Field 126. Separate runs of 126 extend this db_dummy_challenge_setting list rather than
        /// resetting it.
        /// </summary>
        private readonly List<db_dummy_challenge_setting> _dummy_challenge_settings = new List<db_dummy_challenge_setting>();
        [DefaultValue(null)]
        [ProtoMember(126, DataFormat = DataFormat.TwosComplement)]
        public List<db_dummy_challenge_setting> dummy_challenge_settings
        {
            get
            {
                return this._dummy_challenge_settings;
            }
        }

        /// <summary>
        /// Keep ProtoMember 127 aligned with case 127, since that case decodes the
        /// db_dummy_challenge_template rows.
        /// </summary>
        private readonly List<db_dummy_challenge_template> _dummy_challenge_templates = new List<db_dummy_challenge_template>();
        [DefaultValue(null)]
        [ProtoMember(127, DataFormat = DataFormat.TwosComplement)]
        public List<db_dummy_challenge_template> dummy_challenge_templates
        {
            get
            {
                return this._dummy_challenge_templates;
            }
        }

        /// <summary>
        /// Tag 128. Each db_earthpavilion_reward is built from a null start by its Read overload.
        /// </summary>
        private readonly List<db_earthpavilion_reward> _earthpavilion_rewards = new List<db_earthpavilion_reward>();
        [DefaultValue(null)]
        [ProtoMember(128, DataFormat = DataFormat.TwosComplement)]
        public List<db_earthpavilion_reward> earthpavilion_rewards
        {
            get
            {
                return this._earthpavilion_rewards;
            }
        }

        /// <summary>
        /// Case 129 fills this db_earthpavilion_spirit_beast list in wire order.
        /// </summary>
        private readonly List<db_earthpavilion_spirit_beast> _earthpavilion_spirit_beasts = new List<db_earthpavilion_spirit_beast>();
        [DefaultValue(null)]
        [ProtoMember(129, DataFormat = DataFormat.TwosComplement)]
        public List<db_earthpavilion_spirit_beast> earthpavilion_spirit_beasts
        {
            get
            {
                return this._earthpavilion_spirit_beasts;
            }
        }

        /// <summary>
        /// Field 130. A db_emote_code row whose decoding throws never reaches this list.
        /// </summary>
        private readonly List<db_emote_code> _emote_codes = new List<db_emote_code>();
        [DefaultValue(null)]
        [ProtoMember(130, DataFormat = DataFormat.TwosComplement)]
        public List<db_emote_code> emote_codes
        {
            get
            {
                return this._emote_codes;
            }
        }

        /// <summary>
        /// Tag 131 rows, db_enchant_harvest_chance, accumulate across every run of that number.
        /// </summary>
        private readonly List<db_enchant_harvest_chance> _enchant_harvest_chances = new List<db_enchant_harvest_chance>();
        [DefaultValue(null)]
        [ProtoMember(131, DataFormat = DataFormat.TwosComplement)]
        public List<db_enchant_harvest_chance> enchant_harvest_chances
        {
            get
            {
                return this._enchant_harvest_chances;
            }
        }

        /// <summary>
        /// ProtoMember 132 pairs with case 132 of Read, which appends the db_enchant_harvest_gold
        /// rows.
        /// </summary>
        private readonly List<db_enchant_harvest_gold> _enchant_harvest_golds = new List<db_enchant_harvest_gold>();
        [DefaultValue(null)]
        [ProtoMember(132, DataFormat = DataFormat.TwosComplement)]
        public List<db_enchant_harvest_gold> enchant_harvest_golds
        {
            get
            {
                return this._enchant_harvest_golds;
            }
        }

        /// <summary>
        /// Field 133. Two consecutive entries give two db_enchant_price rows from one helper call.
        /// </summary>
        private readonly List<db_enchant_price> _enchant_prices = new List<db_enchant_price>();
        [DefaultValue(null)]
        [ProtoMember(133, DataFormat = DataFormat.TwosComplement)]
        public List<db_enchant_price> enchant_prices
        {
            get
            {
                return this._enchant_prices;
            }
        }

        /// <summary>
        /// Case 134 appends db_enchant_time rows. The list is empty when field 134 is absent.
        /// </summary>
        private readonly List<db_enchant_time> _enchant_times = new List<db_enchant_time>();
        [DefaultValue(null)]
        [ProtoMember(134, DataFormat = DataFormat.TwosComplement)]
        public List<db_enchant_time> enchant_times
        {
            get
            {
                return this._enchant_times;
            }
        }

        /// <summary>
        /// Tag 135. The readonly db_equipment_accessory list is filled in place by the reader.
        /// </summary>
        private readonly List<db_equipment_accessory> _equipment_accessorys = new List<db_equipment_accessory>();
        [DefaultValue(null)]
        [ProtoMember(135, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_accessory> equipment_accessorys
        {
            get
            {
                return this._equipment_accessorys;
            }
        }

        /// <summary>
        /// Field 136 holds db_equipment_enchant rows, one per sub-message, in stream order.
        /// </summary>
        private readonly List<db_equipment_enchant> _equipment_enchants = new List<db_equipment_enchant>();
        [DefaultValue(null)]
        [ProtoMember(136, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_enchant> equipment_enchants
        {
            get
            {
                return this._equipment_enchants;
            }
        }

        /// <summary>
        /// Keep ProtoMember 137 and case 137 in step, since they are what route db_equipment_exp
        /// rows here.
        /// </summary>
        private readonly List<db_equipment_exp> _equipment_exps = new List<db_equipment_exp>();
        [DefaultValue(null)]
        [ProtoMember(137, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_exp> equipment_exps
        {
            get
            {
                return this._equipment_exps;
            }
        }

        /// <summary>
        /// Tag 138. New db_equipment_forge_bonus rows follow existing ones when decoding into a
        /// live instance.
        /// </summary>
        private readonly List<db_equipment_forge_bonus> _equipment_forge_bonuss = new List<db_equipment_forge_bonus>();
        [DefaultValue(null)]
        [ProtoMember(138, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_forge_bonus> equipment_forge_bonuss
        {
            get
            {
                return this._equipment_forge_bonuss;
            }
        }

        /// <summary>
        /// Case 139 fills this db_equipment_forge_chance list. Each row is read within its own
        /// bounds.
        /// </summary>
        private readonly List<db_equipment_forge_chance> _equipment_forge_chances = new List<db_equipment_forge_chance>();
        [DefaultValue(null)]
        [ProtoMember(139, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_forge_chance> equipment_forge_chances
        {
            get
            {
                return this._equipment_forge_chances;
            }
        }

        /// <summary>
        /// Field 140. Every db_equipment_forge_cost element is a separate object created during
        /// decoding.
        /// </summary>
        private readonly List<db_equipment_forge_cost> _equipment_forge_costs = new List<db_equipment_forge_cost>();
        [DefaultValue(null)]
        [ProtoMember(140, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_forge_cost> equipment_forge_costs
        {
            get
            {
                return this._equipment_forge_costs;
            }
        }

        /// <summary>
        /// Tag 141 rows are appended as db_equipment_forge_exp in the order they arrive.
        /// </summary>
        private readonly List<db_equipment_forge_exp> _equipment_forge_exps = new List<db_equipment_forge_exp>();
        [DefaultValue(null)]
        [ProtoMember(141, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_forge_exp> equipment_forge_exps
        {
            get
            {
                return this._equipment_forge_exps;
            }
        }

        /// <summary>
        /// ProtoMember 142 matches case 142, which decodes the db_equipment_forge_param rows.
        /// </summary>
        private readonly List<db_equipment_forge_param> _equipment_forge_params = new List<db_equipment_forge_param>();
        [DefaultValue(null)]
        [ProtoMember(142, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_forge_param> equipment_forge_params
        {
            get
            {
                return this._equipment_forge_params;
            }
        }

        /// <summary>
        /// Field 143. This db_equipment_forge_price list stays empty until field 143 appears.
        /// </summary>
        private readonly List<db_equipment_forge_price> _equipment_forge_prices = new List<db_equipment_forge_price>();
        [DefaultValue(null)]
        [ProtoMember(143, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_forge_price> equipment_forge_prices
        {
            get
            {
                return this._equipment_forge_prices;
            }
        }

        /// <summary>
        /// Case 144 appends db_equipment_forge_spec rows. Later runs of 144 add to the same list.
        /// </summary>
        private readonly List<db_equipment_forge_spec> _equipment_forge_specs = new List<db_equipment_forge_spec>();
        [DefaultValue(null)]
        [ProtoMember(144, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_forge_spec> equipment_forge_specs
        {
            get
            {
                return this._equipment_forge_specs;
            }
        }

        /// <summary>
        /// Tag 145. A failing db_equipment_log row throws before it is added.
        /// </summary>
        private readonly List<db_equipment_log> _equipment_logs = new List<db_equipment_log>();
        [DefaultValue(null)]
        [ProtoMember(145, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_log> equipment_logs
        {
            get
            {
                return this._equipment_logs;
            }
        }

        /// <summary>
        /// Field 146 holds db_equipment_main rows, each closed in its sub-message before being
        /// appended.
        /// </summary>
        private readonly List<db_equipment_main> _equipment_mains = new List<db_equipment_main>();
        [DefaultValue(null)]
        [ProtoMember(146, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_main> equipment_mains
        {
            get
            {
                return this._equipment_mains;
            }
        }

        /// <summary>
        /// Keep ProtoMember 147 matched with case 147, the decoder for db_equipment_rank_name rows.
        /// </summary>
        private readonly List<db_equipment_rank_name> _equipment_rank_names = new List<db_equipment_rank_name>();
        [DefaultValue(null)]
        [ProtoMember(147, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_rank_name> equipment_rank_names
        {
            get
            {
                return this._equipment_rank_names;
            }
        }

        /// <summary>
        /// Tag 148. Runs of 2 and 2 entries leave four db_equipment_set rows in wire order.
        /// </summary>
        private readonly List<db_equipment_set> _equipment_sets = new List<db_equipment_set>();
        [DefaultValue(null)]
        [ProtoMember(148, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_set> equipment_sets
        {
            get
            {
                return this._equipment_sets;
            }
        }

        /// <summary>
        /// Case 149 fills this db_equipment_slot_price list, one row per sub-message.
        /// </summary>
        private readonly List<db_equipment_slot_price> _equipment_slot_prices = new List<db_equipment_slot_price>();
        [DefaultValue(null)]
        [ProtoMember(149, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_slot_price> equipment_slot_prices
        {
            get
            {
                return this._equipment_slot_prices;
            }
        }

        /// <summary>
        /// Field 150. The getter returns this same db_equipment_speciality list every time.
        /// </summary>
        private readonly List<db_equipment_speciality> _equipment_specialitys = new List<db_equipment_speciality>();
        [DefaultValue(null)]
        [ProtoMember(150, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_speciality> equipment_specialitys
        {
            get
            {
                return this._equipment_specialitys;
            }
        }

        /// <summary>
        /// Tag 151 rows become fresh db_equipment_type objects appended by case 151.
        /// </summary>
        private readonly List<db_equipment_type> _equipment_types = new List<db_equipment_type>();
        [DefaultValue(null)]
        [ProtoMember(151, DataFormat = DataFormat.TwosComplement)]
        public List<db_equipment_type> equipment_types
        {
            get
            {
                return this._equipment_types;
            }
        }

        /// <summary>
        /// ProtoMember 152 pairs with case 152, which appends the db_event_desc rows.
        /// </summary>
        private readonly List<db_event_desc> _event_descs = new List<db_event_desc>();
        [DefaultValue(null)]
        [ProtoMember(152, DataFormat = DataFormat.TwosComplement)]
        public List<db_event_desc> event_descs
        {
            get
            {
                return this._event_descs;
            }
        }

        /// <summary>
        /// Field 153. db_event_timer rows already present are kept, and new ones follow.
        /// </summary>
        private readonly List<db_event_timer> _event_timers = new List<db_event_timer>();
        [DefaultValue(null)]
        [ProtoMember(153, DataFormat = DataFormat.TwosComplement)]
        public List<db_event_timer> event_timers
        {
            get
            {
                return this._event_timers;
            }
        }

        /// <summary>
        /// Case 154 appends db_exp_require rows in the order they are read.
        /// </summary>
        private readonly List<db_exp_require> _exp_requires = new List<db_exp_require>();
        [DefaultValue(null)]
        [ProtoMember(154, DataFormat = DataFormat.TwosComplement)]
        public List<db_exp_require> exp_requires
        {
            get
            {
                return this._exp_requires;
            }
        }

        /// <summary>
        /// Tag 155. This db_exp_require_character list starts empty on every new instance.
        /// </summary>
        private readonly List<db_exp_require_character> _exp_require_characters = new List<db_exp_require_character>();
        [DefaultValue(null)]
        [ProtoMember(155, DataFormat = DataFormat.TwosComplement)]
        public List<db_exp_require_character> exp_require_characters
        {
            get
            {
                return this._exp_require_characters;
            }
        }

        /// <summary>
        /// Field 156. Consecutive entries are read together into this db_exp_require_spirit list.
        /// </summary>
        private readonly List<db_exp_require_spirit> _exp_require_spirits = new List<db_exp_require_spirit>();
        [DefaultValue(null)]
        [ProtoMember(156, DataFormat = DataFormat.TwosComplement)]
        public List<db_exp_require_spirit> exp_require_spirits
        {
            get
            {
                return this._exp_require_spirits;
            }
        }

        /// <summary>
        /// Keep ProtoMember 157 aligned with case 157, since that case decodes the db_faction rows.
        /// </summary>
        private readonly List<db_faction> _factions = new List<db_faction>();
        [DefaultValue(null)]
        [ProtoMember(157, DataFormat = DataFormat.TwosComplement)]
        public List<db_faction> factions
        {
            get
            {
                return this._factions;
            }
        }

        /// <summary>
        /// Tag 158. Each db_faction_drop is built from a null start, so entries never share an
        /// object.
        /// </summary>
        private readonly List<db_faction_drop> _faction_drops = new List<db_faction_drop>();
        [DefaultValue(null)]
        [ProtoMember(158, DataFormat = DataFormat.TwosComplement)]
        public List<db_faction_drop> faction_drops
        {
            get
            {
                return this._faction_drops;
            }
        }

        /// <summary>
        /// Case 159 fills this db_faction_side list. It stays empty if field 159 is absent.
        /// </summary>
        private readonly List<db_faction_side> _faction_sides = new List<db_faction_side>();
        [DefaultValue(null)]
        [ProtoMember(159, DataFormat = DataFormat.TwosComplement)]
        public List<db_faction_side> faction_sides
        {
            get
            {
                return this._faction_sides;
            }
        }

        /// <summary>
        /// Field 160 holds db_festival_lottery_item_template rows appended in wire order.
        /// </summary>
        private readonly List<db_festival_lottery_item_template> _festival_lottery_item_templates = new List<db_festival_lottery_item_template>();
        [DefaultValue(null)]
        [ProtoMember(160, DataFormat = DataFormat.TwosComplement)]
        public List<db_festival_lottery_item_template> festival_lottery_item_templates
        {
            get
            {
                return this._festival_lottery_item_templates;
            }
        }

        /// <summary>
        /// Tag 161. Separated runs of 161 combine into one db_festival_lottery_setting list.
        /// </summary>
        private readonly List<db_festival_lottery_setting> _festival_lottery_settings = new List<db_festival_lottery_setting>();
        [DefaultValue(null)]
        [ProtoMember(161, DataFormat = DataFormat.TwosComplement)]
        public List<db_festival_lottery_setting> festival_lottery_settings
        {
            get
            {
                return this._festival_lottery_settings;
            }
        }

        /// <summary>
        /// ProtoMember 162 matches case 162 of Read, which fills these db_first_order_bonus rows.
        /// </summary>
        private readonly List<db_first_order_bonus> _first_order_bonuss = new List<db_first_order_bonus>();
        [DefaultValue(null)]
        [ProtoMember(162, DataFormat = DataFormat.TwosComplement)]
        public List<db_first_order_bonus> first_order_bonuss
        {
            get
            {
                return this._first_order_bonuss;
            }
        }

        /// <summary>
        /// Field 163. A db_formation_template row that fails to decode is not appended.
        /// </summary>
        private readonly List<db_formation_template> _formation_templates = new List<db_formation_template>();
        [DefaultValue(null)]
        [ProtoMember(163, DataFormat = DataFormat.TwosComplement)]
        public List<db_formation_template> formation_templates
        {
            get
            {
                return this._formation_templates;
            }
        }

        /// <summary>
        /// Case 164 appends db_gameversion rows, one per sub-message.
        /// </summary>
        private readonly List<db_gameversion> _gameversions = new List<db_gameversion>();
        [DefaultValue(null)]
        [ProtoMember(164, DataFormat = DataFormat.TwosComplement)]
        public List<db_gameversion> gameversions
        {
            get
            {
                return this._gameversions;
            }
        }

        /// <summary>
        /// Tag 165. The readonly db_gem_color list is extended in place during decoding.
        /// </summary>
        private readonly List<db_gem_color> _gem_colors = new List<db_gem_color>();
        [DefaultValue(null)]
        [ProtoMember(165, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_color> gem_colors
        {
            get
            {
                return this._gem_colors;
            }
        }

        /// <summary>
        /// Field 166. Three consecutive entries give three db_gem_grow rows in one helper call.
        /// </summary>
        private readonly List<db_gem_grow> _gem_grows = new List<db_gem_grow>();
        [DefaultValue(null)]
        [ProtoMember(166, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_grow> gem_grows
        {
            get
            {
                return this._gem_grows;
            }
        }

        /// <summary>
        /// Keep ProtoMember 167 and case 167 in step, since that case is what decodes the
        /// db_gem_property rows.
        /// </summary>
        private readonly List<db_gem_property> _gem_propertys = new List<db_gem_property>();
        [DefaultValue(null)]
        [ProtoMember(167, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_property> gem_propertys
        {
            get
            {
                return this._gem_propertys;
            }
        }

        /// <summary>
        /// Tag 168 rows become db_gem_propertyfull elements, each added after its sub-message
        /// closes.
        /// </summary>
        private readonly List<db_gem_propertyfull> _gem_propertyfulls = new List<db_gem_propertyfull>();
        [DefaultValue(null)]
        [ProtoMember(168, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_propertyfull> gem_propertyfulls
        {
            get
            {
                return this._gem_propertyfulls;
            }
        }

        /// <summary>
        /// Case 169 fills this db_gem_socket list in the order rows arrive.
        /// </summary>
        private readonly List<db_gem_socket> _gem_sockets = new List<db_gem_socket>();
        [DefaultValue(null)]
        [ProtoMember(169, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_socket> gem_sockets
        {
            get
            {
                return this._gem_sockets;
            }
        }

        /// <summary>
        /// Field 170. New db_gem_suit rows follow any already held when Read merges.
        /// </summary>
        private readonly List<db_gem_suit> _gem_suits = new List<db_gem_suit>();
        [DefaultValue(null)]
        [ProtoMember(170, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_suit> gem_suits
        {
            get
            {
                return this._gem_suits;
            }
        }

        /// <summary>
        /// Tag 171. The db_gem_template list is empty until field 171 rows are read.
        /// </summary>
        private readonly List<db_gem_template> _gem_templates = new List<db_gem_template>();
        [DefaultValue(null)]
        [ProtoMember(171, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_template> gem_templates
        {
            get
            {
                return this._gem_templates;
            }
        }

        /// <summary>
        /// ProtoMember 172 pairs with case 172, which appends the db_gem_train rows.
        /// </summary>
        private readonly List<db_gem_train> _gem_trains = new List<db_gem_train>();
        [DefaultValue(null)]
        [ProtoMember(172, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_train> gem_trains
        {
            get
            {
                return this._gem_trains;
            }
        }

        /// <summary>
        /// Field 173. Every db_gem_type element is a new object built by its Read overload.
        /// </summary>
        private readonly List<db_gem_type> _gem_types = new List<db_gem_type>();
        [DefaultValue(null)]
        [ProtoMember(173, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_type> gem_types
        {
            get
            {
                return this._gem_types;
            }
        }

        /// <summary>
        /// Case 174 appends db_gem_type_ratio rows, extending the list on every run of 174.
        /// </summary>
        private readonly List<db_gem_type_ratio> _gem_type_ratios = new List<db_gem_type_ratio>();
        [DefaultValue(null)]
        [ProtoMember(174, DataFormat = DataFormat.TwosComplement)]
        public List<db_gem_type_ratio> gem_type_ratios
        {
            get
            {
                return this._gem_type_ratios;
            }
        }

        /// <summary>
        /// Tag 175. The getter returns the stored db_general_adjust list, so additions are visible
        /// to every holder.
        /// </summary>
        private readonly List<db_general_adjust> _general_adjusts = new List<db_general_adjust>();
        [DefaultValue(null)]
        [ProtoMember(175, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_adjust> general_adjusts
        {
            get
            {
                return this._general_adjusts;
            }
        }

        /// <summary>
        /// Field 176 holds db_general_attrib rows decoded one sub-message at a time.
        /// </summary>
        private readonly List<db_general_attrib> _general_attribs = new List<db_general_attrib>();
        [DefaultValue(null)]
        [ProtoMember(176, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_attrib> general_attribs
        {
            get
            {
                return this._general_attribs;
            }
        }

        /// <summary>
        /// Keep ProtoMember 177 matched with case 177, the decoder for db_general_battle_type rows.
        /// </summary>
        private readonly List<db_general_battle_type> _general_battle_types = new List<db_general_battle_type>();
        [DefaultValue(null)]
        [ProtoMember(177, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_battle_type> general_battle_types
        {
            get
            {
                return this._general_battle_types;
            }
        }

        /// <summary>
        /// Tag 178. A db_general_book_template row that throws while decoding is never added.
        /// </summary>
        private readonly List<db_general_book_template> _general_book_templates = new List<db_general_book_template>();
        [DefaultValue(null)]
        [ProtoMember(178, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_book_template> general_book_templates
        {
            get
            {
                return this._general_book_templates;
            }
        }

        /// <summary>
        /// Case 179 fills this db_general_book_user_army list in wire order.
        /// </summary>
        private readonly List<db_general_book_user_army> _general_book_user_armys = new List<db_general_book_user_army>();
        [DefaultValue(null)]
        [ProtoMember(179, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_book_user_army> general_book_user_armys
        {
            get
            {
                return this._general_book_user_armys;
            }
        }

        /// <summary>
        /// Field 180. Runs of 1 and then 3 entries leave four db_general_group rows.
        /// </summary>
        private readonly List<db_general_group> _general_groups = new List<db_general_group>();
        [DefaultValue(null)]
        [ProtoMember(180, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_group> general_groups
        {
            get
            {
                return this._general_groups;
            }
        }

        /// <summary>
        /// Tag 181 rows, db_general_group_bonus, are appended by case 181 after any existing ones.
        /// </summary>
        private readonly List<db_general_group_bonus> _general_group_bonuss = new List<db_general_group_bonus>();
        [DefaultValue(null)]
        [ProtoMember(181, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_group_bonus> general_group_bonuss
        {
            get
            {
                return this._general_group_bonuss;
            }
        }

        /// <summary>
        /// ProtoMember 182 matches case 182, which decodes these db_general_origin rows.
        /// </summary>
        private readonly List<db_general_origin> _general_origins = new List<db_general_origin>();
        [DefaultValue(null)]
        [ProtoMember(182, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_origin> general_origins
        {
            get
            {
                return this._general_origins;
            }
        }

        /// <summary>
        /// Field 183. The db_general_patrol_template list stays empty when field 183 is missing.
        /// </summary>
        private readonly List<db_general_patrol_template> _general_patrol_templates = new List<db_general_patrol_template>();
        [DefaultValue(null)]
        [ProtoMember(183, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_patrol_template> general_patrol_templates
        {
            get
            {
                return this._general_patrol_templates;
            }
        }

        /// <summary>
        /// Case 184 appends db_general_quest rows, each read within its own sub-message bounds.
        /// </summary>
        private readonly List<db_general_quest> _general_quests = new List<db_general_quest>();
        [DefaultValue(null)]
        [ProtoMember(184, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_quest> general_quests
        {
            get
            {
                return this._general_quests;
            }
        }

        /// <summary>
        /// Tag 185. Consecutive entries go into this db_general_quest_condition list through one
        /// helper loop.
        /// </summary>
        private readonly List<db_general_quest_condition> _general_quest_conditions = new List<db_general_quest_condition>();
        [DefaultValue(null)]
        [ProtoMember(185, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_quest_condition> general_quest_conditions
        {
            get
            {
                return this._general_quest_conditions;
            }
        }

        /// <summary>
        /// Field 186. Each db_general_quest_condition_type element is built fresh from a null
        /// start.
        /// </summary>
        private readonly List<db_general_quest_condition_type> _general_quest_condition_types = new List<db_general_quest_condition_type>();
        [DefaultValue(null)]
        [ProtoMember(186, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_quest_condition_type> general_quest_condition_types
        {
            get
            {
                return this._general_quest_condition_types;
            }
        }

        /// <summary>
        /// Keep ProtoMember 187 and case 187 in step, since they are what fill
        /// db_general_quest_reward rows here.
        /// </summary>
        private readonly List<db_general_quest_reward> _general_quest_rewards = new List<db_general_quest_reward>();
        [DefaultValue(null)]
        [ProtoMember(187, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_quest_reward> general_quest_rewards
        {
            get
            {
                return this._general_quest_rewards;
            }
        }

        /// <summary>
        /// Tag 188. The readonly db_general_recruit list is the one the reader extends.
        /// </summary>
        private readonly List<db_general_recruit> _general_recruits = new List<db_general_recruit>();
        [DefaultValue(null)]
        [ProtoMember(188, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_recruit> general_recruits
        {
            get
            {
                return this._general_recruits;
            }
        }

        /// <summary>
        /// Case 189 fills this db_general_recruit_cost list, one row per sub-message.
        /// </summary>
        private readonly List<db_general_recruit_cost> _general_recruit_costs = new List<db_general_recruit_cost>();
        [DefaultValue(null)]
        [ProtoMember(189, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_recruit_cost> general_recruit_costs
        {
            get
            {
                return this._general_recruit_costs;
            }
        }

        /// <summary>
        /// Field 190. Existing db_general_slot rows stay in front when Read merges into this
        /// instance.
        /// </summary>
        private readonly List<db_general_slot> _general_slots = new List<db_general_slot>();
        [DefaultValue(null)]
        [ProtoMember(190, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_slot> general_slots
        {
            get
            {
                return this._general_slots;
            }
        }

        /// <summary>
        /// Tag 191 rows decode to db_general_soul_gate_desc and are appended in wire order.
        /// </summary>
        private readonly List<db_general_soul_gate_desc> _general_soul_gate_descs = new List<db_general_soul_gate_desc>();
        [DefaultValue(null)]
        [ProtoMember(191, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_soul_gate_desc> general_soul_gate_descs
        {
            get
            {
                return this._general_soul_gate_descs;
            }
        }

        /// <summary>
        /// ProtoMember 192 pairs with case 192, which appends the db_general_soul_grow_mode rows.
        /// </summary>
        private readonly List<db_general_soul_grow_mode> _general_soul_grow_modes = new List<db_general_soul_grow_mode>();
        [DefaultValue(null)]
        [ProtoMember(192, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_soul_grow_mode> general_soul_grow_modes
        {
            get
            {
                return this._general_soul_grow_modes;
            }
        }

        /// <summary>
        /// Field 193. This db_general_soul_grow_rate list starts empty and only grows.
        /// </summary>
        private readonly List<db_general_soul_grow_rate> _general_soul_grow_rates = new List<db_general_soul_grow_rate>();
        [DefaultValue(null)]
        [ProtoMember(193, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_soul_grow_rate> general_soul_grow_rates
        {
            get
            {
                return this._general_soul_grow_rates;
            }
        }

        /// <summary>
        /// Case 194 appends db_general_soul_level_rate rows across every run of 194.
        /// </summary>
        private readonly List<db_general_soul_level_rate> _general_soul_level_rates = new List<db_general_soul_level_rate>();
        [DefaultValue(null)]
        [ProtoMember(194, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_soul_level_rate> general_soul_level_rates
        {
            get
            {
                return this._general_soul_level_rates;
            }
        }

        /// <summary>
        /// Tag 195. A db_general_soul_start_mode row that fails to decode is left out.
        /// </summary>
        private readonly List<db_general_soul_start_mode> _general_soul_start_modes = new List<db_general_soul_start_mode>();
        [DefaultValue(null)]
        [ProtoMember(195, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_soul_start_mode> general_soul_start_modes
        {
            get
            {
                return this._general_soul_start_modes;
            }
        }

        /// <summary>
        /// Field 196 holds db_general_soul_type_rate rows, each a new object from its Read
        /// overload.
        /// </summary>
        private readonly List<db_general_soul_type_rate> _general_soul_type_rates = new List<db_general_soul_type_rate>();
        [DefaultValue(null)]
        [ProtoMember(196, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_soul_type_rate> general_soul_type_rates
        {
            get
            {
                return this._general_soul_type_rates;
            }
        }

        /// <summary>
        /// Keep ProtoMember 197 aligned with case 197, since that case decodes the
        /// db_general_star_category rows.
        /// </summary>
        private readonly List<db_general_star_category> _general_star_categorys = new List<db_general_star_category>();
        [DefaultValue(null)]
        [ProtoMember(197, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_star_category> general_star_categorys
        {
            get
            {
                return this._general_star_categorys;
            }
        }

        /// <summary>
        /// Tag 198. Two consecutive entries give two db_general_star_category_name rows from one
        /// helper call.
        /// </summary>
        private readonly List<db_general_star_category_name> _general_star_category_names = new List<db_general_star_category_name>();
        [DefaultValue(null)]
        [ProtoMember(198, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_star_category_name> general_star_category_names
        {
            get
            {
                return this._general_star_category_names;
            }
        }

        /// <summary>
        /// Case 199 fills this db_general_star_challenge_cost list in the order read.
        /// </summary>
        private readonly List<db_general_star_challenge_cost> _general_star_challenge_costs = new List<db_general_star_challenge_cost>();
        [DefaultValue(null)]
        [ProtoMember(199, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_star_challenge_cost> general_star_challenge_costs
        {
            get
            {
                return this._general_star_challenge_costs;
            }
        }

        /// <summary>
        /// Field 200, the highest number Read handles. Case 200 appends
        /// db_general_star_enemy_number rows, and any larger field number goes to the extension
        /// slot below.
        /// </summary>
        private readonly List<db_general_star_enemy_number> _general_star_enemy_numbers = new List<db_general_star_enemy_number>();
        [DefaultValue(null)]
        [ProtoMember(200, DataFormat = DataFormat.TwosComplement)]
        public List<db_general_star_enemy_number> general_star_enemy_numbers
        {
            get
            {
                return this._general_star_enemy_numbers;
            }
        }

        /// <summary>
        /// Starts null. Extensible.GetExtensionObject creates it only when asked with
        /// createIfMissing true, so an instance that received no fields without a case carries no
        /// extension object.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation, reachable only through the interface. It is how
        /// protobuf-net, including the AppendExtensionData call in DBTSerializer1.Read, gets at the
        /// storage for unrecognised fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by ref so the helper can store a newly created extension back
            // into this instance.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
