/*
 * Holds one protobuf message made of 200 repeated fields, numbered 1 to 200, and lets protobuf-net
 * read and write it. Each field is a list of one element type. Every list is created together with
 * the object and is reached only through a getter-only property, so the serializer adds decoded
 * entries to the existing list rather than assigning a new one. Incoming fields with numbers
 * outside 1 to 200 are kept in one extension object, reached through the IExtensible method at the
 * end. That object writes those fields back out, so they survive a read followed by a write. No
 * other state is shared, and the code needs no particular order of calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
  /// <summary>
  /// ProtoContract puts the class under protobuf-net's attribute-driven model. Its Name is the
  /// message name used when a schema is generated and never appears in the encoded bytes.
  /// Serializable is a separate switch that opts the type into the runtime's field-based binary
  /// serialization, which ignores the protobuf attributes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"db_templates1")]
  public class db_templates1 : IExtensible
  {
    /// <summary>
    /// Starts as null and is created only on demand through GetExtensionObject at the end.
    /// protobuf-net keeps the raw bytes of each incoming field it cannot map to a declared member
    /// here, and writes them out again when this object is serialized. Nothing else in this class
    /// reads or writes the field directly.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor before reading fields
    /// into them. The body can stay empty because the field initializers below run first and give
    /// each of the 200 lists its own empty instance. A freshly built object therefore serializes to
    /// zero bytes.
    /// </summary>
    public db_templates1() 
    {
        
    }
    /// <summary>
    /// readonly only stops the field from being reassigned; the list itself stays mutable and is
    /// handed out by reference. Any Add, Remove or Clear through achievements changes what this
    /// object will serialize next. Because the field is never null, neither callers nor the
    /// serializer need a null check before using it.
    /// </summary>
    private readonly List<db_achievement> _achievements = new List<db_achievement>();
    /// <summary>
    /// Field 1 with wire type 2 (length-delimited) has the key (1 &lt;&lt; 3) | 2 = 10, the single
    /// byte 0x0A. Each element is written as its own key, then a varint length, then its bytes.
    /// Three elements of 5 bytes each therefore cost 3 × (1 + 1 + 5) = 21 bytes, and an empty list
    /// writes nothing.
    /// </summary>
    [ProtoMember(1, Name=@"achievements", DataFormat = DataFormat.Default)]
    public List<db_achievement> achievements { get { return _achievements; } }
    
    /// <summary>
    /// The property has no setter, so protobuf-net reads into the list the getter returns and
    /// appends each decoded entry. Merging a second payload into the same instance adds to the
    /// entries already there instead of replacing them. A list with 4 entries that receives 3 more
    /// ends up with 7.
    /// </summary>
    private readonly List<db_action> _actions = new List<db_action>();
    /// <summary>
    /// Key (2 &lt;&lt; 3) | 2 = 18, byte 0x12. protobuf-net writes fields in ascending number
    /// order, so every entry of field 1 comes before any entry of field 2. A reader still accepts
    /// them in any order, even interleaved. Within this one list, entries keep the order in which
    /// they appeared in the stream.
    /// </summary>
    [ProtoMember(2, Name=@"actions", DataFormat = DataFormat.Default)]
    public List<db_action> actions { get { return _actions; } }
    
    /// <summary>
    /// The getter returns the same List instance on every call. A reference taken before this
    /// object is deserialized into will also see the entries that arrive afterwards.
    /// </summary>
    private readonly List<db_activity> _activitys = new List<db_activity>();
    /// <summary>
    /// Key 0x1A, from (3 &lt;&lt; 3) | 2 = 26. Only the number 3 identifies this list on the wire;
    /// the Name text is used just for schema output. Renaming the property or its Name leaves old
    /// payloads readable. Changing the number sends old data for this list into the extension
    /// object instead.
    /// </summary>
    [ProtoMember(3, Name=@"activitys", DataFormat = DataFormat.Default)]
    public List<db_activity> activitys { get { return _activitys; } }
    
    /// <summary>
    /// Nothing in this class checks for duplicates or validates entries. If the same element bytes
    /// appear twice in the stream, both copies stay in the list as separate objects.
    /// </summary>
    private readonly List<db_activity_rank> _activity_ranks = new List<db_activity_rank>();
    /// <summary>
    /// Key (4 &lt;&lt; 3) | 2 = 34, byte 0x22. An entry with length 0 is the two bytes 0x22 0x00.
    /// It still produces one element with all members at their defaults, and that element is added
    /// to the list, so Count grows by one.
    /// </summary>
    [ProtoMember(4, Name=@"activity_ranks", DataFormat = DataFormat.Default)]
    public List<db_activity_rank> activity_ranks { get { return _activity_ranks; } }
    
    /// <summary>
    /// Apart from the element type, this list follows exactly the same pattern as the others. Its
    /// contents have no tie to the neighbouring lists that this class enforces.
    /// </summary>
    private readonly List<db_activity_reward> _activity_rewards = new List<db_activity_reward>();
    /// <summary>
    /// Key 0x2A, from (5 &lt;&lt; 3) | 2 = 42. The length that follows each key is itself a varint.
    /// An element of 100 bytes gets the one-byte length 0x64. An element of 300 bytes needs two
    /// bytes, 0xAC 0x02: the low seven bits 44 with the continuation bit set, then 300 &gt;&gt; 7 =
    /// 2.
    /// </summary>
    [ProtoMember(5, Name=@"activity_rewards", DataFormat = DataFormat.Default)]
    public List<db_activity_reward> activity_rewards { get { return _activity_rewards; } }
    
    private readonly List<db_activity_rewardrate> _activity_rewardrates = new List<db_activity_rewardrate>();
    /// <summary>
    /// DataFormat.Default makes a class-typed element length-prefixed under wire type 2. The
    /// alternative DataFormat.Group would instead wrap each element between start-group and
    /// end-group markers. Key here: (6 &lt;&lt; 3) | 2 = 50, byte 0x32.
    /// </summary>
    [ProtoMember(6, Name=@"activity_rewardrates", DataFormat = DataFormat.Default)]
    public List<db_activity_rewardrate> activity_rewardrates { get { return _activity_rewardrates; } }
    
    private readonly List<db_activity_treasure> _activity_treasures = new List<db_activity_treasure>();
    /// <summary>
    /// Key (7 &lt;&lt; 3) | 2 = 58, byte 0x3A. Packed encoding, which puts many values under one
    /// key, applies only to primitive scalar types. So each element of a list like this always
    /// carries its own key.
    /// </summary>
    [ProtoMember(7, Name=@"activity_treasures", DataFormat = DataFormat.Default)]
    public List<db_activity_treasure> activity_treasures { get { return _activity_treasures; } }
    
    private readonly List<db_amulet_quality> _amulet_qualitys = new List<db_amulet_quality>();
    /// <summary>
    /// Key (8 &lt;&lt; 3) | 2 = 66, byte 0x42. A reader recovers the field number as key &gt;&gt; 3
    /// = 8 and the wire type as key &amp; 7 = 2, then uses the number to pick this list.
    /// </summary>
    [ProtoMember(8, Name=@"amulet_qualitys", DataFormat = DataFormat.Default)]
    public List<db_amulet_quality> amulet_qualitys { get { return _amulet_qualitys; } }
    
    private readonly List<db_amulet_rank> _amulet_ranks = new List<db_amulet_rank>();
    [ProtoMember(9, Name=@"amulet_ranks", DataFormat = DataFormat.Default)]
    public List<db_amulet_rank> amulet_ranks { get { return _amulet_ranks; } }
    
    private readonly List<db_amulet_template> _amulet_templates = new List<db_amulet_template>();
    /// <summary>
    /// Key (10 &lt;&lt; 3) | 2 = 82, byte 0x52. For a repeated field the wire format cannot tell an
    /// absent field from an empty list: a sender with zero entries writes no bytes, and the
    /// receiver's list simply stays as it was.
    /// </summary>
    [ProtoMember(10, Name=@"amulet_templates", DataFormat = DataFormat.Default)]
    public List<db_amulet_template> amulet_templates { get { return _amulet_templates; } }
    
    private readonly List<db_anecdote_reward> _anecdote_rewards = new List<db_anecdote_reward>();
    [ProtoMember(11, Name=@"anecdote_rewards", DataFormat = DataFormat.Default)]
    public List<db_anecdote_reward> anecdote_rewards { get { return _anecdote_rewards; } }
    
    private readonly List<db_anti_addicted> _anti_addicteds = new List<db_anti_addicted>();
    /// <summary>
    /// Key (12 &lt;&lt; 3) | 2 = 98, byte 0x62. Count on this list after reading equals the number
    /// of field-12 entries in the stream, plus any entries that were already present before the
    /// read.
    /// </summary>
    [ProtoMember(12, Name=@"anti_addicteds", DataFormat = DataFormat.Default)]
    public List<db_anti_addicted> anti_addicteds { get { return _anti_addicteds; } }
    
    private readonly List<db_area_patrol_bonus> _area_patrol_bonuss = new List<db_area_patrol_bonus>();
    [ProtoMember(13, Name=@"area_patrol_bonuss", DataFormat = DataFormat.Default)]
    public List<db_area_patrol_bonus> area_patrol_bonuss { get { return _area_patrol_bonuss; } }
    
    private readonly List<db_arena_bonus> _arena_bonuss = new List<db_arena_bonus>();
    [ProtoMember(14, Name=@"arena_bonuss", DataFormat = DataFormat.Default)]
    public List<db_arena_bonus> arena_bonuss { get { return _arena_bonuss; } }
    
    private readonly List<db_army> _armys = new List<db_army>();
    /// <summary>
    /// Key (15 &lt;&lt; 3) | 2 = 122, byte 0x7A. Field 15 is the highest number whose key still
    /// fits in one byte, because 122 is below 128.
    /// </summary>
    [ProtoMember(15, Name=@"armys", DataFormat = DataFormat.Default)]
    public List<db_army> armys { get { return _armys; } }
    
    private readonly List<db_army_category> _army_categorys = new List<db_army_category>();
    /// <summary>
    /// Key (16 &lt;&lt; 3) | 2 = 130, which needs two varint bytes, 0x82 0x01. The same three
    /// 5-byte elements that cost 21 bytes under field 1 cost 3 × (2 + 1 + 5) = 24 bytes here. From
    /// this field up to 200, every key in the message takes two bytes.
    /// </summary>
    [ProtoMember(16, Name=@"army_categorys", DataFormat = DataFormat.Default)]
    public List<db_army_category> army_categorys { get { return _army_categorys; } }
    
    private readonly List<db_army_name> _army_names = new List<db_army_name>();
    [ProtoMember(17, Name=@"army_names", DataFormat = DataFormat.Default)]
    public List<db_army_name> army_names { get { return _army_names; } }
    
    private readonly List<db_army_school> _army_schools = new List<db_army_school>();
    [ProtoMember(18, Name=@"army_schools", DataFormat = DataFormat.Default)]
    public List<db_army_school> army_schools { get { return _army_schools; } }
    
    private readonly List<db_army_size> _army_sizes = new List<db_army_size>();
    [ProtoMember(19, Name=@"army_sizes", DataFormat = DataFormat.Default)]
    public List<db_army_size> army_sizes { get { return _army_sizes; } }
    
    /// <summary>
    /// To reset this list before reusing the object for another read, call Clear on it. The
    /// property cannot be replaced.
    /// </summary>
    private readonly List<db_army_star> _army_stars = new List<db_army_star>();
    /// <summary>
    /// Key (20 &lt;&lt; 3) | 2 = 162 encodes as 0xA2 0x01. The first byte is 162 &amp; 127 = 34
    /// with the continuation bit added; the second is 162 &gt;&gt; 7 = 1.
    /// </summary>
    [ProtoMember(20, Name=@"army_stars", DataFormat = DataFormat.Default)]
    public List<db_army_star> army_stars { get { return _army_stars; } }
    
    private readonly List<db_army_star_start> _army_star_starts = new List<db_army_star_start>();
    [ProtoMember(21, Name=@"army_star_starts", DataFormat = DataFormat.Default)]
    public List<db_army_star_start> army_star_starts { get { return _army_star_starts; } }
    
    private readonly List<db_army_template> _army_templates = new List<db_army_template>();
    [ProtoMember(22, Name=@"army_templates", DataFormat = DataFormat.Default)]
    public List<db_army_template> army_templates { get { return _army_templates; } }
    
    private readonly List<db_artifact_attrib_param> _artifact_attrib_params = new List<db_artifact_attrib_param>();
    [ProtoMember(23, Name=@"artifact_attrib_params", DataFormat = DataFormat.Default)]
    public List<db_artifact_attrib_param> artifact_attrib_params { get { return _artifact_attrib_params; } }
    
    private readonly List<db_artifact_attribute> _artifact_attributes = new List<db_artifact_attribute>();
    /// <summary>
    /// Key (24 &lt;&lt; 3) | 2 = 194 encodes as 0xC2 0x01, since 194 &amp; 127 = 66 gives 0xC2 once
    /// the continuation bit is added, and 194 &gt;&gt; 7 = 1.
    /// </summary>
    [ProtoMember(24, Name=@"artifact_attributes", DataFormat = DataFormat.Default)]
    public List<db_artifact_attribute> artifact_attributes { get { return _artifact_attributes; } }
    
    private readonly List<db_artifact_forge_growup> _artifact_forge_growups = new List<db_artifact_forge_growup>();
    [ProtoMember(25, Name=@"artifact_forge_growups", DataFormat = DataFormat.Default)]
    public List<db_artifact_forge_growup> artifact_forge_growups { get { return _artifact_forge_growups; } }
    
    private readonly List<db_artifact_forge_info> _artifact_forge_infos = new List<db_artifact_forge_info>();
    [ProtoMember(26, Name=@"artifact_forge_infos", DataFormat = DataFormat.Default)]
    public List<db_artifact_forge_info> artifact_forge_infos { get { return _artifact_forge_infos; } }
    
    private readonly List<db_artifact_forge_requirement> _artifact_forge_requirements = new List<db_artifact_forge_requirement>();
    [ProtoMember(27, Name=@"artifact_forge_requirements", DataFormat = DataFormat.Default)]
    public List<db_artifact_forge_requirement> artifact_forge_requirements { get { return _artifact_forge_requirements; } }
    
    private readonly List<db_artifact_luck_chance> _artifact_luck_chances = new List<db_artifact_luck_chance>();
    [ProtoMember(28, Name=@"artifact_luck_chances", DataFormat = DataFormat.Default)]
    public List<db_artifact_luck_chance> artifact_luck_chances { get { return _artifact_luck_chances; } }
    
    private readonly List<db_artifact_template> _artifact_templates = new List<db_artifact_template>();
    [ProtoMember(29, Name=@"artifact_templates", DataFormat = DataFormat.Default)]
    public List<db_artifact_template> artifact_templates { get { return _artifact_templates; } }
    
    private readonly List<db_artifact_upgrade> _artifact_upgrades = new List<db_artifact_upgrade>();
    /// <summary>
    /// Key (30 &lt;&lt; 3) | 2 = 242, encoded as 0xF2 0x01: 242 &amp; 127 = 114 = 0x72 plus the
    /// continuation bit, then 242 &gt;&gt; 7 = 1.
    /// </summary>
    [ProtoMember(30, Name=@"artifact_upgrades", DataFormat = DataFormat.Default)]
    public List<db_artifact_upgrade> artifact_upgrades { get { return _artifact_upgrades; } }
    
    private readonly List<db_artifact_upgrade_advanced> _artifact_upgrade_advanceds = new List<db_artifact_upgrade_advanced>();
    [ProtoMember(31, Name=@"artifact_upgrade_advanceds", DataFormat = DataFormat.Default)]
    public List<db_artifact_upgrade_advanced> artifact_upgrade_advanceds { get { return _artifact_upgrade_advanceds; } }
    
    private readonly List<db_artifact_upgrade_advanced_exp> _artifact_upgrade_advanced_exps = new List<db_artifact_upgrade_advanced_exp>();
    /// <summary>
    /// Key (32 &lt;&lt; 3) | 2 = 258 encodes as 0x82 0x02. The second byte rises to 2 here because
    /// 258 &gt;&gt; 7 = 2. A reader decodes the pair back as 2 + 2 × 128 = 258, then 258 &gt;&gt; 3
    /// = 32.
    /// </summary>
    [ProtoMember(32, Name=@"artifact_upgrade_advanced_exps", DataFormat = DataFormat.Default)]
    public List<db_artifact_upgrade_advanced_exp> artifact_upgrade_advanced_exps { get { return _artifact_upgrade_advanced_exps; } }
    
    private readonly List<db_artifact_upgrade_advanced_exp_gold> _artifact_upgrade_advanced_exp_golds = new List<db_artifact_upgrade_advanced_exp_gold>();
    [ProtoMember(33, Name=@"artifact_upgrade_advanced_exp_golds", DataFormat = DataFormat.Default)]
    public List<db_artifact_upgrade_advanced_exp_gold> artifact_upgrade_advanced_exp_golds { get { return _artifact_upgrade_advanced_exp_golds; } }
    
    private readonly List<db_battle_buffer> _battle_buffers = new List<db_battle_buffer>();
    [ProtoMember(34, Name=@"battle_buffers", DataFormat = DataFormat.Default)]
    public List<db_battle_buffer> battle_buffers { get { return _battle_buffers; } }
    
    private readonly List<db_battle_buffer_effect> _battle_buffer_effects = new List<db_battle_buffer_effect>();
    [ProtoMember(35, Name=@"battle_buffer_effects", DataFormat = DataFormat.Default)]
    public List<db_battle_buffer_effect> battle_buffer_effects { get { return _battle_buffer_effects; } }
    
    private readonly List<db_battle_cd> _battle_cds = new List<db_battle_cd>();
    [ProtoMember(36, Name=@"battle_cds", DataFormat = DataFormat.Default)]
    public List<db_battle_cd> battle_cds { get { return _battle_cds; } }
    
    private readonly List<db_battle_effect> _battle_effects = new List<db_battle_effect>();
    [ProtoMember(37, Name=@"battle_effects", DataFormat = DataFormat.Default)]
    public List<db_battle_effect> battle_effects { get { return _battle_effects; } }
    
    private readonly List<db_battle_field> _battle_fields = new List<db_battle_field>();
    [ProtoMember(38, Name=@"battle_fields", DataFormat = DataFormat.Default)]
    public List<db_battle_field> battle_fields { get { return _battle_fields; } }
    
    private readonly List<db_battle_report_storage> _battle_report_storages = new List<db_battle_report_storage>();
    [ProtoMember(39, Name=@"battle_report_storages", DataFormat = DataFormat.Default)]
    public List<db_battle_report_storage> battle_report_storages { get { return _battle_report_storages; } }
    
    /// <summary>
    /// Each list keeps its entries in memory for as long as this object lives. A payload with many
    /// entries in several lists is held in full after one read.
    /// </summary>
    private readonly List<db_battle_type> _battle_types = new List<db_battle_type>();
    /// <summary>
    /// Key (40 &lt;&lt; 3) | 2 = 322 encodes as 0xC2 0x02: 322 &amp; 127 = 66, giving 0xC2 with the
    /// continuation bit, then 322 &gt;&gt; 7 = 2.
    /// </summary>
    [ProtoMember(40, Name=@"battle_types", DataFormat = DataFormat.Default)]
    public List<db_battle_type> battle_types { get { return _battle_types; } }
    
    private readonly List<db_battle_value> _battle_values = new List<db_battle_value>();
    [ProtoMember(41, Name=@"battle_values", DataFormat = DataFormat.Default)]
    public List<db_battle_value> battle_values { get { return _battle_values; } }
    
    private readonly List<db_battle_value_category> _battle_value_categorys = new List<db_battle_value_category>();
    [ProtoMember(42, Name=@"battle_value_categorys", DataFormat = DataFormat.Default)]
    public List<db_battle_value_category> battle_value_categorys { get { return _battle_value_categorys; } }
    
    private readonly List<db_battle_value_rank> _battle_value_ranks = new List<db_battle_value_rank>();
    [ProtoMember(43, Name=@"battle_value_ranks", DataFormat = DataFormat.Default)]
    public List<db_battle_value_rank> battle_value_ranks { get { return _battle_value_ranks; } }
    
    private readonly List<db_bonus_template> _bonus_templates = new List<db_bonus_template>();
    [ProtoMember(44, Name=@"bonus_templates", DataFormat = DataFormat.Default)]
    public List<db_bonus_template> bonus_templates { get { return _bonus_templates; } }
    
    private readonly List<db_bonuslist> _bonuslists = new List<db_bonuslist>();
    /// <summary>
    /// Key (45 &lt;&lt; 3) | 2 = 362 encodes as 0xEA 0x02, since 362 &amp; 127 = 106 = 0x6A becomes
    /// 0xEA with the continuation bit, and 362 &gt;&gt; 7 = 2.
    /// </summary>
    [ProtoMember(45, Name=@"bonuslists", DataFormat = DataFormat.Default)]
    public List<db_bonuslist> bonuslists { get { return _bonuslists; } }
    
    private readonly List<db_brawl_break_bonus> _brawl_break_bonuss = new List<db_brawl_break_bonus>();
    [ProtoMember(46, Name=@"brawl_break_bonuss", DataFormat = DataFormat.Default)]
    public List<db_brawl_break_bonus> brawl_break_bonuss { get { return _brawl_break_bonuss; } }
    
    private readonly List<db_brawl_heartening> _brawl_heartenings = new List<db_brawl_heartening>();
    [ProtoMember(47, Name=@"brawl_heartenings", DataFormat = DataFormat.Default)]
    public List<db_brawl_heartening> brawl_heartenings { get { return _brawl_heartenings; } }
    
    private readonly List<db_brawl_rank_bonus> _brawl_rank_bonuss = new List<db_brawl_rank_bonus>();
    [ProtoMember(48, Name=@"brawl_rank_bonuss", DataFormat = DataFormat.Default)]
    public List<db_brawl_rank_bonus> brawl_rank_bonuss { get { return _brawl_rank_bonuss; } }
    
    private readonly List<db_brawl_streak_bonus> _brawl_streak_bonuss = new List<db_brawl_streak_bonus>();
    [ProtoMember(49, Name=@"brawl_streak_bonuss", DataFormat = DataFormat.Default)]
    public List<db_brawl_streak_bonus> brawl_streak_bonuss { get { return _brawl_streak_bonuss; } }
    
    private readonly List<db_brawl_streak_spiritbonus> _brawl_streak_spiritbonuss = new List<db_brawl_streak_spiritbonus>();
    /// <summary>
    /// Key (50 &lt;&lt; 3) | 2 = 402 encodes as 0x92 0x03, from 402 &amp; 127 = 18 with the
    /// continuation bit and 402 &gt;&gt; 7 = 3.
    /// </summary>
    [ProtoMember(50, Name=@"brawl_streak_spiritbonuss", DataFormat = DataFormat.Default)]
    public List<db_brawl_streak_spiritbonus> brawl_streak_spiritbonuss { get { return _brawl_streak_spiritbonuss; } }
    
    private readonly List<db_brawl_win_bonus> _brawl_win_bonuss = new List<db_brawl_win_bonus>();
    [ProtoMember(51, Name=@"brawl_win_bonuss", DataFormat = DataFormat.Default)]
    public List<db_brawl_win_bonus> brawl_win_bonuss { get { return _brawl_win_bonuss; } }
    
    private readonly List<db_brawl_win_spiritbonus> _brawl_win_spiritbonuss = new List<db_brawl_win_spiritbonus>();
    [ProtoMember(52, Name=@"brawl_win_spiritbonuss", DataFormat = DataFormat.Default)]
    public List<db_brawl_win_spiritbonus> brawl_win_spiritbonuss { get { return _brawl_win_spiritbonuss; } }
    
    private readonly List<db_buddy_event> _buddy_events = new List<db_buddy_event>();
    [ProtoMember(53, Name=@"buddy_events", DataFormat = DataFormat.Default)]
    public List<db_buddy_event> buddy_events { get { return _buddy_events; } }
    
    private readonly List<db_buff_table> _buff_tables = new List<db_buff_table>();
    [ProtoMember(54, Name=@"buff_tables", DataFormat = DataFormat.Default)]
    public List<db_buff_table> buff_tables { get { return _buff_tables; } }
    
    private readonly List<db_building> _buildings = new List<db_building>();
    /// <summary>
    /// Key (55 &lt;&lt; 3) | 2 = 442 encodes as 0xBA 0x03: 442 &amp; 127 = 58 = 0x3A becomes 0xBA,
    /// and 442 &gt;&gt; 7 = 3.
    /// </summary>
    [ProtoMember(55, Name=@"buildings", DataFormat = DataFormat.Default)]
    public List<db_building> buildings { get { return _buildings; } }
    
    private readonly List<db_building_area> _building_areas = new List<db_building_area>();
    [ProtoMember(56, Name=@"building_areas", DataFormat = DataFormat.Default)]
    public List<db_building_area> building_areas { get { return _building_areas; } }
    
    private readonly List<db_building_interact_drop> _building_interact_drops = new List<db_building_interact_drop>();
    [ProtoMember(57, Name=@"building_interact_drops", DataFormat = DataFormat.Default)]
    public List<db_building_interact_drop> building_interact_drops { get { return _building_interact_drops; } }
    
    private readonly List<db_building_island> _building_islands = new List<db_building_island>();
    [ProtoMember(58, Name=@"building_islands", DataFormat = DataFormat.Default)]
    public List<db_building_island> building_islands { get { return _building_islands; } }
    
    private readonly List<db_building_monster> _building_monsters = new List<db_building_monster>();
    [ProtoMember(59, Name=@"building_monsters", DataFormat = DataFormat.Default)]
    public List<db_building_monster> building_monsters { get { return _building_monsters; } }
    
    private readonly List<db_building_monster_type> _building_monster_types = new List<db_building_monster_type>();
    /// <summary>
    /// Key (60 &lt;&lt; 3) | 2 = 482 encodes as 0xE2 0x03, from 482 &amp; 127 = 98 = 0x62 with the
    /// continuation bit and 482 &gt;&gt; 7 = 3.
    /// </summary>
    [ProtoMember(60, Name=@"building_monster_types", DataFormat = DataFormat.Default)]
    public List<db_building_monster_type> building_monster_types { get { return _building_monster_types; } }
    
    private readonly List<db_building_product> _building_products = new List<db_building_product>();
    [ProtoMember(61, Name=@"building_products", DataFormat = DataFormat.Default)]
    public List<db_building_product> building_products { get { return _building_products; } }
    
    private readonly List<db_building_quest> _building_quests = new List<db_building_quest>();
    [ProtoMember(62, Name=@"building_quests", DataFormat = DataFormat.Default)]
    public List<db_building_quest> building_quests { get { return _building_quests; } }
    
    private readonly List<db_building_type> _building_types = new List<db_building_type>();
    [ProtoMember(63, Name=@"building_types", DataFormat = DataFormat.Default)]
    public List<db_building_type> building_types { get { return _building_types; } }
    
    private readonly List<db_buy_challenge_gold_cost> _buy_challenge_gold_costs = new List<db_buy_challenge_gold_cost>();
    /// <summary>
    /// Key (64 &lt;&lt; 3) | 2 = 514 encodes as 0x82 0x04, because 514 &amp; 127 = 2 and 514
    /// &gt;&gt; 7 = 4.
    /// </summary>
    [ProtoMember(64, Name=@"buy_challenge_gold_costs", DataFormat = DataFormat.Default)]
    public List<db_buy_challenge_gold_cost> buy_challenge_gold_costs { get { return _buy_challenge_gold_costs; } }
    
    private readonly List<db_buy_general_slot_cost> _buy_general_slot_costs = new List<db_buy_general_slot_cost>();
    [ProtoMember(65, Name=@"buy_general_slot_costs", DataFormat = DataFormat.Default)]
    public List<db_buy_general_slot_cost> buy_general_slot_costs { get { return _buy_general_slot_costs; } }
    
    private readonly List<db_buy_patrol_slot> _buy_patrol_slots = new List<db_buy_patrol_slot>();
    [ProtoMember(66, Name=@"buy_patrol_slots", DataFormat = DataFormat.Default)]
    public List<db_buy_patrol_slot> buy_patrol_slots { get { return _buy_patrol_slots; } }
    
    private readonly List<db_buy_template> _buy_templates = new List<db_buy_template>();
    [ProtoMember(67, Name=@"buy_templates", DataFormat = DataFormat.Default)]
    public List<db_buy_template> buy_templates { get { return _buy_templates; } }
    
    private readonly List<db_calendar> _calendars = new List<db_calendar>();
    [ProtoMember(68, Name=@"calendars", DataFormat = DataFormat.Default)]
    public List<db_calendar> calendars { get { return _calendars; } }
    
    private readonly List<db_campaign> _campaigns = new List<db_campaign>();
    [ProtoMember(69, Name=@"campaigns", DataFormat = DataFormat.Default)]
    public List<db_campaign> campaigns { get { return _campaigns; } }
    
    private readonly List<db_campaign_chest> _campaign_chests = new List<db_campaign_chest>();
    /// <summary>
    /// Key (70 &lt;&lt; 3) | 2 = 562 encodes as 0xB2 0x04: 562 &amp; 127 = 50 = 0x32 becomes 0xB2,
    /// and 562 &gt;&gt; 7 = 4.
    /// </summary>
    [ProtoMember(70, Name=@"campaign_chests", DataFormat = DataFormat.Default)]
    public List<db_campaign_chest> campaign_chests { get { return _campaign_chests; } }
    
    private readonly List<db_campaign_chest_drop> _campaign_chest_drops = new List<db_campaign_chest_drop>();
    [ProtoMember(71, Name=@"campaign_chest_drops", DataFormat = DataFormat.Default)]
    public List<db_campaign_chest_drop> campaign_chest_drops { get { return _campaign_chest_drops; } }
    
    private readonly List<db_campaign_condition_type> _campaign_condition_types = new List<db_campaign_condition_type>();
    [ProtoMember(72, Name=@"campaign_condition_types", DataFormat = DataFormat.Default)]
    public List<db_campaign_condition_type> campaign_condition_types { get { return _campaign_condition_types; } }
    
    private readonly List<db_campaign_copy> _campaign_copys = new List<db_campaign_copy>();
    [ProtoMember(73, Name=@"campaign_copys", DataFormat = DataFormat.Default)]
    public List<db_campaign_copy> campaign_copys { get { return _campaign_copys; } }
    
    private readonly List<db_campaign_copy_category> _campaign_copy_categorys = new List<db_campaign_copy_category>();
    [ProtoMember(74, Name=@"campaign_copy_categorys", DataFormat = DataFormat.Default)]
    public List<db_campaign_copy_category> campaign_copy_categorys { get { return _campaign_copy_categorys; } }
    
    private readonly List<db_campaign_copy_troop> _campaign_copy_troops = new List<db_campaign_copy_troop>();
    /// <summary>
    /// Key (75 &lt;&lt; 3) | 2 = 602 encodes as 0xDA 0x04, from 602 &amp; 127 = 90 = 0x5A with the
    /// continuation bit and 602 &gt;&gt; 7 = 4.
    /// </summary>
    [ProtoMember(75, Name=@"campaign_copy_troops", DataFormat = DataFormat.Default)]
    public List<db_campaign_copy_troop> campaign_copy_troops { get { return _campaign_copy_troops; } }
    
    private readonly List<db_campaign_copy_troop_army> _campaign_copy_troop_armys = new List<db_campaign_copy_troop_army>();
    [ProtoMember(76, Name=@"campaign_copy_troop_armys", DataFormat = DataFormat.Default)]
    public List<db_campaign_copy_troop_army> campaign_copy_troop_armys { get { return _campaign_copy_troop_armys; } }
    
    private readonly List<db_campaign_drop> _campaign_drops = new List<db_campaign_drop>();
    [ProtoMember(77, Name=@"campaign_drops", DataFormat = DataFormat.Default)]
    public List<db_campaign_drop> campaign_drops { get { return _campaign_drops; } }
    
    private readonly List<db_campaign_festival> _campaign_festivals = new List<db_campaign_festival>();
    [ProtoMember(78, Name=@"campaign_festivals", DataFormat = DataFormat.Default)]
    public List<db_campaign_festival> campaign_festivals { get { return _campaign_festivals; } }
    
    private readonly List<db_campaign_fk_bonus> _campaign_fk_bonuss = new List<db_campaign_fk_bonus>();
    [ProtoMember(79, Name=@"campaign_fk_bonuss", DataFormat = DataFormat.Default)]
    public List<db_campaign_fk_bonus> campaign_fk_bonuss { get { return _campaign_fk_bonuss; } }
    
    private readonly List<db_campaign_sign> _campaign_signs = new List<db_campaign_sign>();
    /// <summary>
    /// Key (80 &lt;&lt; 3) | 2 = 642 encodes as 0x82 0x05, since 642 &amp; 127 = 2 and 642 &gt;&gt;
    /// 7 = 5.
    /// </summary>
    [ProtoMember(80, Name=@"campaign_signs", DataFormat = DataFormat.Default)]
    public List<db_campaign_sign> campaign_signs { get { return _campaign_signs; } }
    
    private readonly List<db_campaign_spirit_beast> _campaign_spirit_beasts = new List<db_campaign_spirit_beast>();
    [ProtoMember(81, Name=@"campaign_spirit_beasts", DataFormat = DataFormat.Default)]
    public List<db_campaign_spirit_beast> campaign_spirit_beasts { get { return _campaign_spirit_beasts; } }
    
    private readonly List<db_campaign_star_awards> _campaign_star_awardss = new List<db_campaign_star_awards>();
    [ProtoMember(82, Name=@"campaign_star_awardss", DataFormat = DataFormat.Default)]
    public List<db_campaign_star_awards> campaign_star_awardss { get { return _campaign_star_awardss; } }
    
    private readonly List<db_campaign_troop> _campaign_troops = new List<db_campaign_troop>();
    [ProtoMember(83, Name=@"campaign_troops", DataFormat = DataFormat.Default)]
    public List<db_campaign_troop> campaign_troops { get { return _campaign_troops; } }
    
    private readonly List<db_campaign_troop_army> _campaign_troop_armys = new List<db_campaign_troop_army>();
    [ProtoMember(84, Name=@"campaign_troop_armys", DataFormat = DataFormat.Default)]
    public List<db_campaign_troop_army> campaign_troop_armys { get { return _campaign_troop_armys; } }
    
    private readonly List<db_campaign_troop_condition> _campaign_troop_conditions = new List<db_campaign_troop_condition>();
    [ProtoMember(85, Name=@"campaign_troop_conditions", DataFormat = DataFormat.Default)]
    public List<db_campaign_troop_condition> campaign_troop_conditions { get { return _campaign_troop_conditions; } }
    
    private readonly List<db_campaign_troop_drop> _campaign_troop_drops = new List<db_campaign_troop_drop>();
    [ProtoMember(86, Name=@"campaign_troop_drops", DataFormat = DataFormat.Default)]
    public List<db_campaign_troop_drop> campaign_troop_drops { get { return _campaign_troop_drops; } }
    
    private readonly List<db_campaign_troop_rank> _campaign_troop_ranks = new List<db_campaign_troop_rank>();
    [ProtoMember(87, Name=@"campaign_troop_ranks", DataFormat = DataFormat.Default)]
    public List<db_campaign_troop_rank> campaign_troop_ranks { get { return _campaign_troop_ranks; } }
    
    /// <summary>
    /// Like every list here, this one can hold any number of entries, including none. This class
    /// sets no upper bound on the count.
    /// </summary>
    private readonly List<db_campaign_type> _campaign_types = new List<db_campaign_type>();
    /// <summary>
    /// Key (88 &lt;&lt; 3) | 2 = 706 encodes as 0xC2 0x05, from 706 &amp; 127 = 66 with the
    /// continuation bit and 706 &gt;&gt; 7 = 5.
    /// </summary>
    [ProtoMember(88, Name=@"campaign_types", DataFormat = DataFormat.Default)]
    public List<db_campaign_type> campaign_types { get { return _campaign_types; } }
    
    private readonly List<db_chat_channel> _chat_channels = new List<db_chat_channel>();
    [ProtoMember(89, Name=@"chat_channels", DataFormat = DataFormat.Default)]
    public List<db_chat_channel> chat_channels { get { return _chat_channels; } }
    
    private readonly List<db_checkin_award> _checkin_awards = new List<db_checkin_award>();
    /// <summary>
    /// Key (90 &lt;&lt; 3) | 2 = 722 encodes as 0xD2 0x05: 722 &amp; 127 = 82 = 0x52 becomes 0xD2,
    /// and 722 &gt;&gt; 7 = 5.
    /// </summary>
    [ProtoMember(90, Name=@"checkin_awards", DataFormat = DataFormat.Default)]
    public List<db_checkin_award> checkin_awards { get { return _checkin_awards; } }
    
    private readonly List<db_checkin_award_once> _checkin_award_onces = new List<db_checkin_award_once>();
    [ProtoMember(91, Name=@"checkin_award_onces", DataFormat = DataFormat.Default)]
    public List<db_checkin_award_once> checkin_award_onces { get { return _checkin_award_onces; } }
    
    private readonly List<db_chest_model> _chest_models = new List<db_chest_model>();
    [ProtoMember(92, Name=@"chest_models", DataFormat = DataFormat.Default)]
    public List<db_chest_model> chest_models { get { return _chest_models; } }
    
    private readonly List<db_city_event> _city_events = new List<db_city_event>();
    [ProtoMember(93, Name=@"city_events", DataFormat = DataFormat.Default)]
    public List<db_city_event> city_events { get { return _city_events; } }
    
    private readonly List<db_city_event_branch> _city_event_branchs = new List<db_city_event_branch>();
    [ProtoMember(94, Name=@"city_event_branchs", DataFormat = DataFormat.Default)]
    public List<db_city_event_branch> city_event_branchs { get { return _city_event_branchs; } }
    
    private readonly List<db_city_event_building_distribute> _city_event_building_distributes = new List<db_city_event_building_distribute>();
    [ProtoMember(95, Name=@"city_event_building_distributes", DataFormat = DataFormat.Default)]
    public List<db_city_event_building_distribute> city_event_building_distributes { get { return _city_event_building_distributes; } }
    
    private readonly List<db_city_event_param> _city_event_params = new List<db_city_event_param>();
    [ProtoMember(96, Name=@"city_event_params", DataFormat = DataFormat.Default)]
    public List<db_city_event_param> city_event_params { get { return _city_event_params; } }
    
    private readonly List<db_city_event_result> _city_event_results = new List<db_city_event_result>();
    [ProtoMember(97, Name=@"city_event_results", DataFormat = DataFormat.Default)]
    public List<db_city_event_result> city_event_results { get { return _city_event_results; } }
    
    private readonly List<db_city_event_reward> _city_event_rewards = new List<db_city_event_reward>();
    [ProtoMember(98, Name=@"city_event_rewards", DataFormat = DataFormat.Default)]
    public List<db_city_event_reward> city_event_rewards { get { return _city_event_rewards; } }
    
    private readonly List<db_city_event_stage> _city_event_stages = new List<db_city_event_stage>();
    /// <summary>
    /// Key (99 &lt;&lt; 3) | 2 = 794 encodes as 0x9A 0x06, from 794 &amp; 127 = 26 = 0x1A with the
    /// continuation bit and 794 &gt;&gt; 7 = 6.
    /// </summary>
    [ProtoMember(99, Name=@"city_event_stages", DataFormat = DataFormat.Default)]
    public List<db_city_event_stage> city_event_stages { get { return _city_event_stages; } }
    
    private readonly List<db_client_version> _client_versions = new List<db_client_version>();
    /// <summary>
    /// Key (100 &lt;&lt; 3) | 2 = 802 encodes as 0xA2 0x06, because 802 &amp; 127 = 34 and 802
    /// &gt;&gt; 7 = 6.
    /// </summary>
    [ProtoMember(100, Name=@"client_versions", DataFormat = DataFormat.Default)]
    public List<db_client_version> client_versions { get { return _client_versions; } }
    
    private readonly List<db_consume_tip> _consume_tips = new List<db_consume_tip>();
    [ProtoMember(101, Name=@"consume_tips", DataFormat = DataFormat.Default)]
    public List<db_consume_tip> consume_tips { get { return _consume_tips; } }
    
    private readonly List<db_convoy_income> _convoy_incomes = new List<db_convoy_income>();
    [ProtoMember(102, Name=@"convoy_incomes", DataFormat = DataFormat.Default)]
    public List<db_convoy_income> convoy_incomes { get { return _convoy_incomes; } }
    
    private readonly List<db_convoy_npc> _convoy_npcs = new List<db_convoy_npc>();
    [ProtoMember(103, Name=@"convoy_npcs", DataFormat = DataFormat.Default)]
    public List<db_convoy_npc> convoy_npcs { get { return _convoy_npcs; } }
    
    private readonly List<db_convoy_npc_chance> _convoy_npc_chances = new List<db_convoy_npc_chance>();
    [ProtoMember(104, Name=@"convoy_npc_chances", DataFormat = DataFormat.Default)]
    public List<db_convoy_npc_chance> convoy_npc_chances { get { return _convoy_npc_chances; } }
    
    private readonly List<db_convoy_param> _convoy_params = new List<db_convoy_param>();
    [ProtoMember(105, Name=@"convoy_params", DataFormat = DataFormat.Default)]
    public List<db_convoy_param> convoy_params { get { return _convoy_params; } }
    
    private readonly List<db_convoy_rank_award> _convoy_rank_awards = new List<db_convoy_rank_award>();
    [ProtoMember(106, Name=@"convoy_rank_awards", DataFormat = DataFormat.Default)]
    public List<db_convoy_rank_award> convoy_rank_awards { get { return _convoy_rank_awards; } }
    
    private readonly List<db_cooldown> _cooldowns = new List<db_cooldown>();
    [ProtoMember(107, Name=@"cooldowns", DataFormat = DataFormat.Default)]
    public List<db_cooldown> cooldowns { get { return _cooldowns; } }
    
    private readonly List<db_craft_bonus> _craft_bonuss = new List<db_craft_bonus>();
    [ProtoMember(108, Name=@"craft_bonuss", DataFormat = DataFormat.Default)]
    public List<db_craft_bonus> craft_bonuss { get { return _craft_bonuss; } }
    
    private readonly List<db_craft_bonus_special> _craft_bonus_specials = new List<db_craft_bonus_special>();
    [ProtoMember(109, Name=@"craft_bonus_specials", DataFormat = DataFormat.Default)]
    public List<db_craft_bonus_special> craft_bonus_specials { get { return _craft_bonus_specials; } }
    
    /// <summary>
    /// Removing this property would not break reading old payloads. Entries for its field number
    /// would then be stored in the extension object instead of a typed list.
    /// </summary>
    private readonly List<db_craft_bonus_special_loop> _craft_bonus_special_loops = new List<db_craft_bonus_special_loop>();
    /// <summary>
    /// Key (110 &lt;&lt; 3) | 2 = 882 encodes as 0xF2 0x06: 882 &amp; 127 = 114 becomes 0xF2, and
    /// 882 &gt;&gt; 7 = 6.
    /// </summary>
    [ProtoMember(110, Name=@"craft_bonus_special_loops", DataFormat = DataFormat.Default)]
    public List<db_craft_bonus_special_loop> craft_bonus_special_loops { get { return _craft_bonus_special_loops; } }
    
    private readonly List<db_craft_general> _craft_generals = new List<db_craft_general>();
    [ProtoMember(111, Name=@"craft_generals", DataFormat = DataFormat.Default)]
    public List<db_craft_general> craft_generals { get { return _craft_generals; } }
    
    private readonly List<db_craft_support_bonus> _craft_support_bonuss = new List<db_craft_support_bonus>();
    [ProtoMember(112, Name=@"craft_support_bonuss", DataFormat = DataFormat.Default)]
    public List<db_craft_support_bonus> craft_support_bonuss { get { return _craft_support_bonuss; } }
    
    private readonly List<db_craft_time> _craft_times = new List<db_craft_time>();
    [ProtoMember(113, Name=@"craft_times", DataFormat = DataFormat.Default)]
    public List<db_craft_time> craft_times { get { return _craft_times; } }
    
    private readonly List<db_create_army> _create_armys = new List<db_create_army>();
    [ProtoMember(114, Name=@"create_armys", DataFormat = DataFormat.Default)]
    public List<db_create_army> create_armys { get { return _create_armys; } }
    
    private readonly List<db_create_events> _create_eventss = new List<db_create_events>();
    [ProtoMember(115, Name=@"create_eventss", DataFormat = DataFormat.Default)]
    public List<db_create_events> create_eventss { get { return _create_eventss; } }
    
    private readonly List<db_create_names> _create_namess = new List<db_create_names>();
    [ProtoMember(116, Name=@"create_namess", DataFormat = DataFormat.Default)]
    public List<db_create_names> create_namess { get { return _create_namess; } }
    
    private readonly List<db_daily_ranking_award> _daily_ranking_awards = new List<db_daily_ranking_award>();
    [ProtoMember(117, Name=@"daily_ranking_awards", DataFormat = DataFormat.Default)]
    public List<db_daily_ranking_award> daily_ranking_awards { get { return _daily_ranking_awards; } }
    
    private readonly List<db_daily_ranking_gold_type_chance> _daily_ranking_gold_type_chances = new List<db_daily_ranking_gold_type_chance>();
    [ProtoMember(118, Name=@"daily_ranking_gold_type_chances", DataFormat = DataFormat.Default)]
    public List<db_daily_ranking_gold_type_chance> daily_ranking_gold_type_chances { get { return _daily_ranking_gold_type_chances; } }
    
    private readonly List<db_daily_ranking_requirement> _daily_ranking_requirements = new List<db_daily_ranking_requirement>();
    [ProtoMember(119, Name=@"daily_ranking_requirements", DataFormat = DataFormat.Default)]
    public List<db_daily_ranking_requirement> daily_ranking_requirements { get { return _daily_ranking_requirements; } }
    
    private readonly List<db_daily_ranking_type_chance> _daily_ranking_type_chances = new List<db_daily_ranking_type_chance>();
    /// <summary>
    /// Key (120 &lt;&lt; 3) | 2 = 962 encodes as 0xC2 0x07, from 962 &amp; 127 = 66 with the
    /// continuation bit and 962 &gt;&gt; 7 = 7.
    /// </summary>
    [ProtoMember(120, Name=@"daily_ranking_type_chances", DataFormat = DataFormat.Default)]
    public List<db_daily_ranking_type_chance> daily_ranking_type_chances { get { return _daily_ranking_type_chances; } }
    
    private readonly List<db_day_award> _day_awards = new List<db_day_award>();
    [ProtoMember(121, Name=@"day_awards", DataFormat = DataFormat.Default)]
    public List<db_day_award> day_awards { get { return _day_awards; } }
    
    private readonly List<db_depot_slot> _depot_slots = new List<db_depot_slot>();
    [ProtoMember(122, Name=@"depot_slots", DataFormat = DataFormat.Default)]
    public List<db_depot_slot> depot_slots { get { return _depot_slots; } }
    
    private readonly List<db_divine_general_star> _divine_general_stars = new List<db_divine_general_star>();
    [ProtoMember(123, Name=@"divine_general_stars", DataFormat = DataFormat.Default)]
    public List<db_divine_general_star> divine_general_stars { get { return _divine_general_stars; } }
    
    private readonly List<db_divine_general_star_start> _divine_general_star_starts = new List<db_divine_general_star_start>();
    [ProtoMember(124, Name=@"divine_general_star_starts", DataFormat = DataFormat.Default)]
    public List<db_divine_general_star_start> divine_general_star_starts { get { return _divine_general_star_starts; } }
    
    private readonly List<db_dongtian> _dongtians = new List<db_dongtian>();
    [ProtoMember(125, Name=@"dongtians", DataFormat = DataFormat.Default)]
    public List<db_dongtian> dongtians { get { return _dongtians; } }
    
    private readonly List<db_dummy_challenge_setting> _dummy_challenge_settings = new List<db_dummy_challenge_setting>();
    [ProtoMember(126, Name=@"dummy_challenge_settings", DataFormat = DataFormat.Default)]
    public List<db_dummy_challenge_setting> dummy_challenge_settings { get { return _dummy_challenge_settings; } }
    
    private readonly List<db_dummy_challenge_template> _dummy_challenge_templates = new List<db_dummy_challenge_template>();
    [ProtoMember(127, Name=@"dummy_challenge_templates", DataFormat = DataFormat.Default)]
    public List<db_dummy_challenge_template> dummy_challenge_templates { get { return _dummy_challenge_templates; } }
    
    private readonly List<db_earthpavilion_reward> _earthpavilion_rewards = new List<db_earthpavilion_reward>();
    /// <summary>
    /// Key (128 &lt;&lt; 3) | 2 = 1026 encodes as 0x82 0x08, since 1026 &amp; 127 = 2 and 1026
    /// &gt;&gt; 7 = 8.
    /// </summary>
    [ProtoMember(128, Name=@"earthpavilion_rewards", DataFormat = DataFormat.Default)]
    public List<db_earthpavilion_reward> earthpavilion_rewards { get { return _earthpavilion_rewards; } }
    
    private readonly List<db_earthpavilion_spirit_beast> _earthpavilion_spirit_beasts = new List<db_earthpavilion_spirit_beast>();
    [ProtoMember(129, Name=@"earthpavilion_spirit_beasts", DataFormat = DataFormat.Default)]
    public List<db_earthpavilion_spirit_beast> earthpavilion_spirit_beasts { get { return _earthpavilion_spirit_beasts; } }
    
    private readonly List<db_emote_code> _emote_codes = new List<db_emote_code>();
    [ProtoMember(130, Name=@"emote_codes", DataFormat = DataFormat.Default)]
    public List<db_emote_code> emote_codes { get { return _emote_codes; } }
    
    private readonly List<db_enchant_harvest_chance> _enchant_harvest_chances = new List<db_enchant_harvest_chance>();
    [ProtoMember(131, Name=@"enchant_harvest_chances", DataFormat = DataFormat.Default)]
    public List<db_enchant_harvest_chance> enchant_harvest_chances { get { return _enchant_harvest_chances; } }
    
    private readonly List<db_enchant_harvest_gold> _enchant_harvest_golds = new List<db_enchant_harvest_gold>();
    [ProtoMember(132, Name=@"enchant_harvest_golds", DataFormat = DataFormat.Default)]
    public List<db_enchant_harvest_gold> enchant_harvest_golds { get { return _enchant_harvest_golds; } }
    
    private readonly List<db_enchant_price> _enchant_prices = new List<db_enchant_price>();
    [ProtoMember(133, Name=@"enchant_prices", DataFormat = DataFormat.Default)]
    public List<db_enchant_price> enchant_prices { get { return _enchant_prices; } }
    
    private readonly List<db_enchant_time> _enchant_times = new List<db_enchant_time>();
    [ProtoMember(134, Name=@"enchant_times", DataFormat = DataFormat.Default)]
    public List<db_enchant_time> enchant_times { get { return _enchant_times; } }
    
    private readonly List<db_equipment_accessory> _equipment_accessorys = new List<db_equipment_accessory>();
    [ProtoMember(135, Name=@"equipment_accessorys", DataFormat = DataFormat.Default)]
    public List<db_equipment_accessory> equipment_accessorys { get { return _equipment_accessorys; } }
    
    private readonly List<db_equipment_enchant> _equipment_enchants = new List<db_equipment_enchant>();
    [ProtoMember(136, Name=@"equipment_enchants", DataFormat = DataFormat.Default)]
    public List<db_equipment_enchant> equipment_enchants { get { return _equipment_enchants; } }
    
    private readonly List<db_equipment_exp> _equipment_exps = new List<db_equipment_exp>();
    [ProtoMember(137, Name=@"equipment_exps", DataFormat = DataFormat.Default)]
    public List<db_equipment_exp> equipment_exps { get { return _equipment_exps; } }
    
    private readonly List<db_equipment_forge_bonus> _equipment_forge_bonuss = new List<db_equipment_forge_bonus>();
    [ProtoMember(138, Name=@"equipment_forge_bonuss", DataFormat = DataFormat.Default)]
    public List<db_equipment_forge_bonus> equipment_forge_bonuss { get { return _equipment_forge_bonuss; } }
    
    private readonly List<db_equipment_forge_chance> _equipment_forge_chances = new List<db_equipment_forge_chance>();
    [ProtoMember(139, Name=@"equipment_forge_chances", DataFormat = DataFormat.Default)]
    public List<db_equipment_forge_chance> equipment_forge_chances { get { return _equipment_forge_chances; } }
    
    /// <summary>
    /// Changing the element type of this list while keeping number 140 makes old bytes be decoded
    /// under the new type's layout. Keeping the number means keeping a compatible element shape.
    /// </summary>
    private readonly List<db_equipment_forge_cost> _equipment_forge_costs = new List<db_equipment_forge_cost>();
    /// <summary>
    /// Key (140 &lt;&lt; 3) | 2 = 1122 encodes as 0xE2 0x08: 1122 &amp; 127 = 98 = 0x62 becomes
    /// 0xE2, and 1122 &gt;&gt; 7 = 8.
    /// </summary>
    [ProtoMember(140, Name=@"equipment_forge_costs", DataFormat = DataFormat.Default)]
    public List<db_equipment_forge_cost> equipment_forge_costs { get { return _equipment_forge_costs; } }
    
    private readonly List<db_equipment_forge_exp> _equipment_forge_exps = new List<db_equipment_forge_exp>();
    [ProtoMember(141, Name=@"equipment_forge_exps", DataFormat = DataFormat.Default)]
    public List<db_equipment_forge_exp> equipment_forge_exps { get { return _equipment_forge_exps; } }
    
    private readonly List<db_equipment_forge_param> _equipment_forge_params = new List<db_equipment_forge_param>();
    [ProtoMember(142, Name=@"equipment_forge_params", DataFormat = DataFormat.Default)]
    public List<db_equipment_forge_param> equipment_forge_params { get { return _equipment_forge_params; } }
    
    private readonly List<db_equipment_forge_price> _equipment_forge_prices = new List<db_equipment_forge_price>();
    [ProtoMember(143, Name=@"equipment_forge_prices", DataFormat = DataFormat.Default)]
    public List<db_equipment_forge_price> equipment_forge_prices { get { return _equipment_forge_prices; } }
    
    private readonly List<db_equipment_forge_spec> _equipment_forge_specs = new List<db_equipment_forge_spec>();
    [ProtoMember(144, Name=@"equipment_forge_specs", DataFormat = DataFormat.Default)]
    public List<db_equipment_forge_spec> equipment_forge_specs { get { return _equipment_forge_specs; } }
    
    private readonly List<db_equipment_log> _equipment_logs = new List<db_equipment_log>();
    [ProtoMember(145, Name=@"equipment_logs", DataFormat = DataFormat.Default)]
    public List<db_equipment_log> equipment_logs { get { return _equipment_logs; } }
    
    private readonly List<db_equipment_main> _equipment_mains = new List<db_equipment_main>();
    [ProtoMember(146, Name=@"equipment_mains", DataFormat = DataFormat.Default)]
    public List<db_equipment_main> equipment_mains { get { return _equipment_mains; } }
    
    private readonly List<db_equipment_rank_name> _equipment_rank_names = new List<db_equipment_rank_name>();
    [ProtoMember(147, Name=@"equipment_rank_names", DataFormat = DataFormat.Default)]
    public List<db_equipment_rank_name> equipment_rank_names { get { return _equipment_rank_names; } }
    
    private readonly List<db_equipment_set> _equipment_sets = new List<db_equipment_set>();
    [ProtoMember(148, Name=@"equipment_sets", DataFormat = DataFormat.Default)]
    public List<db_equipment_set> equipment_sets { get { return _equipment_sets; } }
    
    private readonly List<db_equipment_slot_price> _equipment_slot_prices = new List<db_equipment_slot_price>();
    [ProtoMember(149, Name=@"equipment_slot_prices", DataFormat = DataFormat.Default)]
    public List<db_equipment_slot_price> equipment_slot_prices { get { return _equipment_slot_prices; } }
    
    private readonly List<db_equipment_speciality> _equipment_specialitys = new List<db_equipment_speciality>();
    /// <summary>
    /// Key (150 &lt;&lt; 3) | 2 = 1202 encodes as 0xB2 0x09, from 1202 &amp; 127 = 50 with the
    /// continuation bit and 1202 &gt;&gt; 7 = 9.
    /// </summary>
    [ProtoMember(150, Name=@"equipment_specialitys", DataFormat = DataFormat.Default)]
    public List<db_equipment_speciality> equipment_specialitys { get { return _equipment_specialitys; } }
    
    private readonly List<db_equipment_type> _equipment_types = new List<db_equipment_type>();
    [ProtoMember(151, Name=@"equipment_types", DataFormat = DataFormat.Default)]
    public List<db_equipment_type> equipment_types { get { return _equipment_types; } }
    
    private readonly List<db_event_desc> _event_descs = new List<db_event_desc>();
    [ProtoMember(152, Name=@"event_descs", DataFormat = DataFormat.Default)]
    public List<db_event_desc> event_descs { get { return _event_descs; } }
    
    private readonly List<db_event_timer> _event_timers = new List<db_event_timer>();
    [ProtoMember(153, Name=@"event_timers", DataFormat = DataFormat.Default)]
    public List<db_event_timer> event_timers { get { return _event_timers; } }
    
    private readonly List<db_exp_require> _exp_requires = new List<db_exp_require>();
    [ProtoMember(154, Name=@"exp_requires", DataFormat = DataFormat.Default)]
    public List<db_exp_require> exp_requires { get { return _exp_requires; } }
    
    private readonly List<db_exp_require_character> _exp_require_characters = new List<db_exp_require_character>();
    [ProtoMember(155, Name=@"exp_require_characters", DataFormat = DataFormat.Default)]
    public List<db_exp_require_character> exp_require_characters { get { return _exp_require_characters; } }
    
    private readonly List<db_exp_require_spirit> _exp_require_spirits = new List<db_exp_require_spirit>();
    [ProtoMember(156, Name=@"exp_require_spirits", DataFormat = DataFormat.Default)]
    public List<db_exp_require_spirit> exp_require_spirits { get { return _exp_require_spirits; } }
    
    private readonly List<db_faction> _factions = new List<db_faction>();
    [ProtoMember(157, Name=@"factions", DataFormat = DataFormat.Default)]
    public List<db_faction> factions { get { return _factions; } }
    
    private readonly List<db_faction_drop> _faction_drops = new List<db_faction_drop>();
    [ProtoMember(158, Name=@"faction_drops", DataFormat = DataFormat.Default)]
    public List<db_faction_drop> faction_drops { get { return _faction_drops; } }
    
    private readonly List<db_faction_side> _faction_sides = new List<db_faction_side>();
    [ProtoMember(159, Name=@"faction_sides", DataFormat = DataFormat.Default)]
    public List<db_faction_side> faction_sides { get { return _faction_sides; } }
    
    private readonly List<db_festival_lottery_item_template> _festival_lottery_item_templates = new List<db_festival_lottery_item_template>();
    /// <summary>
    /// Key (160 &lt;&lt; 3) | 2 = 1282 encodes as 0x82 0x0A, because 1282 &amp; 127 = 2 and 1282
    /// &gt;&gt; 7 = 10.
    /// </summary>
    [ProtoMember(160, Name=@"festival_lottery_item_templates", DataFormat = DataFormat.Default)]
    public List<db_festival_lottery_item_template> festival_lottery_item_templates { get { return _festival_lottery_item_templates; } }
    
    private readonly List<db_festival_lottery_setting> _festival_lottery_settings = new List<db_festival_lottery_setting>();
    [ProtoMember(161, Name=@"festival_lottery_settings", DataFormat = DataFormat.Default)]
    public List<db_festival_lottery_setting> festival_lottery_settings { get { return _festival_lottery_settings; } }
    
    private readonly List<db_first_order_bonus> _first_order_bonuss = new List<db_first_order_bonus>();
    [ProtoMember(162, Name=@"first_order_bonuss", DataFormat = DataFormat.Default)]
    public List<db_first_order_bonus> first_order_bonuss { get { return _first_order_bonuss; } }
    
    private readonly List<db_formation_template> _formation_templates = new List<db_formation_template>();
    [ProtoMember(163, Name=@"formation_templates", DataFormat = DataFormat.Default)]
    public List<db_formation_template> formation_templates { get { return _formation_templates; } }
    
    private readonly List<db_gameversion> _gameversions = new List<db_gameversion>();
    [ProtoMember(164, Name=@"gameversions", DataFormat = DataFormat.Default)]
    public List<db_gameversion> gameversions { get { return _gameversions; } }
    
    private readonly List<db_gem_color> _gem_colors = new List<db_gem_color>();
    [ProtoMember(165, Name=@"gem_colors", DataFormat = DataFormat.Default)]
    public List<db_gem_color> gem_colors { get { return _gem_colors; } }
    
    private readonly List<db_gem_grow> _gem_grows = new List<db_gem_grow>();
    [ProtoMember(166, Name=@"gem_grows", DataFormat = DataFormat.Default)]
    public List<db_gem_grow> gem_grows { get { return _gem_grows; } }
    
    private readonly List<db_gem_property> _gem_propertys = new List<db_gem_property>();
    [ProtoMember(167, Name=@"gem_propertys", DataFormat = DataFormat.Default)]
    public List<db_gem_property> gem_propertys { get { return _gem_propertys; } }
    
    private readonly List<db_gem_propertyfull> _gem_propertyfulls = new List<db_gem_propertyfull>();
    [ProtoMember(168, Name=@"gem_propertyfulls", DataFormat = DataFormat.Default)]
    public List<db_gem_propertyfull> gem_propertyfulls { get { return _gem_propertyfulls; } }
    
    private readonly List<db_gem_socket> _gem_sockets = new List<db_gem_socket>();
    [ProtoMember(169, Name=@"gem_sockets", DataFormat = DataFormat.Default)]
    public List<db_gem_socket> gem_sockets { get { return _gem_sockets; } }
    
    private readonly List<db_gem_suit> _gem_suits = new List<db_gem_suit>();
    /// <summary>
    /// Key (170 &lt;&lt; 3) | 2 = 1362 encodes as 0xD2 0x0A: 1362 &amp; 127 = 82 becomes 0xD2, and
    /// 1362 &gt;&gt; 7 = 10.
    /// </summary>
    [ProtoMember(170, Name=@"gem_suits", DataFormat = DataFormat.Default)]
    public List<db_gem_suit> gem_suits { get { return _gem_suits; } }
    
    private readonly List<db_gem_template> _gem_templates = new List<db_gem_template>();
    [ProtoMember(171, Name=@"gem_templates", DataFormat = DataFormat.Default)]
    public List<db_gem_template> gem_templates { get { return _gem_templates; } }
    
    private readonly List<db_gem_train> _gem_trains = new List<db_gem_train>();
    [ProtoMember(172, Name=@"gem_trains", DataFormat = DataFormat.Default)]
    public List<db_gem_train> gem_trains { get { return _gem_trains; } }
    
    private readonly List<db_gem_type> _gem_types = new List<db_gem_type>();
    [ProtoMember(173, Name=@"gem_types", DataFormat = DataFormat.Default)]
    public List<db_gem_type> gem_types { get { return _gem_types; } }
    
    private readonly List<db_gem_type_ratio> _gem_type_ratios = new List<db_gem_type_ratio>();
    [ProtoMember(174, Name=@"gem_type_ratios", DataFormat = DataFormat.Default)]
    public List<db_gem_type_ratio> gem_type_ratios { get { return _gem_type_ratios; } }
    
    private readonly List<db_general_adjust> _general_adjusts = new List<db_general_adjust>();
    [ProtoMember(175, Name=@"general_adjusts", DataFormat = DataFormat.Default)]
    public List<db_general_adjust> general_adjusts { get { return _general_adjusts; } }
    
    private readonly List<db_general_attrib> _general_attribs = new List<db_general_attrib>();
    [ProtoMember(176, Name=@"general_attribs", DataFormat = DataFormat.Default)]
    public List<db_general_attrib> general_attribs { get { return _general_attribs; } }
    
    private readonly List<db_general_battle_type> _general_battle_types = new List<db_general_battle_type>();
    [ProtoMember(177, Name=@"general_battle_types", DataFormat = DataFormat.Default)]
    public List<db_general_battle_type> general_battle_types { get { return _general_battle_types; } }
    
    private readonly List<db_general_book_template> _general_book_templates = new List<db_general_book_template>();
    [ProtoMember(178, Name=@"general_book_templates", DataFormat = DataFormat.Default)]
    public List<db_general_book_template> general_book_templates { get { return _general_book_templates; } }
    
    private readonly List<db_general_book_user_army> _general_book_user_armys = new List<db_general_book_user_army>();
    [ProtoMember(179, Name=@"general_book_user_armys", DataFormat = DataFormat.Default)]
    public List<db_general_book_user_army> general_book_user_armys { get { return _general_book_user_armys; } }
    
    private readonly List<db_general_group> _general_groups = new List<db_general_group>();
    /// <summary>
    /// Key (180 &lt;&lt; 3) | 2 = 1442 encodes as 0xA2 0x0B, from 1442 &amp; 127 = 34 with the
    /// continuation bit and 1442 &gt;&gt; 7 = 11.
    /// </summary>
    [ProtoMember(180, Name=@"general_groups", DataFormat = DataFormat.Default)]
    public List<db_general_group> general_groups { get { return _general_groups; } }
    
    private readonly List<db_general_group_bonus> _general_group_bonuss = new List<db_general_group_bonus>();
    [ProtoMember(181, Name=@"general_group_bonuss", DataFormat = DataFormat.Default)]
    public List<db_general_group_bonus> general_group_bonuss { get { return _general_group_bonuss; } }
    
    private readonly List<db_general_origin> _general_origins = new List<db_general_origin>();
    [ProtoMember(182, Name=@"general_origins", DataFormat = DataFormat.Default)]
    public List<db_general_origin> general_origins { get { return _general_origins; } }
    
    private readonly List<db_general_patrol_template> _general_patrol_templates = new List<db_general_patrol_template>();
    [ProtoMember(183, Name=@"general_patrol_templates", DataFormat = DataFormat.Default)]
    public List<db_general_patrol_template> general_patrol_templates { get { return _general_patrol_templates; } }
    
    private readonly List<db_general_quest> _general_quests = new List<db_general_quest>();
    [ProtoMember(184, Name=@"general_quests", DataFormat = DataFormat.Default)]
    public List<db_general_quest> general_quests { get { return _general_quests; } }
    
    private readonly List<db_general_quest_condition> _general_quest_conditions = new List<db_general_quest_condition>();
    [ProtoMember(185, Name=@"general_quest_conditions", DataFormat = DataFormat.Default)]
    public List<db_general_quest_condition> general_quest_conditions { get { return _general_quest_conditions; } }
    
    private readonly List<db_general_quest_condition_type> _general_quest_condition_types = new List<db_general_quest_condition_type>();
    [ProtoMember(186, Name=@"general_quest_condition_types", DataFormat = DataFormat.Default)]
    public List<db_general_quest_condition_type> general_quest_condition_types { get { return _general_quest_condition_types; } }
    
    private readonly List<db_general_quest_reward> _general_quest_rewards = new List<db_general_quest_reward>();
    [ProtoMember(187, Name=@"general_quest_rewards", DataFormat = DataFormat.Default)]
    public List<db_general_quest_reward> general_quest_rewards { get { return _general_quest_rewards; } }
    
    private readonly List<db_general_recruit> _general_recruits = new List<db_general_recruit>();
    [ProtoMember(188, Name=@"general_recruits", DataFormat = DataFormat.Default)]
    public List<db_general_recruit> general_recruits { get { return _general_recruits; } }
    
    private readonly List<db_general_recruit_cost> _general_recruit_costs = new List<db_general_recruit_cost>();
    [ProtoMember(189, Name=@"general_recruit_costs", DataFormat = DataFormat.Default)]
    public List<db_general_recruit_cost> general_recruit_costs { get { return _general_recruit_costs; } }
    
    private readonly List<db_general_slot> _general_slots = new List<db_general_slot>();
    /// <summary>
    /// Key (190 &lt;&lt; 3) | 2 = 1522 encodes as 0xF2 0x0B, since 1522 &amp; 127 = 114 and 1522
    /// &gt;&gt; 7 = 11.
    /// </summary>
    [ProtoMember(190, Name=@"general_slots", DataFormat = DataFormat.Default)]
    public List<db_general_slot> general_slots { get { return _general_slots; } }
    
    private readonly List<db_general_soul_gate_desc> _general_soul_gate_descs = new List<db_general_soul_gate_desc>();
    [ProtoMember(191, Name=@"general_soul_gate_descs", DataFormat = DataFormat.Default)]
    public List<db_general_soul_gate_desc> general_soul_gate_descs { get { return _general_soul_gate_descs; } }
    
    private readonly List<db_general_soul_grow_mode> _general_soul_grow_modes = new List<db_general_soul_grow_mode>();
    [ProtoMember(192, Name=@"general_soul_grow_modes", DataFormat = DataFormat.Default)]
    public List<db_general_soul_grow_mode> general_soul_grow_modes { get { return _general_soul_grow_modes; } }
    
    private readonly List<db_general_soul_grow_rate> _general_soul_grow_rates = new List<db_general_soul_grow_rate>();
    [ProtoMember(193, Name=@"general_soul_grow_rates", DataFormat = DataFormat.Default)]
    public List<db_general_soul_grow_rate> general_soul_grow_rates { get { return _general_soul_grow_rates; } }
    
    private readonly List<db_general_soul_level_rate> _general_soul_level_rates = new List<db_general_soul_level_rate>();
    [ProtoMember(194, Name=@"general_soul_level_rates", DataFormat = DataFormat.Default)]
    public List<db_general_soul_level_rate> general_soul_level_rates { get { return _general_soul_level_rates; } }
    
    private readonly List<db_general_soul_start_mode> _general_soul_start_modes = new List<db_general_soul_start_mode>();
    [ProtoMember(195, Name=@"general_soul_start_modes", DataFormat = DataFormat.Default)]
    public List<db_general_soul_start_mode> general_soul_start_modes { get { return _general_soul_start_modes; } }
    
    private readonly List<db_general_soul_type_rate> _general_soul_type_rates = new List<db_general_soul_type_rate>();
    [ProtoMember(196, Name=@"general_soul_type_rates", DataFormat = DataFormat.Default)]
    public List<db_general_soul_type_rate> general_soul_type_rates { get { return _general_soul_type_rates; } }
    
    private readonly List<db_general_star_category> _general_star_categorys = new List<db_general_star_category>();
    [ProtoMember(197, Name=@"general_star_categorys", DataFormat = DataFormat.Default)]
    public List<db_general_star_category> general_star_categorys { get { return _general_star_categorys; } }
    
    private readonly List<db_general_star_category_name> _general_star_category_names = new List<db_general_star_category_name>();
    [ProtoMember(198, Name=@"general_star_category_names", DataFormat = DataFormat.Default)]
    public List<db_general_star_category_name> general_star_category_names { get { return _general_star_category_names; } }
    
    private readonly List<db_general_star_challenge_cost> _general_star_challenge_costs = new List<db_general_star_challenge_cost>();
    /// <summary>
    /// Key (199 &lt;&lt; 3) | 2 = 1594 encodes as 0xBA 0x0C: 1594 &amp; 127 = 58 becomes 0xBA, and
    /// 1594 &gt;&gt; 7 = 12.
    /// </summary>
    [ProtoMember(199, Name=@"general_star_challenge_costs", DataFormat = DataFormat.Default)]
    public List<db_general_star_challenge_cost> general_star_challenge_costs { get { return _general_star_challenge_costs; } }
    
    private readonly List<db_general_star_enemy_number> _general_star_enemy_numbers = new List<db_general_star_enemy_number>();
    /// <summary>
    /// Key (200 &lt;&lt; 3) | 2 = 1602 encodes as 0xC2 0x0C. Numbers 1 to 200 are all taken with no
    /// gaps, so a new list needs an unused number such as 201; reusing a number would misread old
    /// data. Keys stay two bytes up to field 2047, where (2047 &lt;&lt; 3) | 2 = 16378 is still
    /// below 16384.
    /// </summary>
    [ProtoMember(200, Name=@"general_star_enemy_numbers", DataFormat = DataFormat.Default)]
    public List<db_general_star_enemy_number> general_star_enemy_numbers { get { return _general_star_enemy_numbers; } }
    
    /// <summary>
    /// Explicit implementation of IExtensible, so it is callable only through that interface, which
    /// protobuf-net uses. Extensible.GetExtensionObject works on the field by ref. With
    /// createIfMissing true and the field still null, it creates an extension and stores it in
    /// extensionObject. With false, it returns whatever is stored, which is null until unknown
    /// fields have been kept.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
