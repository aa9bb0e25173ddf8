/*
 * Converts several server-to-client game messages to and from the protobuf wire format using
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each message type gets a Read overload,
 * and most also get a Write overload here. The list types NationSummarys and TeamFightPlayers
 * write and read each element as a length-prefixed nested message under field 1, handing off to
 * the overload for the element type. Every Read builds its object lazily, sets fields by field
 * number, and keeps unknown fields as extension data. The matching Write calls
 * AppendExtensionData, so those unknown fields are written back out when the object is written
 * again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

	#pragma warning disable 1591

	public sealed partial class PBSerializer2 : TypeModel {
		/// <summary>
		/// Fills a NationSummary from the reader's current message, or from the current sub-item
		/// when a list reader has opened one. Fields 1 to 15 are each a varint read as uint32. If a
		/// field number appears more than once, its last value wins, because each case simply
		/// overwrites the member.
		/// </summary>
		private static game.net.data.StoC.NationSummary Read(game.net.data.StoC.NationSummary obj, ProtoReader reader) {
			int field;
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
			// and that ends the loop. Any positive value is dispatched as a field number.
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					// Every case repeats this check so the instance is created only when the first
					// field arrives. NoteObject registers the new instance with the reader for
					// protobuf-net's reference tracking, so it has to run right after
					// construction.
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.day = reader.ReadUInt32();
					break;
				}
				case 2: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.battle_count = reader.ReadUInt32();
					break;
				}
				case 3: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.siege_count = reader.ReadUInt32();
					break;
				}
				case 4: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.city_destroy_count = reader.ReadUInt32();
					break;
				}
				case 5: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.sally_count = reader.ReadUInt32();
					break;
				}
				case 6: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.kill_count = reader.ReadUInt32();
					break;
				}
				case 7: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.kill_rank = reader.ReadUInt32();
					break;
				}
				case 8: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.battle_contribution = reader.ReadUInt32();
					break;
				}
				case 9: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.event_contribution = reader.ReadUInt32();
					break;
				}
				case 10: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.event_reputation = reader.ReadUInt32();
					break;
				}
				case 11: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.event_kill_count = reader.ReadUInt32();
					break;
				}
				case 12: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.event_kill_contribution = reader.ReadUInt32();
					break;
				}
				case 13: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.contribute_buff = reader.ReadUInt32();
					break;
				}
				case 14: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.city_count = reader.ReadUInt32();
					break;
				}
				case 15: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					obj.city_reputation = reader.ReadUInt32();
					break;
				}
				// Unrecognised field numbers are stored on the object as extension data rather
				// than dropped. A matching Write can then emit them again through
				// AppendExtensionData.
				default: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// This handles a message with no fields at all. In that case, for example an empty
			// sub-item, the result is still a new default NationSummary and never null.
			if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummary(); ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		/// <summary>
		/// Writes each entry of summarys as its own field-1 record, in list order. Field 1 is never
		/// written as a packed block, because its elements are nested messages.
		/// </summary>
		private static void Write(game.net.data.StoC.NationSummarys obj, ProtoWriter writer) {
			// Only the exact NationSummarys type is accepted, and a subclass instance throws
			// through ThrowUnexpectedSubtype. A null obj fails earlier, since GetType is called on
			// it.
			if (((object)obj).GetType() != typeof(game.net.data.StoC.NationSummarys)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationSummarys), ((object)obj).GetType());
			{
				List<game.net.data.StoC.NationSummary> list = obj.summarys;
				// A null list writes nothing for field 1. An empty list writes nothing as well,
				// because the loop body never runs.
				if (list != null) {
					List<game.net.data.StoC.NationSummary> tmpList = list;
					foreach (game.net.data.StoC.NationSummary subObj in tmpList) {
						// With field 1 and the length-delimited wire type, the tag is (1 << 3) | 2
						// = 0x0A, written once before every element.
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						// StartSubItem reserves space for a length prefix. EndSubItem fills in the
						// prefix once the nested Write has produced the element's bytes, so the
						// three calls must stay in this order.
						SubItemToken token = ProtoWriter.StartSubItem(subObj, writer);
						Write(subObj, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			// Writes any unknown fields that a previous Read kept on this object, placing them
			// after the known fields.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a NationSummarys message. Each field-1 entry is decoded as a nested NationSummary
		/// and added to the list taken from summarys. A new list is used when summarys is null.
		/// </summary>
		private static game.net.data.StoC.NationSummarys Read(game.net.data.StoC.NationSummarys obj, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummarys(); ProtoReader.NoteObject(obj, reader); }
					List<game.net.data.StoC.NationSummary> list = obj.summarys;
					if (list == null) {list = new List<game.net.data.StoC.NationSummary>();};
					// The current field number is kept so that TryReadFieldHeader can go on taking
					// consecutive field-1 entries without going back to the outer switch. If a
					// field-1 entry arrives after some other field, this case runs again.
					int num2 = reader.FieldNumber;
					do {
						List<game.net.data.StoC.NationSummary> tmprepval2 = list;
						// Opening the sub-item limits the reader to the element's length prefix.
						// That makes the nested Read's ReadFieldHeader return 0 at the element's
						// end instead of reading on into the parent message.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read create a new NationSummary for every
						// element. No existing instance is reused.
						game.net.data.StoC.NationSummary tmpvarin4 = Read((game.net.data.StoC.NationSummary)null, reader);
						ProtoReader.EndSubItem(token, reader);
						tmprepval2.Add(tmpvarin4);
						
					} while (reader.TryReadFieldHeader(num2));
					break;
				}
				default: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummarys(); ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.NationSummarys(); ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		/// <summary>
		/// Writes a TeamFight. Fields 1 to 5 are always written, even when zero: a match of 0 still
		/// produces the bytes 0x08 0x00. Fields 6 to 11 are left out when they are zero.
		/// </summary>
		private static void Write(game.net.data.StoC.TeamFight obj, ProtoWriter writer) {
			if (((object)obj).GetType() != typeof(game.net.data.StoC.TeamFight)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TeamFight), ((object)obj).GetType());
			{
				uint val = obj.match;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			{
				uint val = obj.idteam;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			{
				uint val = obj.status;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			{
				uint val = obj.idmap;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			{
				uint val = obj.start_time;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			{
				uint val = obj.prepare_time;
				// The zero check means a prepare_time of 0 sends no bytes at all. The reader then
				// leaves the member at whatever value construction gave it.
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.end_time;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.win_side;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.level;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.resource_blue_count;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.resource_red_count;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			// Appends unknown fields kept from an earlier Read, after the eleven known ones.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a TeamFight. Fields 1 to 11 are varints read as uint32, and any other field number
		/// becomes extension data. A message with no fields still returns a new default instance.
		/// </summary>
		private static game.net.data.StoC.TeamFight Read(game.net.data.StoC.TeamFight obj, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.match = reader.ReadUInt32();
					break;
				}
				case 2: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.idteam = reader.ReadUInt32();
					break;
				}
				case 3: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.status = reader.ReadUInt32();
					break;
				}
				case 4: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.idmap = reader.ReadUInt32();
					break;
				}
				case 5: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.start_time = reader.ReadUInt32();
					break;
				}
				case 6: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.prepare_time = reader.ReadUInt32();
					break;
				}
				case 7: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.end_time = reader.ReadUInt32();
					break;
				}
				case 8: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.win_side = reader.ReadUInt32();
					break;
				}
				case 9: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.level = reader.ReadUInt32();
					break;
				}
				case 10: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.resource_blue_count = reader.ReadUInt32();
					break;
				}
				case 11: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					obj.resource_red_count = reader.ReadUInt32();
					break;
				}
				default: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFight(); ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		/// <summary>
		/// Writes a TeamFightPlayer. Every field is conditional here. Numbers are skipped when they
		/// are zero, strings when they are null or empty, legion when it is null, and sex when it
		/// is false.
		/// </summary>
		private static void Write(game.net.data.StoC.TeamFightPlayer obj, ProtoWriter writer) {
			if (((object)obj).GetType() != typeof(game.net.data.StoC.TeamFightPlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TeamFightPlayer), ((object)obj).GetType());
			{
				ulong val = obj.iduser;
				// The uint zero is widened to ulong for this comparison, so only an iduser of
				// exactly 0 is left out.
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteUInt64(val, writer);
				}
			}
			{
				string val = obj.name;
				// Null and empty names are both left unwritten. Either one reads back as the
				// member's initial value, not as an empty string.
				if (val != null && val != "") {
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(val, writer);
				}
			}
			{
				uint val = obj.level;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.icon;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.battle_score;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				string val = obj.channel_name;
				if (val != null && val != "") {
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
					ProtoWriter.WriteString(val, writer);
				}
			}
			{
				uint val = obj.server_sid;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				string val = obj.server_name;
				if (val != null && val != "") {
					ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
					ProtoWriter.WriteString(val, writer);
				}
			}
			{
				uint val = obj.city;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				byte[] val = obj.legion;
				// Only null is checked here, so an empty legion array is still written as field 10
				// with a length of zero.
				if (val != null) {
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					ProtoWriter.WriteBytes(val, writer);
				}
			}
			{
				uint val = obj.opponent_rank;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				bool val = obj.sex;
				// A false sex sends nothing. A true sex is written as the single varint byte 1
				// after the tag 0x60, which is (12 << 3) | 0.
				if (val) {
					ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
					ProtoWriter.WriteBoolean(val, writer);
				}
			}
			{
				uint val = obj.armyid;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.start_city;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.next_city;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.next_city_time;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.side;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			{
				uint val = obj.courage;
				if (val != (uint)0) {
					ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(val, writer);
				}
			}
			// Appends extension data kept from an earlier Read, after all eighteen known fields.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a TeamFightPlayer from the current message or sub-item. iduser is read as uint64,
		/// sex as a boolean, and fields 2, 6, 8 and 10 as length-delimited values. Any other field
		/// number becomes extension data.
		/// </summary>
		private static game.net.data.StoC.TeamFightPlayer Read(game.net.data.StoC.TeamFightPlayer obj, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.iduser = reader.ReadUInt64();
					break;
				}
				case 2: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					// The string is assigned only when ReadString returns non-null, so a null
					// result leaves the member unchanged.
					string tmp = reader.ReadString();
					if (tmp != null) obj.@name = tmp;
					break;
				}
				case 3: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.level = reader.ReadUInt32();
					break;
				}
				case 4: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.icon = reader.ReadUInt32();
					break;
				}
				case 5: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.battle_score = reader.ReadUInt32();
					break;
				}
				case 6: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					string tmp = reader.ReadString();
					if (tmp != null) obj.channel_name = tmp;
					break;
				}
				case 7: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.server_sid = reader.ReadUInt32();
					break;
				}
				case 8: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					string tmp = reader.ReadString();
					if (tmp != null) obj.server_name = tmp;
					break;
				}
				case 9: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.city = reader.ReadUInt32();
					break;
				}
				case 10: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					// AppendBytes adds the incoming bytes onto the current legion array instead of
					// replacing it. If field 10 appears twice, for example as 3 bytes and then 2
					// bytes, legion ends up as the 5 bytes joined together.
					byte[] tmp = ProtoReader.AppendBytes(obj.legion, reader);
					if (tmp != null) obj.legion = tmp;
					break;
				}
				case 11: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.opponent_rank = reader.ReadUInt32();
					break;
				}
				case 12: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.sex = reader.ReadBoolean();
					break;
				}
				case 13: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.armyid = reader.ReadUInt32();
					break;
				}
				case 14: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.start_city = reader.ReadUInt32();
					break;
				}
				case 15: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.next_city = reader.ReadUInt32();
					break;
				}
				case 16: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.next_city_time = reader.ReadUInt32();
					break;
				}
				case 17: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.side = reader.ReadUInt32();
					break;
				}
				case 18: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					obj.courage = reader.ReadUInt32();
					break;
				}
				default: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayer(); ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		/// <summary>
		/// Writes each entry of players as a length-prefixed field-1 record, in list order. A null
		/// or empty list writes no field 1, and extension data follows.
		/// </summary>
		private static void Write(game.net.data.StoC.TeamFightPlayers obj, ProtoWriter writer) {
			if (((object)obj).GetType() != typeof(game.net.data.StoC.TeamFightPlayers)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TeamFightPlayers), ((object)obj).GetType());
			{
				List<game.net.data.StoC.TeamFightPlayer> list = obj.players;
				if (list != null) {
					List<game.net.data.StoC.TeamFightPlayer> tmpList = list;
					foreach (game.net.data.StoC.TeamFightPlayer subObj in tmpList) {
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(subObj, writer);
						Write(subObj, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a TeamFightPlayers message. Consecutive field-1 entries are each decoded inside
		/// their own sub-item and added to the list taken from players, or to a new list when
		/// players is null.
		/// </summary>
		private static game.net.data.StoC.TeamFightPlayers Read(game.net.data.StoC.TeamFightPlayers obj, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
				case 1: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayers(); ProtoReader.NoteObject(obj, reader); }
					List<game.net.data.StoC.TeamFightPlayer> list = obj.players;
					if (list == null) {list = new List<game.net.data.StoC.TeamFightPlayer>();};
					int num2 = reader.FieldNumber;
					do {
						List<game.net.data.StoC.TeamFightPlayer> tmprepval2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The null argument gives every element a new TeamFightPlayer, created
						// when that element's first field arrives or at the end of an empty
						// element.
						game.net.data.StoC.TeamFightPlayer tmpvarin4 = Read((game.net.data.StoC.TeamFightPlayer)null, reader);
						ProtoReader.EndSubItem(token, reader);
						tmprepval2.Add(tmpvarin4);
						
					} while (reader.TryReadFieldHeader(num2));
					break;
				}
				default: {
					if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayers(); ProtoReader.NoteObject(obj, reader); }
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// Input with no fields still gives back a registered, default TeamFightPlayers, so
			// callers never receive null from this Read.
			if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.TeamFightPlayers(); ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

	}

	#pragma warning restore 1591
