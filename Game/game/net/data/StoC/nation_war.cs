/*
 * Defines two protobuf-net message contracts, db_nation_war and db_nation_war_summary, each a flat
 * set of optional scalar and string members with no logic beyond get and set. Serialization
 * follows the ProtoMember attributes alone. Each member is written as a key, made from its tag and
 * a wire type, followed by its value. Members equal to their DefaultValue are skipped on write,
 * and absent members keep their field initializer on read. The two classes share only this
 * pattern, including an extension slot that carries unread fields through a read and write. Only
 * tag numbers cross the wire, so renaming a property keeps compatibility while renumbering a tag
 * or changing a DataFormat does not.
 */
namespace game.net.data.StoC
{
	/// <summary>
	/// The contract Name only names the message in schema output, and the binary form never
	/// contains it. [Serializable] also lets .NET runtime serializers handle the type, and those
	/// work on the private fields rather than on the tagged properties.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_nation_war")]
	public class db_nation_war : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Each backing field starts at the same value its DefaultValue attribute declares. That
		/// match is what makes an omitted member read back unchanged. An id of 0 is not written,
		/// and a reader that never sees tag 1 leaves _id at 0.
		/// </summary>
		private uint _id = default(uint);
		/// <summary>
		/// TwosComplement on a uint means a plain varint of 7 bits per byte. The key for tag 1 is
		/// (1&lt;&lt;3)|0 = 0x08. A value of 300 is sent as the two bytes 0xAC 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idnation = default(uint);
		/// <summary>
		/// idnation is tag 2 here but tag 1 in db_nation_war_summary. A reader must use the class
		/// that matches the sender, or the values land in the wrong properties.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idnation
		{
			get { return _idnation; }
			set { _idnation = value; }
		}
		private uint _start_time = default(uint);
		/// <summary>
		/// Any uint fits, but the varint length grows with magnitude: below 128 takes one byte,
		/// below 16384 two, and values at or above 2^28 (268,435,456) take five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private uint _match = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint match
		{
			get { return _match; }
			set { _match = value; }
		}
		private uint _status = default(uint);
		/// <summary>
		/// Because 0 equals the DefaultValue, a status of 0 is never sent, and a receiver cannot
		/// tell an explicit 0 from a message that omitted the field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		private uint _idmap = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idmap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idmap
		{
			get { return _idmap; }
			set { _idmap = value; }
		}
		private uint _win_side = default(uint);
		/// <summary>
		/// win_side is a plain uint. No code here limits it to any set of values, so whatever
		/// number the sender writes is stored as is.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"win_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint win_side
		{
			get { return _win_side; }
			set { _win_side = value; }
		}
		private uint _contribution_red = default(uint);
		/// <summary>
		/// The red and blue contribution values are separate members with their own tags (8 and 9).
		/// Nothing in the class keeps them in step or bounds their sum.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"contribution_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint contribution_red
		{
			get { return _contribution_red; }
			set { _contribution_red = value; }
		}
		private uint _contribution_blue = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"contribution_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint contribution_blue
		{
			get { return _contribution_blue; }
			set { _contribution_blue = value; }
		}
		private uint _next_bonus_time = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next_bonus_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_bonus_time
		{
			get { return _next_bonus_time; }
			set { _next_bonus_time = value; }
		}
		private uint _next_refresh_time = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_refresh_time
		{
			get { return _next_refresh_time; }
			set { _next_refresh_time = value; }
		}
		private uint _level = default(uint);
		/// <summary>
		/// level has no range check. The setter stores any uint, including 0, which is then omitted
		/// on the next write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _next_event_time = default(uint);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"next_event_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_event_time
		{
			get { return _next_event_time; }
			set { _next_event_time = value; }
		}
		private uint _kill_count_red = default(uint);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"kill_count_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint kill_count_red
		{
			get { return _kill_count_red; }
			set { _kill_count_red = value; }
		}
		private uint _kill_count_blue = default(uint);
		/// <summary>
		/// Tag 15 is the last tag whose key fits in one byte: (15&lt;&lt;3)|0 = 120. From tag 16
		/// on, each key costs two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"kill_count_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint kill_count_blue
		{
			get { return _kill_count_blue; }
			set { _kill_count_blue = value; }
		}
		private uint _idevent = default(uint);
		/// <summary>
		/// idevent is the first member with a two-byte key: (16&lt;&lt;3)|0 = 128, which is written
		/// as 0x80 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"idevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idevent
		{
			get { return _idevent; }
			set { _idevent = value; }
		}
		private uint _event_phase = default(uint);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"event_phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint event_phase
		{
			get { return _event_phase; }
			set { _event_phase = value; }
		}
		private uint _next_event_phase_time = default(uint);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"next_event_phase_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_event_phase_time
		{
			get { return _next_event_phase_time; }
			set { _next_event_phase_time = value; }
		}
		private uint _contribution_red_time = default(uint);
		/// <summary>
		/// The red and blue *_time members (19 and 20) are independent uints, like the contribution
		/// pair above them. No code ties either one to contribution_red or contribution_blue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"contribution_red_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint contribution_red_time
		{
			get { return _contribution_red_time; }
			set { _contribution_red_time = value; }
		}
		private uint _contribution_blue_time = default(uint);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"contribution_blue_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint contribution_blue_time
		{
			get { return _contribution_blue_time; }
			set { _contribution_blue_time = value; }
		}
		/// <summary>
		/// The string starts as "", matching DefaultValue(""), so an empty event_param is not
		/// written. A non-empty one is written length-prefixed as UTF-8.
		/// </summary>
		private string _event_param = "";
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"event_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string event_param
		{
			get { return _event_param; }
			set { _event_param = value; }
		}
		private float _soldier_ratio = default(float);
		/// <summary>
		/// FixedSize sends the float as 4 raw little-endian bytes (wire type 5) whatever its value.
		/// The key (22&lt;&lt;3)|5 = 181 needs two bytes, so a non-zero ratio costs 6 bytes in all,
		/// while 0.0 is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"soldier_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float soldier_ratio
		{
			get { return _soldier_ratio; }
			set { _soldier_ratio = value; }
		}
		private int _special_event_red = default(int);
		/// <summary>
		/// ZigZag maps signed values to small unsigned ones: 0→0, -1→1, 1→2, -2→3. Any value from
		/// -64 to 63 therefore fits in one byte. Under TwosComplement a negative int would always
		/// take 10 bytes, and sender and receiver must agree on the format for a value to decode
		/// correctly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"special_event_red", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int special_event_red
		{
			get { return _special_event_red; }
			set { _special_event_red = value; }
		}
		private int _special_event_blue = default(int);
		/// <summary>
		/// This member uses the same ZigZag encoding as special_event_red, so -5 is sent as 9 and
		/// read back as -5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"special_event_blue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int special_event_blue
		{
			get { return _special_event_blue; }
			set { _special_event_blue = value; }
		}
		private uint _food_debuff_time_red = default(uint);
		/// <summary>
		/// food_debuff_time_red and food_debuff_time_blue (tags 25 and 26) are ordinary varint
		/// uints. A value of 0 is omitted, just as for the other time members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"food_debuff_time_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint food_debuff_time_red
		{
			get { return _food_debuff_time_red; }
			set { _food_debuff_time_red = value; }
		}
		private uint _food_debuff_time_blue = default(uint);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"food_debuff_time_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint food_debuff_time_blue
		{
			get { return _food_debuff_time_blue; }
			set { _food_debuff_time_blue = value; }
		}
		private bool _whole_land = default(bool);
		/// <summary>
		/// A bool is a one-byte varint, with true written as 1. A false value equals the
		/// DefaultValue and is never written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"whole_land", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool whole_land
		{
			get { return _whole_land; }
			set { _whole_land = value; }
		}
		/// <summary>
		/// Holds data for tags this class does not declare, read from an incoming message.
		/// Re-serializing the object writes that data back out instead of dropping it. The field
		/// stays null until something asks for the extension object.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through IExtensible.
		/// protobuf-net's Extensible helper reads or lazily creates the object through the ref to
		/// extensionObject when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Tag numbers restart at 1 in this contract and have no relation to db_nation_war. Bytes
	/// written from one class are not meaningful when read as the other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_nation_war_summary")]
	public class db_nation_war_summary : global::ProtoBuf.IExtensible
	{

		private uint _idnation = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idnation
		{
			get { return _idnation; }
			set { _idnation = value; }
		}
		private uint _idwar = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idwar
		{
			get { return _idwar; }
			set { _idwar = value; }
		}
		private uint _match = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint match
		{
			get { return _match; }
			set { _match = value; }
		}
		private uint _day = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint day
		{
			get { return _day; }
			set { _day = value; }
		}
		private uint _side = default(uint);
		/// <summary>
		/// side is an unbounded uint. A side of 0 is indistinguishable on the wire from an unset
		/// side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint side
		{
			get { return _side; }
			set { _side = value; }
		}
		private bool _isevent = default(bool);
		/// <summary>
		/// isevent, like every bool here, is sent only when true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isevent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isevent
		{
			get { return _isevent; }
			set { _isevent = value; }
		}
		private uint _player_count = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint player_count
		{
			get { return _player_count; }
			set { _player_count = value; }
		}
		private uint _siege_count = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"siege_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint siege_count
		{
			get { return _siege_count; }
			set { _siege_count = value; }
		}
		private uint _sally_count = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sally_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint sally_count
		{
			get { return _sally_count; }
			set { _sally_count = value; }
		}
		private uint _kill_player_count = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"kill_player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint kill_player_count
		{
			get { return _kill_player_count; }
			set { _kill_player_count = value; }
		}
		private uint _kill_npc_count = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"kill_npc_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint kill_npc_count
		{
			get { return _kill_npc_count; }
			set { _kill_npc_count = value; }
		}
		private uint _card1_count = default(uint);
		/// <summary>
		/// card1_count through card5_count are five unrelated members on tags 12 to 16. card5_count
		/// at tag 16 is the first in this class whose key takes two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"card1_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint card1_count
		{
			get { return _card1_count; }
			set { _card1_count = value; }
		}
		private uint _card2_count = default(uint);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"card2_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint card2_count
		{
			get { return _card2_count; }
			set { _card2_count = value; }
		}
		private uint _card3_count = default(uint);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"card3_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint card3_count
		{
			get { return _card3_count; }
			set { _card3_count = value; }
		}
		private uint _card4_count = default(uint);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"card4_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint card4_count
		{
			get { return _card4_count; }
			set { _card4_count = value; }
		}
		private uint _card5_count = default(uint);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"card5_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint card5_count
		{
			get { return _card5_count; }
			set { _card5_count = value; }
		}
		private uint _contribute_gold_count = default(uint);
		/// <summary>
		/// The contribute_gold_count and contribute_money_count members (tags 17 and 18) are kept
		/// apart. Nothing adds them together or checks them against each other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"contribute_gold_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint contribute_gold_count
		{
			get { return _contribute_gold_count; }
			set { _contribute_gold_count = value; }
		}
		private uint _contribute_money_count = default(uint);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"contribute_money_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint contribute_money_count
		{
			get { return _contribute_money_count; }
			set { _contribute_money_count = value; }
		}
		private uint _city_count = default(uint);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"city_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint city_count
		{
			get { return _city_count; }
			set { _city_count = value; }
		}
		private uint _city_reputation = default(uint);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"city_reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint city_reputation
		{
			get { return _city_reputation; }
			set { _city_reputation = value; }
		}
		private ulong _city_bits = default(ulong);
		/// <summary>
		/// A ulong varint can reach 10 bytes. Any value with bit 63 set uses all 10, and a value
		/// below 2^35 fits in 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"city_bits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong city_bits
		{
			get { return _city_bits; }
			set { _city_bits = value; }
		}
		private uint _time = default(uint);
		/// <summary>
		/// time is a plain varint uint, omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		private uint _event_contribution = default(uint);
		/// <summary>
		/// event_contribution and event_reputation are independent uints on tags 23 and 24. No code
		/// here derives one from the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"event_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint event_contribution
		{
			get { return _event_contribution; }
			set { _event_contribution = value; }
		}
		private uint _event_reputation = default(uint);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"event_reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint event_reputation
		{
			get { return _event_reputation; }
			set { _event_reputation = value; }
		}
		/// <summary>
		/// Keeps fields with undeclared tags for this summary type, on its own and apart from the
		/// extension slot in db_nation_war.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
