public sealed partial class PBSerializer:ProtoBuf.Meta.TypeModel{
/// <summary>
/// Serializes one db_character into the protobuf stream held by dest. For each member whose value
/// differs from its type's default, it writes a field header and then the value, in ascending
/// field-number order from 1 to 213. After that it appends any extension data. Nothing is returned,
/// and every byte goes through ProtoWriter's static helpers, so dest must already sit where this
/// message's body belongs.
/// </summary>
private static void Write(game.net.data.StoC.db_character obj, ProtoBuf.ProtoWriter dest){
	// Casting to object before calling GetType means a null obj throws NullReferenceException on
	// this line, before any byte reaches dest. A null character therefore never yields a partial
	// message.
	var __typeName = ((object)obj).GetType();
	// The test is exact type equality, not an is-check. An instance of any class derived from
	// db_character fails it, because the blocks below read only db_character's own members and
	// would write nothing of what a subclass adds.
	if(__typeName != typeof(game.net.data.StoC.db_character))
	{
		// protobuf-net throws here, naming the expected and the actual type. The check runs before
		// the first field, so dest is still untouched when it fails.
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character), __typeName);
	}
{ // id (field 1)
// Each field sits in its own brace block, so every block can declare a local named val with its
// own type (ulong here, and uint, string, bool or int further down) without a clash. Reading the
// member once into val also makes the test and the write see the same value.
ulong val = obj.id;
// A zero is skipped entirely, with no header and no value. A reader that finds field 1 absent
// falls back to 0, so an explicit 0 and a never-set member look the same on the wire. This
// compare-to-default-then-write pattern repeats in every block below.
if (val != (ulong)0)
{
// A header is the varint of (field number << 3) | wire type, and Variant is wire type 0. For field
// 1 that gives (1 << 3) | 0 = 8, the single byte 0x08. The header must come first because a reader
// decodes the tag and uses its wire type to decide how to read the bytes that follow.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
// This is a base-128 varint: low 7 bits first, with the high bit set on every byte except the
// last. For example, 300 = 2 × 128 + 44, so it becomes 0xAC (44 | 0x80) then 0x02. A ulong takes
// one to ten bytes, and ulong.MaxValue needs all ten.
ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
}}
{ // ACCID (field 2)
// Each block reads its member straight from obj, so if another thread changes a member during the
// call, the written message can mix old and new values across fields.
ulong val = obj.ACCID;
if (val != (ulong)0)
{
// Field 2's header is (2 << 3) | 0 = 16, the single byte 0x10. Every header in this method is
// built by the same formula from the number passed here.
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
}}
{ // PLATFORMID (field 3)
// A uint field takes one varint byte for 0 to 127, two for 128 to 16383, and up to five for
// uint.MaxValue (4294967295). For example, 128 is written as 0x80 0x01.
uint val = obj.PLATFORMID;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
// Unsigned values go out with no sign handling, so values above int.MaxValue still encode
// correctly in five bytes. A reader must decode this field as an unsigned 32-bit value to get them
// back.
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // ZONEID (field 4)
uint val = obj.ZONEID;
if (val != (uint)0)
{
// Worked example: a value of 300 in field 4 costs three bytes in total. The header is (4 << 3) | 0
// = 32 (0x20), followed by 0xAC 0x02.
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // OFFLINETIME (field 5)
uint val = obj.OFFLINETIME;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // register_time (field 6)
uint val = obj.register_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // last_login (field 7)
uint val = obj.last_login;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // name (field 8)
// A string member can be null or empty, and both are skipped. A reader therefore sees the same
// thing in either case and cannot tell null from "" through this encoding.
string val = obj.name;
// The != "" test uses string value equality, so only a zero-length string is skipped. A string of
// spaces is still written.
if (val != null && val != "")
{
// WireType.String is length-delimited, which is wire type 2. Field 8's header is therefore (8 <<
// 3) | 2 = 66, the byte 0x42.
ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
// WriteString emits the UTF-8 byte count as a varint, then the bytes. A three-letter ASCII name
// costs 0x42, 0x03 and three bytes, five in all. Non-ASCII characters take two to four bytes each,
// so the prefix counts bytes, not characters.
ProtoBuf.ProtoWriter.WriteString(val, dest);
}}
{ // gm (field 9)
// A bool field is written only when true. A field 9 that is present on the wire therefore always
// carries 1, and its absence means false.
bool val = obj.gm;
if (val != false)
{
// The header is (9 << 3) | 0 = 72, the byte 0x48.
ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
// WriteBoolean writes the varint 1 for true. With its header, a set flag here costs exactly two
// bytes: 0x48 0x01.
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // sex (field 10)
bool val = obj.sex;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // idstyle (field 11)
uint val = obj.idstyle;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // vip_level (field 12)
uint val = obj.vip_level;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // icon (field 13)
// From here on, most signed int members use SignedVariant. protobuf-net writes this as wire type 0
// with ZigZag applied to the value, rather than as plain two's complement.
int val = obj.icon;
if (val != (int)0)
{
// The header is (13 << 3) | 0 = 104 (0x68). SignedVariant and Variant share wire type 0, so the
// header alone does not tell a reader to undo ZigZag. The reader's schema must declare this field
// as a ZigZag (sint32) field for values to come back right.
ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, dest);
// ZigZag maps n to (n << 1) ^ (n >> 31): 0→0, -1→1, 1→2, -2→3, 2→4. A value of -1 therefore takes
// one byte, where a plain int32 varint would need ten. The cost is that positive values double, so
// 64 becomes 128 and needs two bytes instead of one.
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // experience (field 14)
int val = obj.experience;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, dest);
// Worked example: 100000 ZigZags to 200000. That lies between 16384 and 2097151, so it needs three
// varint bytes. With the one-byte header (14 << 3) | 0 = 112 (0x70), the field costs four bytes.
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // level (field 15)
int val = obj.level;
if (val != (int)0)
{
// Field 15 has the header (15 << 3) | 0 = 120 (0x78). This is the largest field number whose
// header still fits in one byte.
ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // strength (field 16)
int val = obj.strength;
if (val != (int)0)
{
// Field 16's header value is 128, which does not fit in 7 bits, so it becomes two bytes: 0x80
// 0x01. Every header from here through field 213 costs two bytes. Three-byte headers would begin
// only at field 2048.
ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // leadership (field 17)
int val = obj.leadership;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // power (field 18)
int val = obj.power;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // stamina (field 19)
int val = obj.stamina;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // energy (field 20)
int val = obj.energy;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // gold (field 21)
// For any SignedVariant int the worst case is int.MinValue, which ZigZags to 4294967295 and takes
// five varint bytes. int.MaxValue ZigZags to 4294967294, also five bytes.
int val = obj.gold;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // bind_gold (field 22)
int val = obj.bind_gold;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // money (field 23)
int val = obj.money;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // practice (field 24)
int val = obj.practice;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // last_change_army (field 25)
int val = obj.last_change_army;
if (val != (int)0)
{
// The ordering rule holds here too: each block gets the next field number, so the stream stays in
// ascending order. Protobuf readers accept fields in any order. If the same number were written
// twice, a reader keeps the last value for a scalar field, so a new block needs a number not used
// elsewhere in this method.
ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // train_fatigue (field 26)
int val = obj.train_fatigue;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // last_train_time (field 27)
int val = obj.last_train_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // city_style (field 28)
// A uint member such as this one uses plain Variant and no ZigZag. Changing a member's C# type
// between int and uint would therefore change its encoding as well as its header wire type.
uint val = obj.city_style;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // treasure_count (field 29)
uint val = obj.treasure_count;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // treasure_filter_count (field 30)
uint val = obj.treasure_filter_count;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // treasure_filter (field 31)
// Field 31's header is (31 << 3) | 0 = 248, which is the two bytes 0xF8 0x01. A true value here
// costs three bytes in total, and false costs none.
bool val = obj.treasure_filter;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // spirit_food (field 32)
// This goes back to the signed pattern: a zero is skipped, and any other value, including
// negatives, is ZigZag-encoded. For example, -3 becomes 5 and is the single byte 0x05.
int val = obj.spirit_food;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // enchant_stone (field 33)
int val = obj.enchant_stone;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // mana (field 34)
int val = obj.mana;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // stone (field 35)
int val = obj.stone;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // reputation (field 36)
uint val = obj.reputation;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // nation_reputation (field 37)
uint val = obj.nation_reputation;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // train_capable (field 38)
int val = obj.train_capable;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // bagslots (field 39)
uint val = obj.bagslots;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // bagslot_buy (field 40)
uint val = obj.bagslot_buy;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // idcampaign (field 41)
uint val = obj.idcampaign;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // rank (field 42)
uint val = obj.rank;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // nation_side (field 43)
uint val = obj.nation_side;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // nation_ranking (field 44)
int val = obj.nation_ranking;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // nation_contribution (field 45)
int val = obj.nation_contribution;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // patrol_times (field 46)
int val = obj.patrol_times;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // patrol_refresh (field 47)
int val = obj.patrol_refresh;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // patrol_event (field 48)
int val = obj.patrol_event;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // patrol_last_event (field 49)
int val = obj.patrol_last_event;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // patrol_today (field 50)
int val = obj.patrol_today;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // patrol_point (field 51)
int val = obj.patrol_point;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // patrol_last_time (field 52)
int val = obj.patrol_last_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // next_dongtian_time (field 53)
int val = obj.next_dongtian_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // campaign_entity_single (field 54)
// A ulong field has the same zero rule as field 1. Its header is (54 << 3) | 0 = 432, which splits
// into 432 - 3 × 128 = 48, giving the bytes 0xB0 0x03.
ulong val = obj.campaign_entity_single;
if (val != (ulong)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
}}
{ // campaign_entity_multi (field 55)
ulong val = obj.campaign_entity_multi;
if (val != (ulong)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
}}
{ // campaign_entity_single_mana (field 56)
int val = obj.campaign_entity_single_mana;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // campaign_entity_multi_mana (field 57)
int val = obj.campaign_entity_multi_mana;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // campaign_entity_single_mana_max (field 58)
int val = obj.campaign_entity_single_mana_max;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // campaign_entity_multi_mana_max (field 59)
int val = obj.campaign_entity_multi_mana_max;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // act1_refresh_time (field 60)
int val = obj.act1_refresh_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // act2_refresh_time (field 61)
int val = obj.act2_refresh_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // act3_refresh_time (field 62)
int val = obj.act3_refresh_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // act4_refresh_time (field 63)
int val = obj.act4_refresh_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // idcampaign_group (field 64)
int val = obj.idcampaign_group;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // campaign_group_location (field 65)
int val = obj.campaign_group_location;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // managather_cards (field 66)
// The second string field follows field 8's rule, so null and "" are both omitted. Its header is
// (66 << 3) | 2 = 530, written as 0x92 0x04 because 530 = 4 × 128 + 18.
string val = obj.managather_cards;
if (val != null && val != "")
{
ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.String, dest);
ProtoBuf.ProtoWriter.WriteString(val, dest);
}}
{ // managather_times (field 67)
int val = obj.managather_times;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // managather_refresh (field 68)
int val = obj.managather_refresh;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // pvp_point (field 69)
int val = obj.pvp_point;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // pvp_rob_time (field 70)
int val = obj.pvp_rob_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(70, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // pvp_siege_time (field 71)
int val = obj.pvp_siege_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(71, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // pvp_siege (field 72)
// Field 72's header is (72 << 3) | 0 = 576, written as 0xC0 0x04 because 576 = 4 × 128 + 64. The
// value then takes one to ten bytes, like every ulong here.
ulong val = obj.pvp_siege;
if (val != (ulong)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(72, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
}}
{ // patrol_specialtimes (field 73)
int val = obj.patrol_specialtimes;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(73, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // special_card1 (field 74)
int val = obj.special_card1;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(74, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // special_card2 (field 75)
int val = obj.special_card2;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(75, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // special_card3 (field 76)
int val = obj.special_card3;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(76, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // managather_cardtoday (field 77)
int val = obj.managather_cardtoday;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(77, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // special_card1value (field 78)
int val = obj.special_card1value;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(78, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // special_card2value (field 79)
int val = obj.special_card2value;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(79, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // special_card3value (field 80)
int val = obj.special_card3value;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // managather_buytimes (field 81)
int val = obj.managather_buytimes;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(81, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // managather_nextcard (field 82)
int val = obj.managather_nextcard;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(82, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // last_refresh_time (field 83)
uint val = obj.last_refresh_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(83, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // battle_fail_count (field 84)
int val = obj.battle_fail_count;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(84, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // last_command_time (field 85)
uint val = obj.last_command_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(85, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // heaven_hp (field 86)
int val = obj.heaven_hp;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(86, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // heaven_hp_time (field 87)
int val = obj.heaven_hp_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(87, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // campaign_version (field 88)
uint val = obj.campaign_version;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(88, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // resource_take_count (field 89)
int val = obj.resource_take_count;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(89, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // resource_rob_count (field 90)
int val = obj.resource_rob_count;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(90, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // last_faction_level (field 91)
uint val = obj.last_faction_level;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(91, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // next_resource_time (field 92)
uint val = obj.next_resource_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(92, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // resource_rob_time (field 93)
int val = obj.resource_rob_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(93, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // max_level (field 94)
int val = obj.max_level;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(94, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // stamina_buy_count (field 95)
int val = obj.stamina_buy_count;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(95, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // energy_buy_count (field 96)
int val = obj.energy_buy_count;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(96, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // rank_list_level (field 97)
int val = obj.rank_list_level;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(97, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // rank_list_campaign (field 98)
int val = obj.rank_list_campaign;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(98, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // rank_list_instance (field 99)
int val = obj.rank_list_instance;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // rank_list_total_gen_level (field 100)
int val = obj.rank_list_total_gen_level;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // rank_list_pvp_point (field 101)
int val = obj.rank_list_pvp_point;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // rank_list_guild_level (field 102)
int val = obj.rank_list_guild_level;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // rank_list_guild_rep (field 103)
int val = obj.rank_list_guild_rep;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // gold_training_today (field 104)
int val = obj.gold_training_today;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // dongtian_speedup_today (field 105)
int val = obj.dongtian_speedup_today;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // general_carry_slot_bought (field 106)
int val = obj.general_carry_slot_bought;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // last_levelup_time (field 107)
int val = obj.last_levelup_time;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // quest_version (field 108)
uint val = obj.quest_version;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // activity_version (field 109)
uint val = obj.activity_version;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // generalsoul_blue (field 110)
int val = obj.generalsoul_blue;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // generalsoul_purple (field 111)
int val = obj.generalsoul_purple;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(111, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // generalsoul_orange (field 112)
int val = obj.generalsoul_orange;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(112, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // generalsoul_red (field 113)
int val = obj.generalsoul_red;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(113, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // star_tech (field 114)
uint val = obj.star_tech;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(114, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // building_quest_version (field 115)
uint val = obj.building_quest_version;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(115, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // next_monster_time (field 116)
uint val = obj.next_monster_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(116, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // online_accumulated_time (field 117)
uint val = obj.online_accumulated_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(117, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // anti_addicted_on (field 118)
// Field 118's header is (118 << 3) | 0 = 944, written as 0xB0 0x07 because 944 = 7 × 128 + 48. A
// true value is then followed by 0x01.
bool val = obj.anti_addicted_on;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(118, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // god_challenge_level (field 119)
uint val = obj.god_challenge_level;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(119, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // god_bonus_today (field 120)
uint val = obj.god_bonus_today;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(120, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // generalsoul_blue_times (field 121)
uint val = obj.generalsoul_blue_times;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(121, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // generalsoul_purple_times (field 122)
uint val = obj.generalsoul_purple_times;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(122, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // generalsoul_orange_times (field 123)
uint val = obj.generalsoul_orange_times;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(123, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // artifact_remind (field 124)
uint val = obj.artifact_remind;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(124, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // monster_assist_count (field 125)
uint val = obj.monster_assist_count;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(125, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // last_battle_score (field 126)
uint val = obj.last_battle_score;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(126, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // pay (field 127)
uint val = obj.pay;
if (val != (uint)0)
{
// Field 127's header is (127 << 3) | 0 = 1016, written as 0xF8 0x07 because 1016 = 7 × 128 + 120.
ProtoBuf.ProtoWriter.WriteFieldHeader(127, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // money_consume (field 128)
uint val = obj.money_consume;
if (val != (uint)0)
{
// Field 128's header is 128 << 3 = 1024, exactly 8 × 128. Its low 7 bits are zero, so the first
// header byte is just the continuation bit, 0x80, followed by 0x08.
ProtoBuf.ProtoWriter.WriteFieldHeader(128, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // gold_consume (field 129)
uint val = obj.gold_consume;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(129, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // online_time (field 130)
uint val = obj.online_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(130, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // noreg_end_time (field 131)
uint val = obj.noreg_end_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(131, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // notalk_end_time (field 132)
uint val = obj.notalk_end_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(132, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // client_version (field 133)
uint val = obj.client_version;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(133, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // campaign_progress (field 134)
uint val = obj.campaign_progress;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(134, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // anecdote_elite_progress (field 135)
uint val = obj.anecdote_elite_progress;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(135, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // troop_try_count (field 136)
uint val = obj.troop_try_count;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(136, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // troop_elite_try_count (field 137)
uint val = obj.troop_elite_try_count;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(137, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // abnormal_monster_ratio (field 138)
uint val = obj.abnormal_monster_ratio;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(138, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // quiz_assist (field 139)
bool val = obj.quiz_assist;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(139, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // meditation_start (field 140)
uint val = obj.meditation_start;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(140, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // meditation_exp (field 141)
uint val = obj.meditation_exp;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(141, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // next_demon_time (field 142)
uint val = obj.next_demon_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(142, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // newbie_gift (field 143)
bool val = obj.newbie_gift;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(143, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // purple_gen_award (field 144)
uint val = obj.purple_gen_award;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(144, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // reputation_level (field 145)
uint val = obj.reputation_level;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(145, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // next_stamina_time (field 146)
uint val = obj.next_stamina_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(146, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // sliver_pick (field 147)
int val = obj.sliver_pick;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(147, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // gold_pick_times (field 148)
int val = obj.gold_pick_times;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(148, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // enchant_double (field 149)
int val = obj.enchant_double;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(149, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // buy_silverpick (field 150)
int val = obj.buy_silverpick;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(150, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // battle_score (field 151)
uint val = obj.battle_score;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(151, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // battle_initiative (field 152)
uint val = obj.battle_initiative;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(152, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // gem_shard (field 153)
// Unlike the signed int fields around it, this int uses Variant, so there is no ZigZag. A positive
// value encodes like a uint (5 becomes 0x05). A negative value is sign-extended to 64 bits and
// always takes ten bytes: -1 becomes nine 0xFF bytes followed by 0x01. A reader must treat field
// 153 as plain int32, and switching this block to SignedVariant would change the wire format.
int val = obj.gem_shard;
if (val != (int)0)
{
// The header is (153 << 3) | 0 = 1224, written as 0xC8 0x09 because 1224 = 9 × 128 + 72.
ProtoBuf.ProtoWriter.WriteFieldHeader(153, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // gem_essence (field 154)
// Field 154 is another int written with plain Variant, with the same ten-byte cost for any
// negative value and the same need for the reader to decode it without ZigZag.
int val = obj.gem_essence;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(154, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // shop_open (field 155)
uint val = obj.shop_open;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(155, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // anecdote_new (field 156)
bool val = obj.anecdote_new;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(156, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // amulet_new (field 157)
bool val = obj.amulet_new;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(157, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // last_mystery_shop_refresh (field 158)
uint val = obj.last_mystery_shop_refresh;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(158, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // building_immediate (field 159)
bool val = obj.building_immediate;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(159, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // genquest_version (field 160)
uint val = obj.genquest_version;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(160, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // hardcode_version (field 161)
uint val = obj.hardcode_version;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(161, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // next_dummy_challenge_level (field 162)
uint val = obj.next_dummy_challenge_level;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(162, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // practice_exchange (field 163)
int val = obj.practice_exchange;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(163, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // practice_exchange_gold (field 164)
int val = obj.practice_exchange_gold;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(164, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // skill_point (field 165)
int val = obj.skill_point;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(165, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // quest22 (field 166)
uint val = obj.quest22;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(166, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // add_favorite (field 167)
// Field 167's header is (167 << 3) | 0 = 1336, written as 0xB8 0x0A because 1336 = 10 × 128 + 56.
// A true value then adds 0x01, and false adds nothing.
bool val = obj.add_favorite;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(167, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // fruit1 (field 168)
int val = obj.fruit1;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(168, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // fruit2 (field 169)
int val = obj.fruit2;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(169, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // fruit3 (field 170)
int val = obj.fruit3;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(170, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // fruit4 (field 171)
int val = obj.fruit4;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(171, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // fruit5 (field 172)
int val = obj.fruit5;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(172, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // gold_fruit (field 173)
int val = obj.gold_fruit;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(173, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // sdcampaign_version (field 174)
uint val = obj.sdcampaign_version;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(174, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // quest69 (field 175)
uint val = obj.quest69;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(175, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // enchant_dragon_protect (field 176)
bool val = obj.enchant_dragon_protect;
if (val != false)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(176, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
}}
{ // enchant_no_dragon (field 177)
uint val = obj.enchant_no_dragon;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(177, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // enchant_no_dragon_silver (field 178)
uint val = obj.enchant_no_dragon_silver;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(178, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // hero_token (field 179)
uint val = obj.hero_token;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(179, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // hero_token_time (field 180)
uint val = obj.hero_token_time;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(180, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // dark_iron (field 181)
int val = obj.dark_iron;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(181, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // equipment_forge (field 182)
uint val = obj.equipment_forge;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(182, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // hequ_online_gift (field 183)
int val = obj.hequ_online_gift;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(183, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // diamond (field 184)
// Field 184's header is (184 << 3) | 0 = 1472, written as 0xC0 0x0B because 1472 = 11 × 128 + 64.
// The ZigZag value follows, from one byte for -64 to 63 up to five bytes at the int extremes.
int val = obj.diamond;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(184, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // talent_times (field 185)
int val = obj.talent_times;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(185, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // talent_buy_times (field 186)
int val = obj.talent_buy_times;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(186, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // talent_battling (field 187)
uint val = obj.talent_battling;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(187, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // purple_gen_free (field 188)
uint val = obj.purple_gen_free;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(188, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // login_days (field 189)
uint val = obj.login_days;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(189, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // daily_ranking_param1 (field 190)
uint val = obj.daily_ranking_param1;
if (val != (uint)0)
{
// The uint pattern continues through field 193. A uint value of 16384 or more pushes the value
// itself to three bytes, so a field in this range costs two header bytes plus one to five value
// bytes.
ProtoBuf.ProtoWriter.WriteFieldHeader(190, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // daily_ranking_param2 (field 191)
uint val = obj.daily_ranking_param2;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(191, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // daily_ranking_rank1 (field 192)
uint val = obj.daily_ranking_rank1;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(192, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // daily_ranking_rank2 (field 193)
uint val = obj.daily_ranking_rank2;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(193, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // gold_ios (field 194)
int val = obj.gold_ios;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(194, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // gold_android (field 195)
int val = obj.gold_android;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(195, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // anecdote_hero_try (field 196)
int val = obj.anecdote_hero_try;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(196, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // anecdote_hero_buy (field 197)
int val = obj.anecdote_hero_buy;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(197, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // online_seconds (field 198)
uint val = obj.online_seconds;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(198, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // firstday_exp (field 199)
// As everywhere in this method, a uint at 0 is indistinguishable on the wire from one never set. A
// reader that needs to know a value was explicitly reset to 0 cannot learn it from this message.
uint val = obj.firstday_exp;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(199, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // firstcharge_bonus (field 200)
uint val = obj.firstcharge_bonus;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(200, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // pc_online_seconds (field 201)
uint val = obj.pc_online_seconds;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(201, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // pc_awards_got (field 202)
uint val = obj.pc_awards_got;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(202, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // online_times_got (field 203)
int val = obj.online_times_got;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(203, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // first_order_bonus (field 204)
uint val = obj.first_order_bonus;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(204, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // checkin_times (field 205)
uint val = obj.checkin_times;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(205, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // checkin_today (field 206)
uint val = obj.checkin_today;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(206, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // sp_general_event_type (field 207)
uint val = obj.sp_general_event_type;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(207, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // high_stone (field 208)
// Field 208 is a SignedVariant int with a one- to five-byte ZigZag value. The uint fields either
// side of it stay on plain Variant, so neighbouring blocks do not share one encoding rule.
int val = obj.high_stone;
if (val != (int)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(208, ProtoBuf.WireType.SignedVariant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);
}}
{ // artifact_luck (field 209)
uint val = obj.artifact_luck;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(209, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // high_stone_buy_times (field 210)
uint val = obj.high_stone_buy_times;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(210, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // general_public_exp (field 211)
uint val = obj.general_public_exp;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(211, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // general_star_challenge_free_times (field 212)
uint val = obj.general_star_challenge_free_times;
if (val != (uint)0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(212, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
{ // general_star_challenge_times (field 213)
uint val = obj.general_star_challenge_times;
if (val != (uint)0)
{
// Field 213 is the highest-numbered known member. Its header is (213 << 3) | 0 = 1704, written as
// 0xA8 0x0D because 1704 = 13 × 128 + 40. A block for a new field should be added after this one
// so output stays in ascending order.
ProtoBuf.ProtoWriter.WriteFieldHeader(213, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
}}
// After the last known field, whatever extension data obj holds through IExtensible is copied into
// dest. Fields this method has no block for, such as ones kept from an earlier read, are therefore
// written back after field 213 and are not lost in a read-then-write round trip.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
}
