/*
 * Converts several server-to-client cross-nation and world-craft messages to and from the protobuf
 * wire format by hand, as Write and Read overloads inside the partial TypeModel. Each Write
 * rejects subclasses, emits its fields in ascending field-number order, and ends by re-emitting
 * any unknown fields kept from an earlier read. Each Read loops over field headers until the
 * reader reports the end, and merges values into the object passed in or into one it creates when
 * first needed. Byte-array fields travel as opaque length-delimited blobs. The gold message nests
 * a sub-message through the overloads for db_character_nation_gold, so both sides must agree on
 * every field number and wire type.
 */
using System;
public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel { 	private static void Write(game.net.data.StoC.SCCrossNationStatus_0x619 obj, ProtoBuf.ProtoWriter dest){ if (obj.GetType() != typeof(game.net.data.StoC.SCCrossNationStatus_0x619))
			 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossNationStatus_0x619), obj.GetType());
// status and win_side are written even when zero, so each always costs a header and a value. For
// field 1 the header byte is (1 << 3) | 0 = 8, so a status of 3 encodes as 08 03.
uint num1 = obj.status;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
		uint num2 = obj.win_side;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
// Unknown fields captured by an earlier Read are appended after the known ones, so a round trip
// keeps data this code does not map. The Read that follows takes either null or an existing
// instance to merge into.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);}private static game.net.data.StoC.SCCrossNationStatus_0x619 Read(game.net.data.StoC.SCCrossNationStatus_0x619 obj, ProtoBuf.ProtoReader source){int num;
        // ReadFieldHeader returns the next field number, and zero at the end of the message or
        // sub-item, which ends the loop. Fields may arrive in any order and any number of times,
        // and a later uint value overwrites an earlier one.
        while ((num = source.ReadFieldHeader()) > 0)
	{switch (num) { case 1: {
// Each case creates the instance lazily and registers it with the reader through NoteObject before
// assigning a field. A caller-supplied obj is kept, and only the fields present in the stream
// change.
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationStatus_0x619()), source);obj.status = source.ReadUInt32();continue;
 } case 2: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationStatus_0x619()), source);obj.win_side = source.ReadUInt32();continue;
 } default: {
// Field numbers other than 1 and 2 are stored in the object's extension data, which Write appends
// again. If the stream holds no fields at all, the check after the loop still creates an instance,
// so Read never returns null.
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationStatus_0x619()), source);source.AppendExtensionData((ProtoBuf.IExtensible)obj);continue;
 } }
	} if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationStatus_0x619()), source);return obj;}private static void Write(game.net.data.StoC.SCCrossNationKillRank_0x61A obj, ProtoBuf.ProtoWriter dest){ if (obj.GetType() != typeof(game.net.data.StoC.SCCrossNationKillRank_0x61A))
			 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossNationKillRank_0x61A), obj.GetType());
// Unlike the status message, every field here is optional: kill_ranks is omitted when null, and
// each contribution counter is omitted when zero. An empty but non-null array is still written, as
// a header followed by length 0.
byte[] val1 = obj.kill_ranks;
if (val1 != null)
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteBytes(val1, dest); }
uint num1 = obj.contribution_blue;
if (num1 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num1, dest); }
uint num2 = obj.contribution_red;
if (num2 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num2, dest); }
// Reading mirrors the writer: absent fields leave the target untouched, so a new instance ends
// with null kill_ranks and zero counters.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);}private static game.net.data.StoC.SCCrossNationKillRank_0x61A Read(game.net.data.StoC.SCCrossNationKillRank_0x61A obj, ProtoBuf.ProtoReader source){int num;
        while ((num = source.ReadFieldHeader()) > 0)
	{switch (num) { case 1: {
// AppendBytes joins the incoming bytes onto the array already held rather than replacing it. If
// field 1 occurs twice, or obj arrives with kill_ranks already set, the result is the
// concatenation: 3 existing bytes plus 4 read give 7. The null check keeps the old array when
// nothing comes back.
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationKillRank_0x61A()), source);byte[] val3 = ProtoBuf.ProtoReader.AppendBytes(obj.kill_ranks, source);
if (val3 != null) obj.kill_ranks = val3;
continue;
 } case 2: {
// A missing field 2 leaves contribution_blue as it was, which is zero for a new instance and
// matches the writer skipping zero.
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationKillRank_0x61A()), source);obj.contribution_blue = source.ReadUInt32();continue;
 } case 3: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationKillRank_0x61A()), source);obj.contribution_red = source.ReadUInt32();continue;
 } default: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationKillRank_0x61A()), source);source.AppendExtensionData((ProtoBuf.IExtensible)obj);continue;
 } }
	} if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationKillRank_0x61A()), source);return obj;}private static void Write(game.net.data.StoC.SCCrossNationContribute_0x61B obj, ProtoBuf.ProtoWriter dest){ if (obj.GetType() != typeof(game.net.data.StoC.SCCrossNationContribute_0x61B))
			 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossNationContribute_0x61B), obj.GetType());
// result is always written, while every later field is sent only when it differs from its default.
uint num1 = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
// isgold is emitted only when true; when it is false nothing is written, and a reader starting
// from a new instance sees false anyway.
if (obj.isgold)
		{
		bool val2 = obj.isgold;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(val2, dest); }
uint num2 = obj.money_consume;
if (num2 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num2, dest); }
uint num3 = obj.gold_consume;
if (num3 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num3, dest); }
uint num4 = obj.nation_contribution;
if (num4 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num4, dest); }
uint num5 = obj.nation_reputation;
if (num5 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num5, dest); }
uint num6 = obj.contribution_buff;
if (num6 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num6, dest); }
uint num7 = obj.contribution_buff_add;
if (num7 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num7, dest); }
uint num8 = obj.contribution_time;
if (num8 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num8, dest); }
// Fields 1 to 9 map onto the same members the writer reads, with the same numbers.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);}private static game.net.data.StoC.SCCrossNationContribute_0x61B Read(game.net.data.StoC.SCCrossNationContribute_0x61B obj, ProtoBuf.ProtoReader source){int num;
        while ((num = source.ReadFieldHeader()) > 0)
	{switch (num) { case 1: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);obj.result = source.ReadUInt32();continue;
 } case 2: {
// WriteBoolean sends true as the varint 1, which ReadBoolean turns back into true.
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);obj.isgold = source.ReadBoolean();continue;
 } case 3: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);obj.money_consume = source.ReadUInt32();continue;
 } case 4: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);obj.gold_consume = source.ReadUInt32();continue;
 } case 5: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);obj.nation_contribution = source.ReadUInt32();continue;
 } case 6: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);obj.nation_reputation = source.ReadUInt32();continue;
 } case 7: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);obj.contribution_buff = source.ReadUInt32();continue;
 } case 8: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);obj.contribution_buff_add = source.ReadUInt32();continue;
 } case 9: {
// Field 9 is the highest number mapped here; anything above it falls to the default case and is
// kept as extension data.
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);obj.contribution_time = source.ReadUInt32();continue;
 } default: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);source.AppendExtensionData((ProtoBuf.IExtensible)obj);continue;
 } }
	} if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationContribute_0x61B()), source);return obj;}private static void Write(game.net.data.StoC.SCCrossNationCityInfo_0x61D obj, ProtoBuf.ProtoWriter dest){ if (obj.GetType() != typeof(game.net.data.StoC.SCCrossNationCityInfo_0x61D))
			 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossNationCityInfo_0x61D), obj.GetType());
// result and idcity are always sent; the two counts are skipped when zero and the two player
// arrays when null.
uint num1 = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
		uint num2 = obj.idcity;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
uint num3 = obj.blue_count;
if (num3 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num3, dest); }
uint num4 = obj.red_count;
if (num4 != default(uint))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num4, dest); }
// blue_players and red_players are raw blobs whose inner layout is not interpreted here.
// WireType.String prefixes each with its length, so field 5 starts with the header byte (5 << 3) |
// 2 = 42, followed by the length.
byte[] val1 = obj.blue_players;
if (val1 != null)
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteBytes(val1, dest); }
byte[] val3 = obj.red_players;
if (val3 != null)
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteBytes(val3, dest); }
// Cases 1 to 6 follow the writer's numbering, and the two array fields use the same append rule as
// kill_ranks.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);}private static game.net.data.StoC.SCCrossNationCityInfo_0x61D Read(game.net.data.StoC.SCCrossNationCityInfo_0x61D obj, ProtoBuf.ProtoReader source){int num;
        while ((num = source.ReadFieldHeader()) > 0)
	{switch (num) { case 1: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationCityInfo_0x61D()), source);obj.result = source.ReadUInt32();continue;
 } case 2: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationCityInfo_0x61D()), source);obj.idcity = source.ReadUInt32();continue;
 } case 3: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationCityInfo_0x61D()), source);obj.blue_count = source.ReadUInt32();continue;
 } case 4: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationCityInfo_0x61D()), source);obj.red_count = source.ReadUInt32();continue;
 } case 5: {
// Repeated field 5 entries concatenate into blue_players instead of replacing it, and so do
// earlier contents of a caller-supplied obj.
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationCityInfo_0x61D()), source);byte[] val3 = ProtoBuf.ProtoReader.AppendBytes(obj.blue_players, source);
if (val3 != null) obj.blue_players = val3;
continue;
 } case 6: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationCityInfo_0x61D()), source);byte[] val4 = ProtoBuf.ProtoReader.AppendBytes(obj.red_players, source);
if (val4 != null) obj.red_players = val4;
continue;
 } default: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationCityInfo_0x61D()), source);source.AppendExtensionData((ProtoBuf.IExtensible)obj);continue;
 } }
	} if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationCityInfo_0x61D()), source);return obj;}private static void Write(game.net.data.StoC.SCCrossNationSummary_0x61E obj, ProtoBuf.ProtoWriter dest){ if (obj.GetType() != typeof(game.net.data.StoC.SCCrossNationSummary_0x61E))
			 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossNationSummary_0x61E), obj.GetType());
// result is mandatory on the wire, while summarys is optional.
uint num1 = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
// summarys goes out as a single length-delimited blob, and only when non-null.
byte[] val2 = obj.summarys;
if (val2 != null)
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteBytes(val2, dest); }
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);}private static game.net.data.StoC.SCCrossNationSummary_0x61E Read(game.net.data.StoC.SCCrossNationSummary_0x61E obj, ProtoBuf.ProtoReader source){int num;
        while ((num = source.ReadFieldHeader()) > 0)
	{switch (num) { case 1: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationSummary_0x61E()), source);obj.result = source.ReadUInt32();continue;
 } case 2: {
// As with the other byte fields, a second field 2 is appended to the existing summarys bytes.
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationSummary_0x61E()), source);byte[] val3 = ProtoBuf.ProtoReader.AppendBytes(obj.summarys, source);
if (val3 != null) obj.summarys = val3;
continue;
 } default: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationSummary_0x61E()), source);source.AppendExtensionData((ProtoBuf.IExtensible)obj);continue;
 } }
	} if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationSummary_0x61E()), source);return obj;}private static void Write(game.net.data.StoC.SCCrossNationGold_0x621 obj, ProtoBuf.ProtoWriter dest){ if (obj.GetType() != typeof(game.net.data.StoC.SCCrossNationGold_0x621))
			 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossNationGold_0x621), obj.GetType());
// The nested value is written as a length-delimited sub-item. StartSubItem marks where its payload
// begins, the Write overload for db_character_nation_gold fills it, and EndSubItem completes the
// length prefix, so the three calls must stay paired in this order. A null nation_gold omits field
// 1 entirely.
game.net.data.StoC.db_character_nation_gold val1 = obj.nation_gold;
if (val1 != null)
			{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
			Write(val1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);}private static game.net.data.StoC.SCCrossNationGold_0x621 Read(game.net.data.StoC.SCCrossNationGold_0x621 obj, ProtoBuf.ProtoReader source){int num;
        while ((num = source.ReadFieldHeader()) > 0)
	{switch (num) { case 1: {
// The instance is created before obj.nation_gold is read, which is why the null check comes first.
// The existing nested value is passed on so that a repeated field 1 merges into it.
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationGold_0x621()), source);game.net.data.StoC.db_character_nation_gold val3 = obj.nation_gold;
			// StartSubItem limits the reader to the sub-message's length so the nested Read loop
			// stops at its end, and EndSubItem returns to the outer message; without EndSubItem
			// the outer loop would be misaligned.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
		val3 = Read(val3, source);
			ProtoBuf.ProtoReader.EndSubItem(token, source);
// A null result from the nested Read keeps the previous nation_gold in place.
if (val3 != null) obj.nation_gold = val3;
continue;
 } default: {
if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationGold_0x621()), source);source.AppendExtensionData((ProtoBuf.IExtensible)obj);continue;
 } }
	} if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new game.net.data.StoC.SCCrossNationGold_0x621()), source);return obj;}private static void Write(game.net.data.StoC.SCWorldCraftInfo_0x631 obj, ProtoBuf.ProtoWriter dest){ if (obj.GetType() != typeof(game.net.data.StoC.SCWorldCraftInfo_0x631))
			 ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftInfo_0x631), obj.GetType());
// Every field except issign is written unconditionally, so zero times and a false isconnected
// still appear in the stream.
uint num1 = obj.idcross;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
		bool val2 = obj.isconnected;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
		uint num3 = obj.status;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
		uint num4 = obj.start_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
		uint num5 = obj.sign_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
		uint num6 = obj.sign_time_over;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
		// Field numbers jump from 6 to 13 here and later from 18 to 21. They must stay exactly as
		// written, because the other side decodes by number. Fields 13 to 15 take one header byte
		// (13 << 3 = 104), but from field 16 on the header needs two bytes: 16 << 3 = 128 encodes
		// as 80 01.
		uint num7 = obj.rtrial_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
		uint num8 = obj.r16_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num8, dest);
		uint num9 = obj.r8_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num9, dest);
		uint num10 = obj.r4_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num10, dest);
		uint num11 = obj.r2_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num11, dest);
		uint num12 = obj.r1_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(num12, dest);
// issign alone is optional and is emitted only when true.
if (obj.issign)
		{
		bool val13 = obj.issign;
		ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(val13, dest); }
// Extension data captured from an earlier read goes last, after field 21.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);}
}
