/*
 * Data classes for the nation-war messages: db_nation_war carries 27 fields and
 * db_nation_war_summary carries 24, each stored in a private field behind a plain get/set
 * property. ProtoMember attributes fix each property's field number, wire name and encoding, and
 * DefaultValue attributes name the value treated as absent. The Write and Read methods in
 * PBSerializer encode the same numbers and formats explicitly, so any change to these attributes
 * has to be matched there. Both classes implement IExtensible and keep unknown fields in
 * extensionObject, so those fields survive a read followed by a write.
 */
namespace game.net.data.StoC {
  
  /// <summary>国战的详尽信息</summary>
  [global::ProtoBuf.ProtoContract()]
  public partial class db_nation_war : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Backing fields start at the CLR defaults of 0 and false, which are the same values the
    /// serializer omits. A freshly created object and an empty message therefore describe the same
    /// state.
    /// </summary>
    private uint _id;
    private uint _idnation;
    private uint _start_time;
    private uint _match;
    private uint _status;
    private uint _idmap;
    private uint _win_side;
    private uint _contribution_red;
    private uint _contribution_blue;
    private uint _next_bonus_time;
    private uint _next_refresh_time;
    private uint _level;
    private uint _next_event_time;
    private uint _kill_count_red;
    private uint _kill_count_blue;
    private uint _idevent;
    private uint _event_phase;
    private uint _next_event_phase_time;
    private uint _contribution_red_time;
    private uint _contribution_blue_time;
    /// <summary>
    /// Initialised to "" rather than null, matching the DefaultValue("") attribute and the writer's
    /// rule of omitting empty text. An object read from a message without field 21 therefore holds
    /// "".
    /// </summary>
    private string _event_param = "";
    /// <summary>
    /// These are the only non-uint numbers in this class. soldier_ratio travels as a fixed
    /// four-byte float, and the two special_event values travel as ZigZag varints, so negative
    /// values are allowed and stay compact.
    /// </summary>
    private float _soldier_ratio;
    private int _special_event_red;
    private int _special_event_blue;
    private uint _food_debuff_time_red;
    private uint _food_debuff_time_blue;
    /// <summary>
    /// default(bool) is false, so this explicit initialiser changes nothing at runtime.
    /// </summary>
    private bool _whole_land = default(bool);
    /// <summary>
    /// Holds unknown fields for this object. It stays null until GetExtensionObject is called with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// IsRequired = false lets the field be absent on the wire. TwosComplement on a uint means a
    /// plain unsigned varint, the Variant wire type that PBSerializer writes for field 1.
    /// DefaultValue(0) marks zero as the value left out, matching the writer's != 0 checks.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      // The accessors pass values straight through with no validation, so any uint is stored and
      // sent as given. The same holds for every property in both classes.
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idnation
    {
      get { return _idnation; }
      set { _idnation = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idmap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idmap
    {
      get { return _idmap; }
      set { _idmap = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"win_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint win_side
    {
      get { return _win_side; }
      set { _win_side = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"contribution_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint contribution_red
    {
      get { return _contribution_red; }
      set { _contribution_red = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"contribution_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint contribution_blue
    {
      get { return _contribution_blue; }
      set { _contribution_blue = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next_bonus_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_bonus_time
    {
      get { return _next_bonus_time; }
      set { _next_bonus_time = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_refresh_time
    {
      get { return _next_refresh_time; }
      set { _next_refresh_time = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"next_event_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_event_time
    {
      get { return _next_event_time; }
      set { _next_event_time = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"kill_count_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_count_red
    {
      get { return _kill_count_red; }
      set { _kill_count_red = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"kill_count_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_count_blue
    {
      get { return _kill_count_blue; }
      set { _kill_count_blue = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"idevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idevent
    {
      get { return _idevent; }
      set { _idevent = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"event_phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint event_phase
    {
      get { return _event_phase; }
      set { _event_phase = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"next_event_phase_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_event_phase_time
    {
      get { return _next_event_phase_time; }
      set { _next_event_phase_time = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"contribution_red_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint contribution_red_time
    {
      get { return _contribution_red_time; }
      set { _contribution_red_time = value; }
    }
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"contribution_blue_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint contribution_blue_time
    {
      get { return _contribution_blue_time; }
      set { _contribution_blue_time = value; }
    }
    /// <summary>
    /// DataFormat.Default for a string means length-prefixed UTF-8 text under wire type String (2).
    /// The header for field 21 is 21 &lt;&lt; 3 | 2 = 170, which takes two varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"event_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string event_param
    {
      get { return _event_param; }
      set { _event_param = value; }
    }
    /// <summary>
    /// FixedSize makes this a four-byte Fixed32 value rather than a varint. Unlike its neighbours
    /// it carries no DefaultValue attribute, but the writer in PBSerializer still omits 0f.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"soldier_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float soldier_ratio
    {
      get { return _soldier_ratio; }
      set { _soldier_ratio = value; }
    }
    /// <summary>
    /// ZigZag maps signed values to unsigned ones before varint encoding: 0→0, -1→1, 1→2, -2→3. A
    /// value of -64 therefore still fits in one byte (ZigZag 127), while 64 becomes 128 and needs
    /// two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"special_event_red", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int special_event_red
    {
      get { return _special_event_red; }
      set { _special_event_red = value; }
    }
    /// <summary>
    /// Uses the same ZigZag format as field 23. A reader that skipped the SignedVariant hint would
    /// read the -1 written here as 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"special_event_blue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int special_event_blue
    {
      get { return _special_event_blue; }
      set { _special_event_blue = value; }
    }
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"food_debuff_time_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint food_debuff_time_red
    {
      get { return _food_debuff_time_red; }
      set { _food_debuff_time_red = value; }
    }
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"food_debuff_time_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint food_debuff_time_blue
    {
      get { return _food_debuff_time_blue; }
      set { _food_debuff_time_blue = value; }
    }
    /// <summary>
    /// A bool under DataFormat.Default is a varint 0 or 1, and the writer sends it only when it is
    /// true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"whole_land", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool whole_land
    {
      get { return _whole_land; }
      set { _whole_land = value; }
    }
    /// <summary>
    /// This is an explicit interface implementation, so callers reach it only through an
    /// IExtensible reference. It passes a ref to extensionObject to Extensible.GetExtensionObject,
    /// which returns the stored extension and, when createIfMissing is true, first creates one into
    /// the field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>国战分享</summary>
  [global::ProtoBuf.ProtoContract()]
  public partial class db_nation_war_summary : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Every member of this message is unsigned or boolean, so no ZigZag or fixed-width encoding
    /// appears anywhere in it.
    /// </summary>
    private uint _idnation;
    private uint _idwar;
    private uint _match;
    private uint _day;
    private uint _side;
    /// <summary>
    /// The explicit false initialiser is the same as the CLR default.
    /// </summary>
    private bool _isevent = default(bool);
    private uint _player_count;
    private uint _siege_count;
    private uint _sally_count;
    private uint _kill_player_count;
    private uint _kill_npc_count;
    private uint _card1_count;
    private uint _card2_count;
    private uint _card3_count;
    private uint _card4_count;
    private uint _card5_count;
    private uint _contribute_gold_count;
    private uint _contribute_money_count;
    private uint _city_count;
    private uint _city_reputation;
    /// <summary>
    /// This is the only 64-bit member in either class. Its DefaultValue is default(ulong), so 0UL
    /// is the only value the writer omits.
    /// </summary>
    private ulong _city_bits;
    private uint _time;
    private uint _event_contribution;
    private uint _event_reputation;
    /// <summary>
    /// A separate extension store for this class, so unknown fields read for a summary are kept
    /// here and not in db_nation_war's store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Field numbers restart at 1 for this message and are independent of db_nation_war's: field 1
    /// here is idnation, while in db_nation_war it is id. Decoding a summary's bytes as
    /// db_nation_war would put values into the wrong properties.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idnation
    {
      get { return _idnation; }
      set { _idnation = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idwar
    {
      get { return _idwar; }
      set { _idwar = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint day
    {
      get { return _day; }
      set { _day = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    /// <summary>
    /// A bool at field 6 sits between uint fields. Because the writer emits it only when true, it
    /// appears on the wire as the one-byte varint 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isevent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isevent
    {
      get { return _isevent; }
      set { _isevent = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint player_count
    {
      get { return _player_count; }
      set { _player_count = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"siege_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint siege_count
    {
      get { return _siege_count; }
      set { _siege_count = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sally_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sally_count
    {
      get { return _sally_count; }
      set { _sally_count = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"kill_player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_player_count
    {
      get { return _kill_player_count; }
      set { _kill_player_count = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"kill_npc_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_npc_count
    {
      get { return _kill_npc_count; }
      set { _kill_npc_count = value; }
    }
    /// <summary>
    /// card1_count through card5_count occupy the consecutive field numbers 12 to 16. Adding
    /// another count needs a new unused number, because renumbering existing fields would make
    /// decoders built on the current numbers assign the values to the wrong properties.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"card1_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card1_count
    {
      get { return _card1_count; }
      set { _card1_count = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"card2_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card2_count
    {
      get { return _card2_count; }
      set { _card2_count = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"card3_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card3_count
    {
      get { return _card3_count; }
      set { _card3_count = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"card4_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card4_count
    {
      get { return _card4_count; }
      set { _card4_count = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"card5_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card5_count
    {
      get { return _card5_count; }
      set { _card5_count = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"contribute_gold_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint contribute_gold_count
    {
      get { return _contribute_gold_count; }
      set { _contribute_gold_count = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"contribute_money_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint contribute_money_count
    {
      get { return _contribute_money_count; }
      set { _contribute_money_count = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"city_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint city_count
    {
      get { return _city_count; }
      set { _city_count = value; }
    }
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"city_reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint city_reputation
    {
      get { return _city_reputation; }
      set { _city_reputation = value; }
    }
    /// <summary>
    /// TwosComplement on a ulong is a plain unsigned varint, matching the WriteUInt64 call under
    /// wire type Variant in PBSerializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"city_bits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong city_bits
    {
      get { return _city_bits; }
      set { _city_bits = value; }
    }
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"event_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint event_contribution
    {
      get { return _event_contribution; }
      set { _event_contribution = value; }
    }
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"event_reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint event_reputation
    {
      get { return _event_reputation; }
      set { _event_reputation = value; }
    }
    /// <summary>
    /// Works the same way as the db_nation_war implementation, but against this class's own
    /// extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
