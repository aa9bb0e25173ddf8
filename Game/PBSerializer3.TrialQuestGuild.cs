/*
 * Converts several server-to-client game messages (trial progress, quest, guild, guild member,
 * recruit and guild info) between objects and the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter directly. Each Read loops over field headers, creates its instance
 * on the first field it meets or at the end if none came, dispatches on the field number, and
 * stores unknown fields as extension data. Each Write rejects subclasses, emits known fields in
 * ascending field-number order, then appends stored extension data. Nested messages are framed
 * with StartSubItem/EndSubItem and handled by the Read or Write overload chosen by the static type
 * of the nested value.
 */
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612
sealed public partial class PBSerializer3
	: TypeModel
{
	/// <summary>
	/// Reads one TrialInfo from the current message or sub-item. A non-null instance is merged
	/// into: scalars are overwritten and list entries appended. A null instance is created lazily
	/// and registered with the reader through NoteObject before any field is stored in it.
	/// </summary>
	static private game.net.data.StoC.TrialInfo Read(game.net.data.StoC.TrialInfo instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 when the current message or length-limited sub-item has no
		// bytes left, which ends the loop; a positive value is the field number.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num) {
				case 1:
				{
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
					}
					// Entries already in a non-null list are kept, so merging into an existing
					// instance extends the list rather than replacing it.
					var tmp2 = instance.idcampaign;
					if(tmp2 == null) _ = tmp2 = new System.Collections.Generic.List<uint>();
					// Both encodings of a repeated uint are accepted. Any wire type other than
					// String means unpacked, with one header per value. String means packed: a
					// single length-prefixed block of varints.
					if(source.WireType != ProtoBuf.WireType.String)
					{
						// TryReadFieldHeader(f) consumes the next header only if it has the same
						// field number. A run of consecutive unpacked values is therefore read in
						// one pass. Example: headers 1,1,1,3 add three values, then leave the
						// header for field 3 to the outer loop.
						int f = source.FieldNumber;
						do {
							tmp2.Add(source.ReadUInt32());
						} while (source.TryReadFieldHeader(f));
					} else
					{
						// StartSubItem reads the block length. HasSubValue stays true while bytes
						// remain inside that block. EndSubItem then restores the outer limit.
						// Example: a length of 3 holding varints 5, 9, 2 adds three entries.
						ProtoBuf.SubItemToken tmp3 = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							tmp2.Add(source.ReadUInt32());
						}
						ProtoReader.EndSubItem(tmp3, source);
					}
					// continue goes straight back to reading the next header. The default branch's
					// break leaves the switch and reaches the same loop test.
					continue;
				}
				case 2:
				{
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
					}
					// Field 2 follows the same packed-or-unpacked rules as field 1.
					var tmp2 = instance.idcategory;
					if(tmp2 == null) _ = tmp2 = new System.Collections.Generic.List<uint>();
					if(source.WireType != ProtoBuf.WireType.String)
					{
						int f = source.FieldNumber;
						do {
							tmp2.Add(source.ReadUInt32());
						} while (source.TryReadFieldHeader(f));
					} else
					{
						ProtoBuf.SubItemToken tmp3 = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							tmp2.Add(source.ReadUInt32());
						}
						ProtoReader.EndSubItem(tmp3, source);
					}
					continue;
				}
				case 3:
					{
						// Scalar fields are overwritten, so if a field number appears twice the
						// last value read is kept.
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
						instance.cur_level = source.ReadUInt32();
						continue;
					}
				case 4:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
						instance.trial_rank = source.ReadUInt32();
						continue;
					}
				case 5:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
						instance.chest_got = source.ReadUInt32();
						continue;
					}
				case 6:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
						instance.refresh_time = source.ReadUInt32();
						continue;
					}
				case 7:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
						instance.bossid = source.ReadUInt32();
						continue;
					}
				case 8:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
						instance.bossiskilled = source.ReadUInt32();
						continue;
					}
				case 9:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
						instance.bosslosetimes = source.ReadUInt32();
						continue;
					}
				case 10:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
						instance.bosscd = source.ReadUInt32();
						continue;
					}
				case 11:
				{
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
					}
					// Field 11 follows the same packed-or-unpacked rules as field 1.
					var tmp2 = instance.exp;
					if(tmp2 == null) _ = tmp2 = new System.Collections.Generic.List<uint>();
					if(source.WireType != ProtoBuf.WireType.String)
					{
						int f = source.FieldNumber;
						do {
							tmp2.Add(source.ReadUInt32());
						} while (source.TryReadFieldHeader(f));
					} else
					{
						ProtoBuf.SubItemToken tmp3 = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							tmp2.Add(source.ReadUInt32());
						}
						ProtoReader.EndSubItem(tmp3, source);
					}
					continue;
				}
				case 12:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
						instance.stamina = source.ReadUInt32();
						continue;
					}
				// The raw bytes of an unrecognised field are kept on the instance as extension
				// data instead of being discarded.
				default:
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
					source.AppendExtensionData(instance);
					break;
			}
		}
		// An empty message still yields a fresh TrialInfo, so this method never returns null.
		if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.TrialInfo(), source);
		return instance;
	}
	/// <summary>
	/// Writes SCQuestOne as field 1 (state) and an optional nested field 2 (info), then any
	/// extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.SCQuestOne instance, ProtoWriter dest)
	{
		// Serialization is exact-type only. A derived type throws here before anything is written,
		// because its extra members would have no field numbers in this layout.
		if(instance.GetType() != typeof(game.net.data.StoC.SCQuestOne)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCQuestOne), instance.GetType());
		uint tmp53 = instance.state;
		// state is written even when it is 0, so the field is always present on the wire.
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteUInt32(tmp53, dest);
		game.net.data.StoC.db_character_quest tmp57 = instance.info;
		// A null info produces no bytes at all. A reader will then leave info at whatever value
		// its instance already holds.
		if (tmp57 == null) {}
		else
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			// StartSubItem reserves the length prefix and EndSubItem fills it in once the nested
			// Write has finished. The two calls must stay paired around the nested Write.
			var tmp58 = ProtoWriter.StartSubItem(tmp57, dest);
			Write(tmp57, dest);
			ProtoWriter.EndSubItem(tmp58, dest);
		}
		// Extension data goes after the known fields, so unknown fields captured by Read are sent
		// on again.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads SCQuestOne with the same lazy-creation and merge rules as the TrialInfo reader.
	/// </summary>
	private static game.net.data.StoC.SCQuestOne Read(game.net.data.StoC.SCQuestOne instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num) {
				case 1:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCQuestOne(), source);
						instance.state = source.ReadUInt32();
						continue;
					}
				case 2:
				{
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCQuestOne(), source);
					var tmp82 = instance;
					// The existing info is handed to the nested Read, so a repeated field 2 merges
					// into one object rather than replacing it.
					var tmp84 = instance.info;
					ProtoBuf.SubItemToken tmp86 = ProtoReader.StartSubItem(source);
					var tmp85 = Read(tmp84, source);
					ProtoReader.EndSubItem(tmp86, source);
					// info is replaced only when the nested read returns a value; otherwise the
					// current reference is left untouched.
					if(tmp85 != null)
					{
						tmp82.info = tmp85;
					}
					else {}
					continue;
				}
				default:
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCQuestOne(), source);
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCQuestOne(), source);
		return instance;
	}
	/// <summary>
	/// Writes SCGuildOne: field 1 is the nested guild, field 2 is master_name, and field 3 is
	/// member_count.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildOne instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(game.net.data.StoC.SCGuildOne)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildOne), instance.GetType());
		game.net.data.StoC.db_guild tmp18 = instance.guild;
		// Null references (guild, master_name) are skipped. member_count is always written, even
		// when it is 0.
		if (tmp18 == null) {}
		else
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			var tmp19 = ProtoWriter.StartSubItem(tmp18, dest);
			Write(tmp18, dest);
			ProtoWriter.EndSubItem(tmp19, dest);
		}
		string tmp23 = instance.master_name;
		if (tmp23 == null) {}
		else
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(tmp23, dest);
		}
		uint tmp25 = instance.member_count;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteUInt32(tmp25, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads SCGuildOne, merging into an existing instance when one is passed in.
	/// </summary>
	private static game.net.data.StoC.SCGuildOne Read(game.net.data.StoC.SCGuildOne instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num) {
				case 1:
				{
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildOne(), source);
					var tmp27 = instance;
					// The current guild is passed to the nested Read so that several field-1
					// occurrences merge into one object.
					var tmp29 = instance.guild;
					ProtoBuf.SubItemToken tmp31 = ProtoReader.StartSubItem(source);
					var tmp30 = Read(tmp29, source);
					ProtoReader.EndSubItem(tmp31, source);
					if(tmp30 != null)
					{
						tmp27.guild = tmp30;
					}
					else {}
					continue;
				}
				case 2:
				{
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildOne(), source);
					var tmp33 = instance;
					// A string is assigned only when ReadString returns non-null; otherwise
					// master_name keeps its earlier value.
					var tmp34 = source.ReadString();
					if(tmp34 != null)
					{
						tmp33.master_name = tmp34;
					}
					else {}
					continue;
				}
				case 3:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildOne(), source);
						instance.member_count = source.ReadUInt32();
						continue;
					}
				default:
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildOne(), source);
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildOne(), source);
		return instance;
	}
	/// <summary>
	/// Writes SCGuildMemberOne. Fields 1–8 are written unconditionally, except the two null-checked
	/// references. Fields 9–11 are written only when they are not zero or false.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildMemberOne instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(game.net.data.StoC.SCGuildMemberOne)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildMemberOne), instance.GetType());
		game.net.data.StoC.db_character_guild tmp93 = instance.data;
		if (tmp93 == null) {}
		else
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			var tmp94 = ProtoWriter.StartSubItem(tmp93, dest);
			Write(tmp93, dest);
			ProtoWriter.EndSubItem(tmp94, dest);
		}
		string tmp98 = instance.name;
		if (tmp98 == null) {}
		else
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(tmp98, dest);
		}
		// id is a 64-bit value and uses WriteUInt64. The matching Read uses ReadUInt64, so wire
		// width and member type agree.
		ulong tmp100 = instance.id;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteUInt64(tmp100, dest);
		bool tmp102 = instance.isleave;
		ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteBoolean(tmp102, dest);
		uint tmp104 = instance.icon;
		ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteUInt32(tmp104, dest);
		uint tmp106 = instance.last_login;
		ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteUInt32(tmp106, dest);
		uint tmp108 = instance.level;
		ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteUInt32(tmp108, dest);
		bool tmp110 = instance.sex;
		ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteBoolean(tmp110, dest);
		uint tmp112 = instance.last_logout;
		// last_logout, isonline and sid are left out at their default. Example: isonline false
		// writes no field 10, and a fresh instance read back keeps false. A merged instance,
		// however, keeps its previous value.
		if(tmp112 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmp112, dest);
		}
		else {}
		bool tmp114 = instance.isonline;
		if(tmp114)
		{
			ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmp114, dest);
		}
		else {}
		uint tmp116 = instance.sid;
		if(tmp116 != default(uint))
		{
			ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmp116, dest);
		}
		else {}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads SCGuildMemberOne for all eleven fields, with nested data and name handled like the
	/// guild reader's fields 1 and 2.
	/// </summary>
	private static game.net.data.StoC.SCGuildMemberOne Read(game.net.data.StoC.SCGuildMemberOne instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num) {
				case 1:
				{
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
					var tmp120 = instance;
					// The existing data object is reused as the merge target for the nested read.
					var tmp122 = instance.data;
					ProtoBuf.SubItemToken tmp124 = ProtoReader.StartSubItem(source);
					var tmp123 = Read(tmp122, source);
					ProtoReader.EndSubItem(tmp124, source);
					if(tmp123 != null)
					{
						tmp120.data = tmp123;
					}
					else {}
					continue;
				}
				case 2:
				{
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
					var tmp126 = instance;
					var tmp127 = source.ReadString();
					if(tmp127 != null)
					{
						tmp126.name = tmp127;
					}
					else {}
					continue;
				}
				case 3:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
						// Field 3 is read as a 64-bit unsigned value to match the width used by
						// the writer.
						instance.id = source.ReadUInt64();
						continue;
					}
				case 4:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
						instance.isleave = source.ReadBoolean();
						continue;
					}
				case 5:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
						instance.icon = source.ReadUInt32();
						continue;
					}
				case 6:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
						instance.last_login = source.ReadUInt32();
						continue;
					}
				case 7:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
						instance.level = source.ReadUInt32();
						continue;
					}
				case 8:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
						instance.sex = source.ReadBoolean();
						continue;
					}
				case 9:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
						instance.last_logout = source.ReadUInt32();
						continue;
					}
				case 10:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
						instance.isonline = source.ReadBoolean();
						continue;
					}
				case 11:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
						instance.sid = source.ReadUInt32();
						continue;
					}
				default:
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildMemberOne(), source);
		return instance;
	}
	/// <summary>
	/// Writes SCGuildRecruitListOne. Nested data and name are skipped when null. level, arena_rank
	/// and todelete are always written.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildRecruitListOne instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(game.net.data.StoC.SCGuildRecruitListOne)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildRecruitListOne), instance.GetType());
		game.net.data.StoC.db_recruit_list tmp143 = instance.data;
		if (tmp143 == null) {}
		else
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			var tmp144 = ProtoWriter.StartSubItem(tmp143, dest);
			Write(tmp143, dest);
			ProtoWriter.EndSubItem(tmp144, dest);
		}
		string tmp148 = instance.name;
		if (tmp148 == null) {}
		else
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(tmp148, dest);
		}
		uint tmp150 = instance.level;
		ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteUInt32(tmp150, dest);
		uint tmp152 = instance.arena_rank;
		ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteUInt32(tmp152, dest);
		bool tmp154 = instance.todelete;
		ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteBoolean(tmp154, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads SCGuildRecruitListOne with the same merge, null-check and extension-data rules as the
	/// other readers here.
	/// </summary>
	private static game.net.data.StoC.SCGuildRecruitListOne Read(game.net.data.StoC.SCGuildRecruitListOne instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num) {
				case 1:
				{
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildRecruitListOne(), source);
					var tmp166 = instance;
					// The current data value is passed into the nested Read so that repeated
					// field-1 occurrences merge into it.
					var tmp168 = instance.data;
					ProtoBuf.SubItemToken tmp170 = ProtoReader.StartSubItem(source);
					var tmp169 = Read(tmp168, source);
					ProtoReader.EndSubItem(tmp170, source);
					if(tmp169 != null)
					{
						tmp166.data = tmp169;
					}
					else {}
					continue;
				}
				case 2:
				{
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildRecruitListOne(), source);
					var tmp172 = instance;
					var tmp173 = source.ReadString();
					if(tmp173 != null)
					{
						tmp172.name = tmp173;
					}
					else {}
					continue;
				}
				case 3:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildRecruitListOne(), source);
						instance.level = source.ReadUInt32();
						continue;
					}
				case 4:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildRecruitListOne(), source);
						instance.arena_rank = source.ReadUInt32();
						continue;
					}
				case 5:
					{
						if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildRecruitListOne(), source);
						instance.todelete = source.ReadBoolean();
						continue;
					}
				default:
					if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildRecruitListOne(), source);
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGuildRecruitListOne(), source);
		return instance;
	}
	/// <summary>
	/// Writes SCGuildInfo: myguild as a 64-bit varint, guild as a nested message, and three
	/// repeated nested fields (3, 4, 5), each element as its own length-delimited entry.
	/// </summary>
	private static void Write(game.net.data.StoC.SCGuildInfo instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(game.net.data.StoC.SCGuildInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildInfo), instance.GetType());
		ulong tmp188 = instance.myguild;
		// myguild is written even when it is 0.
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteUInt64(tmp188, dest);
		game.net.data.StoC.SCGuildOne tmp194 = instance.guild;
		if (tmp194 == null) {}
		else
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			var tmp195 = ProtoWriter.StartSubItem(tmp194, dest);
			Write(tmp194, dest);
			ProtoWriter.EndSubItem(tmp195, dest);
		}
		var tmp199 = instance.members;
		// A null collection writes nothing. An empty one also writes nothing, so the two cannot be
		// told apart on the wire.
		if (tmp199 == null) {}
		else
		{
			var tmp200 = tmp199;
			// Each element gets its own field-3 header and length frame. Nested messages cannot be
			// packed, so a list of n members produces n field-3 entries.
			using (var tmp202 = tmp200.GetEnumerator())
			{
				while (tmp202.MoveNext())
				{
					var tmp203 = tmp202.Current;
					ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					var tmp204 = ProtoWriter.StartSubItem(tmp203, dest);
					// Overload resolution on the element's static type picks the matching nested
					// Write for members.
					Write(tmp203, dest);
					ProtoWriter.EndSubItem(tmp204, dest);
				}
			}
		}
		var tmp208 = instance.recruits;
		if (tmp208 == null) {}
		else
		{
			var tmp209 = tmp208;
			// Recruits are written the same way as members, one field-4 entry per element, in
			// enumeration order.
			using (var tmp211 = tmp209.GetEnumerator())
			{
				while (tmp211.MoveNext())
				{
					var tmp212 = tmp211.Current;
					ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					var tmp213 = ProtoWriter.StartSubItem(tmp212, dest);
					Write(tmp212, dest);
					ProtoWriter.EndSubItem(tmp213, dest);
				}
			}
		}
		var tmp217 = instance.msgs;
		if (tmp217 == null) {}
		else
		{
			var tmp218 = tmp217;
			// Messages are written the same way again, one field-5 entry per element.
			using (var tmp220 = tmp218.GetEnumerator())
			{
				while (tmp220.MoveNext())
				{
					var tmp221 = tmp220.Current;
					ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
					var tmp222 = ProtoWriter.StartSubItem(tmp221, dest);
					Write(tmp221, dest);
					ProtoWriter.EndSubItem(tmp222, dest);
				}
			}
		}
		// Extension data is appended last, after all five known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
