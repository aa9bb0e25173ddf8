/*
 * Defines a protobuf-net message, with its nested SCGeneralOutSquad element type, that carries a
 * large snapshot of character records: scalar counters and times, single sub-objects and many
 * repeated lists. protobuf-net reads and writes each property by the number in its ProtoMember
 * attribute. Scalars and sub-objects go through their setters. Every list is exposed through a
 * getter only and is filled by adding to the readonly instance created with the object. Members
 * marked IsRequired are written even at their default, optional ones equal to their DefaultValue
 * are left out, and tags that match no member are kept through the extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace game.net.data.StoC {
  
  #region Messages
    
  /// <summary>
  /// ProtoContract makes the class readable and writable by protobuf-net under the contract name
  /// given here. Serializable also lets the runtime's own serializers handle it. The wire layout
  /// depends only on the ProtoMember numbers below, not on field order or property names.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerInfo_0x10")]
  public class SCPlayerInfo_0x10 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts at 0 with no initializer. Because the matching property is required, that 0 is still
    /// written out if nothing sets it.
    /// </summary>
    private uint _server_time;
    private int _time_zone;
    /// <summary>
    /// Declared beside the other times, but serialized under tag 50 further down. Declaration order
    /// has no effect on the wire.
    /// </summary>
    private int _server_open_time;
    /// <summary>
    /// Initialized to the same value as the property's DefaultValue. An absent tag and a sent 0
    /// therefore read back alike.
    /// </summary>
    private int _server_hequ_time = default(int);
    /// <summary>
    /// Required member that starts null. It holds a value only once a caller sets it or a read
    /// finds tag 3 in the stream.
    /// </summary>
    private db_character _playerInfo = null;
    /// <summary>
    /// Each list is created once and marked readonly, so the reference never changes. The
    /// serializer adds decoded items into this same instance, and merging a second stream into an
    /// existing object appends to what is already there.
    /// </summary>
    private readonly scg::List<uint> _uis = new scg::List<uint>();
    private readonly scg::List<Campaign> _campaigns = new scg::List<Campaign>();
    private readonly scg::List<GeneralData> _generals = new scg::List<GeneralData>();
    private readonly scg::List<FormMap> _formations = new scg::List<FormMap>();
    private uint _cur_form;
    private readonly scg::List<SCGeneralOutSquad> _generalsout = new scg::List<SCGeneralOutSquad>();
    private readonly scg::List<uint> _scenarios = new scg::List<uint>();
    /// <summary>
    /// Optional sub-object whose property declares DefaultValue(null). When it is null, nothing is
    /// written for tag 11.
    /// </summary>
    private CampaignAuto _campaign_auto = null;
    private readonly scg::List<db_character_quest> _quests = new scg::List<db_character_quest>();
    private readonly scg::List<db_character_equipment> _equipments = new scg::List<db_character_equipment>();
    private readonly scg::List<db_character_cooldown> _cooldowns = new scg::List<db_character_cooldown>();
    private readonly scg::List<db_character_activity> _acts = new scg::List<db_character_activity>();
    private readonly scg::List<db_character_material> _materials = new scg::List<db_character_material>();
    /// <summary>
    /// Reference members marked required elsewhere, like this one, still begin as null. Required
    /// affects writing, not construction.
    /// </summary>
    private SCGuildInfo _guild = null;
    private readonly scg::List<db_recruit_list> _apply_list = new scg::List<db_recruit_list>();
    private readonly scg::List<uint> _consume_tips = new scg::List<uint>();
    private readonly scg::List<db_character_skill> _skills = new scg::List<db_character_skill>();
    private readonly scg::List<db_character_armytype> _armys = new scg::List<db_character_armytype>();
    private db_character_gather_soul _gather_soul = null;
    private CharPatrol _charpatrol = null;
    private City _city = null;
    private Exchange _exchange = null;
    private db_character_newbie _newbie = null;
    private Arena _arena = null;
    private Spirit _spirit = null;
    private Quiz _quiz = null;
    private readonly scg::List<uint> _building_areas = new scg::List<uint>();
    private readonly scg::List<db_character_building> _buildings = new scg::List<db_character_building>();
    private LuckyProducts _lucky_products = null;
    private db_character_brawl _brawl = null;
    private readonly scg::List<db_character_building_quest> _building_quests = new scg::List<db_character_building_quest>();
    private readonly scg::List<BuildingMonster> _building_monsters = new scg::List<BuildingMonster>();
    private readonly scg::List<Artifact> _artifacts = new scg::List<Artifact>();
    private readonly scg::List<db_character_treasure> _treasures = new scg::List<db_character_treasure>();
    private uint _newfans;
    private uint _newevents;
    private GodTroops _god_troops = null;
    private readonly scg::List<db_character_newhint> _hints = new scg::List<db_character_newhint>();
    private readonly scg::List<NewbieQuestParam> _newbiequests = new scg::List<NewbieQuestParam>();
    private readonly scg::List<db_character_cooldown> _campaign_cooldowns = new scg::List<db_character_cooldown>();
    private readonly scg::List<db_character_building_interact> _building_interacts = new scg::List<db_character_building_interact>();
    private Demon _demon = null;
    private readonly scg::List<db_character_activity_reward> _act_rewards = new scg::List<db_character_activity_reward>();
    private uint _brawl_phase;
    private readonly scg::List<uint> _sd_campaigns = new scg::List<uint>();
    private SealDevilDetail _sd_detail = null;
    private readonly scg::List<uint> _viprewards = new scg::List<uint>();
    private readonly scg::List<db_character_amulet> _amulets = new scg::List<db_character_amulet>();
    private readonly scg::List<db_character_gem> _gems = new scg::List<db_character_gem>();
    private readonly scg::List<db_character_grave> _graves = new scg::List<db_character_grave>();
    private db_character_graveinfo _graveinfo = null;
    private TrialInfo _trialinfo = null;
    private MysteryShop _mystery_shop = null;
    private readonly scg::List<uint> _gen_quests_end = new scg::List<uint>();
    private readonly scg::List<uint> _gens_finished = new scg::List<uint>();
    private readonly scg::List<uint> _gens_notfinished = new scg::List<uint>();
    private readonly scg::List<BattleReportRecord> _recent_battle_report = new scg::List<BattleReportRecord>();
    private readonly scg::List<BattleReportRecord> _saved_battle_report = new scg::List<BattleReportRecord>();
    private readonly scg::List<EventParam> _events = new scg::List<EventParam>();
    private readonly scg::List<db_character_grave_pocket> _pocketitems = new scg::List<db_character_grave_pocket>();
    private CharacterDummyChallenge _dummy_challenge = null;
    private readonly scg::List<ArmyStar> _armystars = new scg::List<ArmyStar>();
    private readonly scg::List<db_character_festival_consume> _fcs = new scg::List<db_character_festival_consume>();
    private readonly scg::List<Treasure> _buybacks = new scg::List<Treasure>();
    private readonly scg::List<db_character_divine_general_star> _dgss = new scg::List<db_character_divine_general_star>();
    private db_character_sealmonster_info _sealmonsterinfo = null;
    private readonly scg::List<db_character_sealmonster_army> _sealmonsterarmy = new scg::List<db_character_sealmonster_army>();
    /// <summary>
    /// The initializer must match the DefaultValue of 0 on the property. Suppose it were 5: a
    /// sender holding 0 would skip the tag, and the reader would keep 5.
    /// </summary>
    private uint _active_achievement = 0;
    private bool _is_fk_bonus = false;
    private db_character_convoy _convoy = null;
    private readonly scg::List<ConvoyReport> _convoy_report = new scg::List<ConvoyReport>();
    private uint _convoy_auto_type = 0;
    private readonly scg::List<db_character_nationrank_item> _nationrankitem = new scg::List<db_character_nationrank_item>();
    private readonly scg::List<db_character_nationrank_item_temp> _nationrankitemtemp = new scg::List<db_character_nationrank_item_temp>();
    private readonly scg::List<db_character_puzzle> _puzzles = new scg::List<db_character_puzzle>();
    private db_character_puzzle_shop _puzzleshop = null;
    private readonly scg::List<db_character_hero_treasure> _herotreasures = new scg::List<db_character_hero_treasure>();
    private uint _craft_match = 0;
    private db_character_skytower _skytower_basic = null;
    private SkyTowerLotteryChest _skytower_lottery_temp = null;
    private SkyTowerCampaignList _skytower_list = null;
    private readonly scg::List<db_character_general_book> _generalbooks = new scg::List<db_character_general_book>();
    private FestivalLotteryStates _festival_lottery_states = null;
    private readonly scg::List<db_character_batch_forge> _batchforges = new scg::List<db_character_batch_forge>();
    /// <summary>
    /// default(uint) is 0, the same value the sid property declares as its default. A 0 sid is
    /// omitted when writing and restored by this initializer when reading.
    /// </summary>
    private uint _sid = default(uint);
    private readonly scg::List<db_character_rune> _runes = new scg::List<db_character_rune>();
    private readonly scg::List<db_character_bonus> _character_bonuses = new scg::List<db_character_bonus>();
    private readonly scg::List<LoginMessage> _login_messages = new scg::List<LoginMessage>();
    private readonly scg::List<TimeLimitMessage> _timelimit_messages = new scg::List<TimeLimitMessage>();
    private readonly scg::List<db_character_server_trial_award> _trialawards = new scg::List<db_character_server_trial_award>();
    private bool _is_from_old_srv = false;
    private readonly scg::List<uint> _daily_ranking_type = new scg::List<uint>();
    private uint _daily_ranking_next_refresh_time = 0;
    private bool _is_zhounianfanli_open = false;
    private readonly scg::List<db_character_pointrace_bonus> _pointrace_bonuses = new scg::List<db_character_pointrace_bonus>();
    private readonly scg::List<db_character_anecdote_reward> _anecdoterewards = new scg::List<db_character_anecdote_reward>();
    private readonly scg::List<db_weekendlottery_message> _weekendlotterymsgs = new scg::List<db_weekendlottery_message>();
    private bool _is_ordered = false;
    private bool _write_logger = false;
    private readonly scg::List<db_character_sevenday> _sevendays = new scg::List<db_character_sevenday>();
    /// <summary>
    /// Booleans in a list are each encoded as a varint of 0 or 1, one entry per element.
    /// </summary>
    private readonly scg::List<bool> _sevendayopening = new scg::List<bool>();
    private readonly scg::List<bool> _recharge_activity_open = new scg::List<bool>();
    /// <summary>
    /// Signed, but its property uses TwosComplement rather than ZigZag, which sets how negative
    /// values are sized on the wire.
    /// </summary>
    private int _recharge_activity_haveReward;
    private bool _isGrouponOpen;
    private readonly scg::List<db_character_groupon_award> _groupon_awards = new scg::List<db_character_groupon_award>();
    private uint _id_forging;
    private uint _today_is_forged;
    private readonly scg::List<uint> _grouponnums = new scg::List<uint>();
    /// <summary>
    /// No initializer, so this starts null exactly like the fields given an explicit null above.
    /// </summary>
    private db_character_earthpavilion _earthpavilion;
    private uint _general_upgrade_red_count = 0;
    private db_character_general_star _general_star = null;
    private readonly scg::List<db_character_general_star_army> _general_star_armys = new scg::List<db_character_general_star_army>();
    /// <summary>
    /// Last of the backing fields. The extension storage for unknown tags is declared separately
    /// after the properties.
    /// </summary>
    private readonly scg::List<db_character_general_star_selected_gen> _general_star_selected_gens = new scg::List<db_character_general_star_selected_gen>();
    
    /// <summary>
    /// Tag 1 with a varint wire type gives the one-byte key 0x08. TwosComplement on a uint is a
    /// plain varint, so 1,000,000,000 takes five value bytes and six bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint server_time
    {
      get { return _server_time; }
      set { _server_time = value; }
    }
    
    /// <summary>
    /// ZigZag maps a signed value n to (n &lt;&lt; 1) ^ (n &gt;&gt; 31), so small magnitudes of
    /// either sign stay short. For example, -3 becomes 5 and 3 becomes 6, and -3 is written as 0x10
    /// 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time_zone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int time_zone
    {
      get { return _time_zone; }
      set { _time_zone = value; }
    }
    
    /// <summary>
    /// Sub-message under tag 3, written as a length-delimited block with key 0x1A followed by its
    /// byte length and body.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerInfo")]
    public db_character playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    
    /// <summary>
    /// The list is not marked IsPacked, so each element carries its own key. [5, 300] is written as
    /// 0x20 0x05 0x20 0xAC 0x02. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"uis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> uis
    {
      get { return _uis; }
    }
    
    /// <summary>
    /// Each Campaign is written as its own length-delimited entry with key 0x2A. Order is kept, and
    /// duplicates are written as they stand.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"campaigns")]
    public scg::List<Campaign> campaigns
    {
      get { return _campaigns; }
    }
    
    [global::ProtoBuf.ProtoMember(6, Name=@"generals")]
    public scg::List<GeneralData> generals
    {
      get { return _generals; }
    }
    
    /// <summary>
    /// Read into the existing list by Add. There is no setter, so callers replace contents by
    /// clearing and adding rather than assigning a new list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"formations")]
    public scg::List<FormMap> formations
    {
      get { return _formations; }
    }
    
    /// <summary>
    /// Required uint under tag 8, key 0x40. A 0 here is still sent as 0x40 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"cur_form", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cur_form
    {
      get { return _cur_form; }
      set { _cur_form = value; }
    }
    
    /// <summary>
    /// Entries are instances of the nested SCGeneralOutSquad type, each framed under tag 9 with key
    /// 0x4A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"generalsout")]
    public scg::List<SCGeneralOutSquad> generalsout
    {
      get { return _generalsout; }
    }
    
    [global::ProtoBuf.ProtoMember(10, Name=@"scenarios", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> scenarios
    {
      get { return _scenarios; }
    }
    
    /// <summary>
    /// Optional object member. It uses a separate DefaultValue attribute, whereas the optional
    /// scalars below fold it into one attribute list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"campaign_auto")]
    [global::System.ComponentModel.DefaultValue(null)]
    public CampaignAuto campaign_auto
    {
      get { return _campaign_auto; }
      set { _campaign_auto = value; }
    }
    
    [global::ProtoBuf.ProtoMember(12, Name=@"quests")]
    public scg::List<db_character_quest> quests
    {
      get { return _quests; }
    }
    
    [global::ProtoBuf.ProtoMember(13, Name=@"equipments")]
    public scg::List<db_character_equipment> equipments
    {
      get { return _equipments; }
    }
    
    [global::ProtoBuf.ProtoMember(14, Name=@"cooldowns")]
    public scg::List<db_character_cooldown> cooldowns
    {
      get { return _cooldowns; }
    }
    
    [global::ProtoBuf.ProtoMember(15, Name=@"acts")]
    public scg::List<db_character_activity> acts
    {
      get { return _acts; }
    }
    
    /// <summary>
    /// From tag 16 upward the key no longer fits in one byte. For a length-delimited field, tag 16
    /// gives (16 &lt;&lt; 3) | 2 = 130, written as 0x82 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name=@"materials")]
    public scg::List<db_character_material> materials
    {
      get { return _materials; }
    }
    
    /// <summary>
    /// Marked required, but a reference member: the guild object is written as a nested block
    /// whenever it is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"guild")]
    public SCGuildInfo guild
    {
      get { return _guild; }
      set { _guild = value; }
    }
    
    [global::ProtoBuf.ProtoMember(18, Name=@"apply_list")]
    public scg::List<db_recruit_list> apply_list
    {
      get { return _apply_list; }
    }
    
    [global::ProtoBuf.ProtoMember(19, Name=@"consume_tips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> consume_tips
    {
      get { return _consume_tips; }
    }
    
    [global::ProtoBuf.ProtoMember(20, Name=@"skills")]
    public scg::List<db_character_skill> skills
    {
      get { return _skills; }
    }
    
    [global::ProtoBuf.ProtoMember(21, Name=@"armys")]
    public scg::List<db_character_armytype> armys
    {
      get { return _armys; }
    }
    
    /// <summary>
    /// One of several required sub-objects: gather_soul, charpatrol, city, exchange and newbie all
    /// follow the same pattern with tags 22 to 26.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"gather_soul")]
    public db_character_gather_soul gather_soul
    {
      get { return _gather_soul; }
      set { _gather_soul = value; }
    }
    
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"charpatrol")]
    public CharPatrol charpatrol
    {
      get { return _charpatrol; }
      set { _charpatrol = value; }
    }
    
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"city")]
    public City city
    {
      get { return _city; }
      set { _city = value; }
    }
    
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"exchange")]
    public Exchange exchange
    {
      get { return _exchange; }
      set { _exchange = value; }
    }
    
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"newbie")]
    public db_character_newbie newbie
    {
      get { return _newbie; }
      set { _newbie = value; }
    }
    
    /// <summary>
    /// Optional sub-objects from tag 27 to 29 are skipped while null, so a reader sees them as null
    /// unless the sender set them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"arena")]
    [global::System.ComponentModel.DefaultValue(null)]
    public Arena arena
    {
      get { return _arena; }
      set { _arena = value; }
    }
    
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"spirit")]
    [global::System.ComponentModel.DefaultValue(null)]
    public Spirit spirit
    {
      get { return _spirit; }
      set { _spirit = value; }
    }
    
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"quiz")]
    [global::System.ComponentModel.DefaultValue(null)]
    public Quiz quiz
    {
      get { return _quiz; }
      set { _quiz = value; }
    }
    
    [global::ProtoBuf.ProtoMember(30, Name=@"building_areas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> building_areas
    {
      get { return _building_areas; }
    }
    
    [global::ProtoBuf.ProtoMember(31, Name=@"buildings")]
    public scg::List<db_character_building> buildings
    {
      get { return _buildings; }
    }
    
    /// <summary>
    /// Required sub-object under tag 32, which sits among optional ones in the tag sequence.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"lucky_products")]
    public LuckyProducts lucky_products
    {
      get { return _lucky_products; }
      set { _lucky_products = value; }
    }
    
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"brawl")]
    [global::System.ComponentModel.DefaultValue(null)]
    public db_character_brawl brawl
    {
      get { return _brawl; }
      set { _brawl = value; }
    }
    
    [global::ProtoBuf.ProtoMember(34, Name=@"building_quests")]
    public scg::List<db_character_building_quest> building_quests
    {
      get { return _building_quests; }
    }
    
    [global::ProtoBuf.ProtoMember(35, Name=@"building_monsters")]
    public scg::List<BuildingMonster> building_monsters
    {
      get { return _building_monsters; }
    }
    
    [global::ProtoBuf.ProtoMember(36, Name=@"artifacts")]
    public scg::List<Artifact> artifacts
    {
      get { return _artifacts; }
    }
    
    [global::ProtoBuf.ProtoMember(37, Name=@"treasures")]
    public scg::List<db_character_treasure> treasures
    {
      get { return _treasures; }
    }
    
    /// <summary>
    /// Required uint counters at tags 38 and 39 are written even at 0, so their presence in the
    /// stream carries no meaning beyond the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"newfans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint newfans
    {
      get { return _newfans; }
      set { _newfans = value; }
    }
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"newevents", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint newevents
    {
      get { return _newevents; }
      set { _newevents = value; }
    }
    
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"god_troops")]
    [global::System.ComponentModel.DefaultValue(null)]
    public GodTroops god_troops
    {
      get { return _god_troops; }
      set { _god_troops = value; }
    }
    
    [global::ProtoBuf.ProtoMember(41, Name=@"hints")]
    public scg::List<db_character_newhint> hints
    {
      get { return _hints; }
    }
    
    [global::ProtoBuf.ProtoMember(42, Name=@"newbiequests")]
    public scg::List<NewbieQuestParam> newbiequests
    {
      get { return _newbiequests; }
    }
    
    [global::ProtoBuf.ProtoMember(43, Name=@"campaign_cooldowns")]
    public scg::List<db_character_cooldown> campaign_cooldowns
    {
      get { return _campaign_cooldowns; }
    }
    
    /// <summary>
    /// Numbering jumps from 43 to 46. Any incoming data under tags 44 or 45 matches no member here
    /// and goes to the extension object rather than a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(46, Name=@"building_interacts")]
    public scg::List<db_character_building_interact> building_interacts
    {
      get { return _building_interacts; }
    }
    
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"demon")]
    [global::System.ComponentModel.DefaultValue(null)]
    public Demon demon
    {
      get { return _demon; }
      set { _demon = value; }
    }
    
    [global::ProtoBuf.ProtoMember(48, Name=@"act_rewards")]
    public scg::List<db_character_activity_reward> act_rewards
    {
      get { return _act_rewards; }
    }
    
    /// <summary>
    /// Required uint under tag 49. Its key is two bytes, since 49 &lt;&lt; 3 is 392.
    /// </summary>
    [global::ProtoBuf.ProtoMember(49, IsRequired = true, Name=@"brawl_phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint brawl_phase
    {
      get { return _brawl_phase; }
      set { _brawl_phase = value; }
    }
    
    /// <summary>
    /// Tag 50 gives the varint key 400, written as 0x90 0x03. ZigZag keeps a negative time short,
    /// while a large positive one costs about the same as plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = true, Name=@"server_open_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int server_open_time
    {
      get { return _server_open_time; }
      set { _server_open_time = value; }
    }
    
    [global::ProtoBuf.ProtoMember(51, Name=@"sd_campaigns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> sd_campaigns
    {
      get { return _sd_campaigns; }
    }
    
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"sd_detail")]
    [global::System.ComponentModel.DefaultValue(null)]
    public SealDevilDetail sd_detail
    {
      get { return _sd_detail; }
      set { _sd_detail = value; }
    }
    
    [global::ProtoBuf.ProtoMember(53, Name=@"viprewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> viprewards
    {
      get { return _viprewards; }
    }
    
    [global::ProtoBuf.ProtoMember(54, Name=@"amulets")]
    public scg::List<db_character_amulet> amulets
    {
      get { return _amulets; }
    }
    
    [global::ProtoBuf.ProtoMember(55, Name=@"gems")]
    public scg::List<db_character_gem> gems
    {
      get { return _gems; }
    }
    
    [global::ProtoBuf.ProtoMember(56, Name=@"graves")]
    public scg::List<db_character_grave> graves
    {
      get { return _graves; }
    }
    
    [global::ProtoBuf.ProtoMember(57, IsRequired = true, Name=@"graveinfo")]
    public db_character_graveinfo graveinfo
    {
      get { return _graveinfo; }
      set { _graveinfo = value; }
    }
    
    [global::ProtoBuf.ProtoMember(58, IsRequired = true, Name=@"trialinfo")]
    public TrialInfo trialinfo
    {
      get { return _trialinfo; }
      set { _trialinfo = value; }
    }
    
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"mystery_shop")]
    [global::System.ComponentModel.DefaultValue(null)]
    public MysteryShop mystery_shop
    {
      get { return _mystery_shop; }
      set { _mystery_shop = value; }
    }
    
    /// <summary>
    /// Numbering skips 60 here, and later 66 and 67, in the same way as 44 and 45.
    /// </summary>
    [global::ProtoBuf.ProtoMember(61, Name=@"gen_quests_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> gen_quests_end
    {
      get { return _gen_quests_end; }
    }
    
    [global::ProtoBuf.ProtoMember(62, Name=@"gens_finished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> gens_finished
    {
      get { return _gens_finished; }
    }
    
    [global::ProtoBuf.ProtoMember(63, Name=@"gens_notfinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> gens_notfinished
    {
      get { return _gens_notfinished; }
    }
    
    [global::ProtoBuf.ProtoMember(64, Name=@"recent_battle_report")]
    public scg::List<BattleReportRecord> recent_battle_report
    {
      get { return _recent_battle_report; }
    }
    
    [global::ProtoBuf.ProtoMember(65, Name=@"saved_battle_report")]
    public scg::List<BattleReportRecord> saved_battle_report
    {
      get { return _saved_battle_report; }
    }
    
    /// <summary>
    /// Each EventParam goes under tag 68 as a separate length-delimited entry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(68, Name=@"events")]
    public scg::List<EventParam> events
    {
      get { return _events; }
    }
    
    [global::ProtoBuf.ProtoMember(69, Name=@"pocketitems")]
    public scg::List<db_character_grave_pocket> pocketitems
    {
      get { return _pocketitems; }
    }
    
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"dummy_challenge")]
    [global::System.ComponentModel.DefaultValue(null)]
    public CharacterDummyChallenge dummy_challenge
    {
      get { return _dummy_challenge; }
      set { _dummy_challenge = value; }
    }
    
    [global::ProtoBuf.ProtoMember(71, Name=@"armystars")]
    public scg::List<ArmyStar> armystars
    {
      get { return _armystars; }
    }
    
    [global::ProtoBuf.ProtoMember(72, Name=@"fcs")]
    public scg::List<db_character_festival_consume> fcs
    {
      get { return _fcs; }
    }
    
    [global::ProtoBuf.ProtoMember(73, Name=@"buybacks")]
    public scg::List<Treasure> buybacks
    {
      get { return _buybacks; }
    }
    
    [global::ProtoBuf.ProtoMember(74, Name=@"dgss")]
    public scg::List<db_character_divine_general_star> dgss
    {
      get { return _dgss; }
    }
    
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"sealmonsterinfo")]
    [global::System.ComponentModel.DefaultValue(null)]
    public db_character_sealmonster_info sealmonsterinfo
    {
      get { return _sealmonsterinfo; }
      set { _sealmonsterinfo = value; }
    }
    
    [global::ProtoBuf.ProtoMember(76, Name=@"sealmonsterarmy")]
    public scg::List<db_character_sealmonster_army> sealmonsterarmy
    {
      get { return _sealmonsterarmy; }
    }
    
    /// <summary>
    /// Optional scalar with DefaultValue folded into the same attribute list. A 0 is not written,
    /// and the field initializer restores 0 when the tag is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"active_achievement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint active_achievement
    {
      get { return _active_achievement; }
      set { _active_achievement = value; }
    }
    
    /// <summary>
    /// A bool field costs nothing when false. When true it takes the two-byte key for tag 78, since
    /// 78 &lt;&lt; 3 is 624, plus 0x01, three bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"is_fk_bonus", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_fk_bonus
    {
      get { return _is_fk_bonus; }
      set { _is_fk_bonus = value; }
    }
    
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"convoy")]
    [global::System.ComponentModel.DefaultValue(null)]
    public db_character_convoy convoy
    {
      get { return _convoy; }
      set { _convoy = value; }
    }
    
    [global::ProtoBuf.ProtoMember(80, Name=@"convoy_report")]
    public scg::List<ConvoyReport> convoy_report
    {
      get { return _convoy_report; }
    }
    
    /// <summary>
    /// Same optional-uint pattern: 0 is omitted and read back from the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"convoy_auto_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint convoy_auto_type
    {
      get { return _convoy_auto_type; }
      set { _convoy_auto_type = value; }
    }
    
    [global::ProtoBuf.ProtoMember(82, Name=@"nationrankitem")]
    public scg::List<db_character_nationrank_item> nationrankitem
    {
      get { return _nationrankitem; }
    }
    
    [global::ProtoBuf.ProtoMember(83, Name=@"nationrankitemtemp")]
    public scg::List<db_character_nationrank_item_temp> nationrankitemtemp
    {
      get { return _nationrankitemtemp; }
    }
    
    [global::ProtoBuf.ProtoMember(84, Name=@"puzzles")]
    public scg::List<db_character_puzzle> puzzles
    {
      get { return _puzzles; }
    }
    
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"puzzleshop")]
    [global::System.ComponentModel.DefaultValue(null)]
    public db_character_puzzle_shop puzzleshop
    {
      get { return _puzzleshop; }
      set { _puzzleshop = value; }
    }
    
    [global::ProtoBuf.ProtoMember(86, Name=@"herotreasures")]
    public scg::List<db_character_hero_treasure> herotreasures
    {
      get { return _herotreasures; }
    }
    
    /// <summary>
    /// Optional uint under tag 87. Only nonzero values reach the stream.
    /// </summary>
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"craft_match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint craft_match
    {
      get { return _craft_match; }
      set { _craft_match = value; }
    }
    
    /// <summary>
    /// Tags 88 to 90 are three separate optional objects. Each is sent only when set, independently
    /// of the others.
    /// </summary>
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"skytower_basic")]
    [global::System.ComponentModel.DefaultValue(null)]
    public db_character_skytower skytower_basic
    {
      get { return _skytower_basic; }
      set { _skytower_basic = value; }
    }
    
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"skytower_lottery_temp")]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkyTowerLotteryChest skytower_lottery_temp
    {
      get { return _skytower_lottery_temp; }
      set { _skytower_lottery_temp = value; }
    }
    
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"skytower_list")]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkyTowerCampaignList skytower_list
    {
      get { return _skytower_list; }
      set { _skytower_list = value; }
    }
    
    [global::ProtoBuf.ProtoMember(91, Name=@"generalbooks")]
    public scg::List<db_character_general_book> generalbooks
    {
      get { return _generalbooks; }
    }
    
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"festival_lottery_states")]
    [global::System.ComponentModel.DefaultValue(null)]
    public FestivalLotteryStates festival_lottery_states
    {
      get { return _festival_lottery_states; }
      set { _festival_lottery_states = value; }
    }
    
    [global::ProtoBuf.ProtoMember(93, Name=@"batchforges")]
    public scg::List<db_character_batch_forge> batchforges
    {
      get { return _batchforges; }
    }
    
    /// <summary>
    /// The only optional signed field. It uses ZigZag, and both the initializer and DefaultValue
    /// are 0, so 0 is never written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"server_hequ_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int server_hequ_time
    {
      get { return _server_hequ_time; }
      set { _server_hequ_time = value; }
    }
    
    /// <summary>
    /// Optional uint under tag 95. A value of 0 cannot be told apart from a missing one after
    /// reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sid
    {
      get { return _sid; }
      set { _sid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(96, Name=@"runes")]
    public scg::List<db_character_rune> runes
    {
      get { return _runes; }
    }
    
    [global::ProtoBuf.ProtoMember(97, Name=@"character_bonuses")]
    public scg::List<db_character_bonus> character_bonuses
    {
      get { return _character_bonuses; }
    }
    
    [global::ProtoBuf.ProtoMember(98, Name=@"login_messages")]
    public scg::List<LoginMessage> login_messages
    {
      get { return _login_messages; }
    }
    
    [global::ProtoBuf.ProtoMember(99, Name=@"timelimit_messages")]
    public scg::List<TimeLimitMessage> timelimit_messages
    {
      get { return _timelimit_messages; }
    }
    
    [global::ProtoBuf.ProtoMember(100, Name=@"trialawards")]
    public scg::List<db_character_server_trial_award> trialawards
    {
      get { return _trialawards; }
    }
    
    /// <summary>
    /// Optional bool. false is the default, so only a true value is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"is_from_old_srv", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_from_old_srv
    {
      get { return _is_from_old_srv; }
      set { _is_from_old_srv = value; }
    }
    
    [global::ProtoBuf.ProtoMember(102, Name=@"daily_ranking_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> daily_ranking_type
    {
      get { return _daily_ranking_type; }
    }
    
    /// <summary>
    /// Optional uint. Its initializer of 0 matches the DefaultValue, so absence reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"daily_ranking_next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint daily_ranking_next_refresh_time
    {
      get { return _daily_ranking_next_refresh_time; }
      set { _daily_ranking_next_refresh_time = value; }
    }
    
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"is_zhounianfanli_open", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_zhounianfanli_open
    {
      get { return _is_zhounianfanli_open; }
      set { _is_zhounianfanli_open = value; }
    }
    
    [global::ProtoBuf.ProtoMember(105, Name=@"pointrace_bonuses")]
    public scg::List<db_character_pointrace_bonus> pointrace_bonuses
    {
      get { return _pointrace_bonuses; }
    }
    
    [global::ProtoBuf.ProtoMember(106, Name=@"anecdoterewards")]
    public scg::List<db_character_anecdote_reward> anecdoterewards
    {
      get { return _anecdoterewards; }
    }
    
    [global::ProtoBuf.ProtoMember(107, Name=@"weekendlotterymsgs")]
    public scg::List<db_weekendlottery_message> weekendlotterymsgs
    {
      get { return _weekendlotterymsgs; }
    }
    
    /// <summary>
    /// Tags 108 and 109 are optional bools with the same false-is-omitted rule.
    /// </summary>
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"is_ordered", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_ordered
    {
      get { return _is_ordered; }
      set { _is_ordered = value; }
    }
    
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"write_logger", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool write_logger
    {
      get { return _write_logger; }
      set { _write_logger = value; }
    }
    
    [global::ProtoBuf.ProtoMember(110, Name=@"sevendays")]
    public scg::List<db_character_sevenday> sevendays
    {
      get { return _sevendays; }
    }
    
    /// <summary>
    /// Not packed, so seven entries under tag 111, key 888 in two bytes, cost 7 × (2 + 1) = 21
    /// bytes. An empty list costs nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(111, Name=@"sevendayopening", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<bool> sevendayopening
    {
      get { return _sevendayopening; }
    }
    
    /// <summary>
    /// Same unpacked bool-list layout as sevendayopening, under tag 112.
    /// </summary>
    [global::ProtoBuf.ProtoMember(112, Name=@"recharge_activity_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<bool> recharge_activity_open
    {
      get { return _recharge_activity_open; }
    }
    
    /// <summary>
    /// Required signed value under TwosComplement. A value from 0 to 127 costs three bytes with its
    /// two-byte key, while -1 is sign-extended to ten value bytes, twelve in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(113, IsRequired = true, Name=@"recharge_activity_haveReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recharge_activity_haveReward
    {
      get { return _recharge_activity_haveReward; }
      set { _recharge_activity_haveReward = value; }
    }
    /// <summary>
    /// Required bool, so even false is written: the two-byte key for tag 114 plus 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(114, IsRequired = true, Name=@"isGrouponOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isGrouponOpen
    {
      get { return _isGrouponOpen; }
      set { _isGrouponOpen = value; }
    }
    
    [global::ProtoBuf.ProtoMember(115, Name=@"groupon_awards")]
    public scg::List<db_character_groupon_award> groupon_awards
    {
      get { return _groupon_awards; }
    }
    
    /// <summary>
    /// Required uints under tags 116 and 117. Both are written on every serialization, whatever
    /// their value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(116, IsRequired = true, Name=@"id_forging", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_forging
    {
      get { return _id_forging; }
      set { _id_forging = value; }
    }
    [global::ProtoBuf.ProtoMember(117, IsRequired = true, Name=@"today_is_forged", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint today_is_forged
    {
      get { return _today_is_forged; }
      set { _today_is_forged = value; }
    }
    
    /// <summary>
    /// Repeated uints under tag 118, each with its own two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(118, Name=@"grouponnums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> grouponnums
    {
      get { return _grouponnums; }
    }
    
    /// <summary>
    /// Required sub-object whose backing field has no initializer. It stays null until set or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(119, IsRequired = true, Name=@"earthpavilion")]
    public db_character_earthpavilion earthpavilion
    {
      get { return _earthpavilion; }
      set { _earthpavilion = value; }
    }
    
    /// <summary>
    /// Optional uint, omitted at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"general_upgrade_red_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint general_upgrade_red_count
    {
      get { return _general_upgrade_red_count; }
      set { _general_upgrade_red_count = value; }
    }
    
    /// <summary>
    /// Optional object under tag 121. It is grouped in the numbering with the two lists that
    /// follow.
    /// </summary>
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"general_star")]
    [global::System.ComponentModel.DefaultValue(null)]
    public db_character_general_star general_star
    {
      get { return _general_star; }
      set { _general_star = value; }
    }
    
    [global::ProtoBuf.ProtoMember(122, Name=@"general_star_armys")]
    public scg::List<db_character_general_star_army> general_star_armys
    {
      get { return _general_star_armys; }
    }
    
    /// <summary>
    /// Highest tag in the message. The key 123 &lt;&lt; 3 | 2 = 986 still fits in two bytes, as do
    /// all tags up to 2047.
    /// </summary>
    [global::ProtoBuf.ProtoMember(123, Name=@"general_star_selected_gens")]
    public scg::List<db_character_general_star_selected_gen> general_star_selected_gens
    {
      get { return _general_star_selected_gens; }
    }
    /// <summary>
    /// Holds data for tags that matched no member during a read, so writing the object again can
    /// carry those fields along.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through IExtensible. The library
    /// helper returns the stored object, creates and stores one when createIfMissing is true, and
    /// gives null otherwise.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Element type of the generalsout list, serialized as its own nested message.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCGeneralOutSquad")]
    [global::System.Serializable]
    public class SCGeneralOutSquad : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// The two required fields have no initializer and start at 0.
      /// </summary>
      private uint _id;
      private uint _level;
      /// <summary>
      /// Optional fields initialized to 0 to match their DefaultValue, so an absent tag reads back
      /// as 0.
      /// </summary>
      private uint _upgrade_lv = 0;
      private uint _upgrade_exp = 0;
      
      /// <summary>
      /// A squad with id 7, level 1 and both upgrade fields at 0 encodes as 0x08 0x07 0x10 0x01.
      /// Inside generalsout it becomes 0x4A 0x04 plus those four bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id
      {
        get { return _id; }
        set { _id = value; }
      }
      
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint level
      {
        get { return _level; }
        set { _level = value; }
      }
      
      /// <summary>
      /// Omitted when 0, which is why the example squad above carries no bytes for tags 3 and 4.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"upgrade_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
      public uint upgrade_lv
      {
        get { return _upgrade_lv; }
        set { _upgrade_lv = value; }
      }
      
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"upgrade_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
      public uint upgrade_exp
      {
        get { return _upgrade_exp; }
        set { _upgrade_exp = value; }
      }
      /// <summary>
      /// Per-instance storage for unknown tags inside a squad entry, separate from the outer
      /// message's own.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Uses the same library helper as the outer class, bound to this squad's own field.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
