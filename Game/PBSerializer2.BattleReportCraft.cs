/*
 * Converts a set of game network messages to and from the protobuf wire format through
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each message type gets a Write overload
 * that emits its known fields in ascending field-number order, then re-emits any stored unknown
 * fields, and a Read overload that loops over field headers until the message or sub-item ends.
 * Nested messages and list elements go through StartSubItem/EndSubItem so they are
 * length-prefixed, and the call recurses into the matching overload for the inner type. Every Read
 * creates the target instance lazily and registers it with NoteObject, so it never returns null,
 * even for empty input.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer2 : TypeModel {
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of the
	/// enclosing sub-item. A caller can pass an existing instance, and the fields read are merged
	/// into it. With null, the instance is created on the first header.
	/// </summary>
	private static game.net.data.GtoC.GCPlayerCreate_0xF004 Read(game.net.data.GtoC.GCPlayerCreate_0xF004 obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1:
								// The null check is repeated in every case because the first field
								// can be any number. Whichever header arrives first creates and
								// registers the instance before it is used.
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCPlayerCreate_0xF004(), source);
								}
								obj.result = source.ReadUInt32();
								continue;
				default:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCPlayerCreate_0xF004(), source);
								}
								// Unknown field numbers are kept as extension data rather than
								// dropped. A later Write replays them through
								// ProtoWriter.AppendExtensionData.
								source.AppendExtensionData(obj);
								continue;
			}
		}
		// An empty message has no headers, so the loop never runs and a fresh default instance is
		// returned here instead of null.
		if(obj == null) {
				ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCPlayerCreate_0xF004(), source);
		}
		return obj;
	}
	
	/// <summary>
	/// Exact-type check: an instance of a subclass throws rather than being written with only the
	/// base fields.
	/// </summary>
	private static void Write(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006 obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006), obj.GetType());
		}
		// result is written unconditionally, even when 0. A zero result therefore still costs a
		// one-byte header and a one-byte varint, and the receiver always sees the field.
		uint val_result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32((uint) val_result, dest);
		uint val_disconnect_timespan = obj.disconnect_timespan;
		// disconnect_timespan is written only when nonzero. When it is 0 the field is absent, and
		// Read leaves the instance's own value in place.
		if((uint) val_disconnect_timespan != 0U) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32((uint) val_disconnect_timespan, dest);
		}
		// Stored unknown fields are appended after all known fields.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Fields may arrive in any order. If a field number repeats, the later value overwrites the
	/// earlier one, because each case simply assigns.
	/// </summary>
	private static game.net.data.GtoC.GCPlayerAutoReconnect_0xF006 Read(game.net.data.GtoC.GCPlayerAutoReconnect_0xF006 obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(), source);
								}
								obj.result = source.ReadUInt32();
								continue;
				case 2:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(), source);
								}
								obj.disconnect_timespan = source.ReadUInt32();
								continue;
				default:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(), source);
								}
								source.AppendExtensionData(obj);
								continue;
			}
		}
		if(obj == null) {
				ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCPlayerAutoReconnect_0xF006(), source);
		}
		return obj;
	}
	
	/// <summary>
	/// Each list element becomes its own field-1 or field-2 record, not a packed block. For
	/// example, nick_male ["a","b"] yields two field-1 headers, each followed by one
	/// length-prefixed string. A null or empty list writes nothing.
	/// </summary>
	private static void Write(game.net.data.GtoC.GCCreateRandomNickname_0xF10d obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(game.net.data.GtoC.GCCreateRandomNickname_0xF10d)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.GtoC.GCCreateRandomNickname_0xF10d), obj.GetType());
		}
		List<string> val_nick_male = obj.nick_male;
		if(val_nick_male != null) {
			// The explicit enumerator with try/finally is the expanded form of foreach. Changing
			// the list while it is being written makes MoveNext throw.
			List<string>.Enumerator enum_val = val_nick_male.GetEnumerator();
			try {
				while(enum_val.MoveNext()) {
						string obj_nick_male = enum_val.Current;
						ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
						ProtoWriter.WriteString(obj_nick_male, dest);
				}
			}
			finally {
				enum_val.Dispose();
			}
		}
		List<string> val_nick_female = obj.nick_female;
		if(val_nick_female != null) {
			List<string>.Enumerator enum_val = val_nick_female.GetEnumerator();
			try {
				while(enum_val.MoveNext()) {
						string obj_nick_female = enum_val.Current;
						ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
						ProtoWriter.WriteString(obj_nick_female, dest);
				}
			}
			finally {
				enum_val.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Repeated string records are gathered per field number. Male and female names are told apart
	/// only by the tag.
	/// </summary>
	private static game.net.data.GtoC.GCCreateRandomNickname_0xF10d Read(game.net.data.GtoC.GCCreateRandomNickname_0xF10d obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: {
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCCreateRandomNickname_0xF10d(), source);
								}
								List<string> val_nick_male = obj.nick_male;
								if(val_nick_male == null) {
										val_nick_male = new List<string>();
								}
								// The current tag is captured so the loop keeps reading only while
								// the next header has the same number. With records 1,1,2, the
								// first two strings go to this list, and TryReadFieldHeader(1)
								// stops at the field-2 header without consuming it, so the outer
								// loop handles it.
								int cur_tag_local = source.FieldNumber;
								do {
										val_nick_male.Add(source.ReadString());
								} while(source.TryReadFieldHeader(cur_tag_local));
								continue;
				}
				case 2: {
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCCreateRandomNickname_0xF10d(), source);
								}
								List<string> val_nick_female = obj.nick_female;
								if(val_nick_female == null) {
										val_nick_female = new List<string>();
								}
								int cur_tag_local = source.FieldNumber;
								do {
										val_nick_female.Add(source.ReadString());
								} while(source.TryReadFieldHeader(cur_tag_local));
								continue;
				}
				default:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCCreateRandomNickname_0xF10d(), source);
								}
								source.AppendExtensionData(obj);
								continue;
			}
		}
		if(obj == null) {
				ProtoReader.NoteObject(obj = new game.net.data.GtoC.GCCreateRandomNickname_0xF10d(), source);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes two optional nested armies, a required result enum, a list of turns, and several
	/// scalars that are omitted at their default values. Each nested object is written by the Write
	/// overload for its own type.
	/// </summary>
	private static void Write(game.net.data.StoC.BattleReport obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(game.net.data.StoC.BattleReport)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BattleReport), obj.GetType());
		}
		// A null army is skipped entirely. Otherwise the sub-item token frames the nested message
		// so its length prefix can be filled in once its content is written.
		game.net.data.StoC.BattleReport.ArmyInfo val_left_army = obj.left_army;
		if(val_left_army != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token_val_left_army = ProtoWriter.StartSubItem(val_left_army, dest);
			Write(val_left_army, dest);
			ProtoWriter.EndSubItem(token_val_left_army, dest);
		}
		game.net.data.StoC.BattleReport.ArmyInfo val_right_army = obj.right_army;
		if(val_right_army != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token_val_right_army = ProtoWriter.StartSubItem(val_right_army, dest);
			Write(val_right_army, dest);
			ProtoWriter.EndSubItem(token_val_right_army, dest);
		}
		// Field 3 is always emitted, and its header goes out before the value is checked. An
		// invalid status therefore throws after the header is already in the stream.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		var val_result_status = obj.result_status;
		// Only 1, 2 and 3 are accepted. For example, a status of 0 or 4 reaches ThrowEnumException
		// instead of being written.
		switch((int)val_result_status) {
			case 1:
						ProtoWriter.WriteInt32((int) 1, dest);
						break;
			case 2:
						ProtoWriter.WriteInt32((int) 2, dest);
						break;
			case 3:
						ProtoWriter.WriteInt32((int) 3, dest);
						break;
			default:
						ProtoWriter.ThrowEnumException(dest, val_result_status);
						break;
		}
		// Each turn is a separate length-prefixed field-4 record, in list order.
		List<game.net.data.StoC.BattleReport.GameTurn> val_game_turns = obj.game_turns;
		if(val_game_turns != null) {
			List<game.net.data.StoC.BattleReport.GameTurn>.Enumerator enum_val = val_game_turns.GetEnumerator();
			try {
				while(enum_val.MoveNext()) {
						game.net.data.StoC.BattleReport.GameTurn obj_game_turns = enum_val.Current;
						ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
						SubItemToken token_game_turns = ProtoWriter.StartSubItem(obj_game_turns, dest);
						Write(obj_game_turns, dest);
						ProtoWriter.EndSubItem(token_game_turns, dest);
				}
			}
			finally {
				enum_val.Dispose();
			}
		}
		uint val_battle_field = obj.battle_field;
		if((uint) val_battle_field != 0U) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32((uint) val_battle_field, dest);
		}
		float val_battle_length = obj.battle_length;
		// Under float comparison, -0.0 equals 0 and is omitted like 0, while NaN is not equal to 0
		// and is written. The value takes four fixed bytes.
		if(val_battle_length != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle((float) val_battle_length, dest);
		}
		game.net.data.StoC.BattleReport.BattleType val_type = obj.type;
		// A type of 1 is treated as the default and omits field 7 completely. Only 2 or 3 produce
		// a field, and any other value throws after the header has been written.
		if((int)val_type != 1) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			var val_type_value = val_type;
			switch((int)val_type_value) {
				case 1:
							ProtoWriter.WriteInt32((int) 1, dest);
							break;
				case 2:
							ProtoWriter.WriteInt32((int) 2, dest);
							break;
				case 3:
							ProtoWriter.WriteInt32((int) 3, dest);
							break;
				default:
							ProtoWriter.ThrowEnumException(dest, val_type_value);
							break;
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Mirrors the Write overload. Unknown enum numbers in fields 3 or 7 throw, and other unknown
	/// field numbers are kept as extension data.
	/// </summary>
	private static game.net.data.StoC.BattleReport Read(game.net.data.StoC.BattleReport obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.BattleReport(), source);
								}
								SubItemToken token_left_army = ProtoReader.StartSubItem(source);
								// The existing left_army is passed in, so repeated field-1 records
								// merge into one instance rather than replacing it. The result is
								// assigned back only when it is non-null.
								game.net.data.StoC.BattleReport.ArmyInfo val_left_army = Read(obj.left_army, source);
								ProtoReader.EndSubItem(token_left_army, source);
								if(val_left_army != null) {
										obj.left_army = val_left_army;
								}
								continue;
				case 2:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.BattleReport(), source);
								}
								SubItemToken token_right_army = ProtoReader.StartSubItem(source);
								game.net.data.StoC.BattleReport.ArmyInfo val_right_army = Read(obj.right_army, source);
								ProtoReader.EndSubItem(token_right_army, source);
								if(val_right_army != null) {
										obj.right_army = val_right_army;
								}
								continue;
				case 3:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.BattleReport(), source);
								}
								// The raw integer is checked before the cast. A value outside 1 to
								// 3 throws, so an undefined ResultStatus is never stored.
								int val_result_status = source.ReadInt32();
								switch(val_result_status) {
									case 1:
									case 2:
									case 3:
												break;
									default:
												source.ThrowEnumException(typeof(game.net.data.StoC.BattleReport.ResultStatus), val_result_status);
												break;
								}
								obj.result_status = (game.net.data.StoC.BattleReport.ResultStatus)val_result_status;
								continue;
				case 4:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.BattleReport(), source);
								}
								List<game.net.data.StoC.BattleReport.GameTurn> val_game_turns = obj.game_turns;
								if(val_game_turns == null) {
										val_game_turns = new List<game.net.data.StoC.BattleReport.GameTurn>();
								}
								// Consecutive field-4 records are read in one pass, as with the
								// nickname lists. A field-4 record that comes after another field
								// starts a new pass through this case.
								int cur_tag_local = source.FieldNumber;
								do {
										SubItemToken token_game_turns = ProtoReader.StartSubItem(source);
										// Each turn is read into a new instance (null is passed),
										// unlike the armies, which merge into their existing
										// object.
										game.net.data.StoC.BattleReport.GameTurn obj_game_turns = Read((game.net.data.StoC.BattleReport.GameTurn)null, source);
										ProtoReader.EndSubItem(token_game_turns, source);
										val_game_turns.Add(obj_game_turns);
								} while(source.TryReadFieldHeader(cur_tag_local));
								continue;
				case 5:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.BattleReport(), source);
								}
								obj.battle_field = source.ReadUInt32();
								continue;
				case 6:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.BattleReport(), source);
								}
								obj.battle_length = source.ReadSingle();
								continue;
				case 7:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.BattleReport(), source);
								}
								// The same check as ResultStatus applies here. A stream may still
								// carry 1 explicitly, and it is accepted even though Write never
								// emits it.
								int val_type = source.ReadInt32();
								switch(val_type) {
									case 1:
									case 2:
									case 3:
												break;
									default:
												source.ThrowEnumException(typeof(game.net.data.StoC.BattleReport.BattleType), val_type);
												break;
								}
								obj.type = (game.net.data.StoC.BattleReport.BattleType)val_type;
								continue;
				default:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.BattleReport(), source);
								}
								source.AppendExtensionData(instance:  obj);
								continue;
			}
		}
		if(obj == null) {
				ProtoReader.NoteObject(obj = new game.net.data.StoC.BattleReport(), source);
		}
		return obj;
	}


	/// <summary>
	/// No known fields: the only output is whatever unknown fields were captured earlier.
	/// </summary>
	private static void Write(game.net.data.StoC.Cross obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(game.net.data.StoC.Cross)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Cross), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// No switch is needed, because every field number is unknown here and goes to extension data.
	/// Any content therefore round-trips unchanged through Read and then Write.
	/// </summary>
	private static game.net.data.StoC.Cross Read(game.net.data.StoC.Cross obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
					ProtoReader.NoteObject(obj = new game.net.data.StoC.Cross(), source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
				ProtoReader.NoteObject(obj = new game.net.data.StoC.Cross(), source);
		}
		return obj;
	}
	
	/// <summary>
	/// Same shape as Cross: only captured extension data is written.
	/// </summary>
	private static void Write(game.net.data.StoC.Craft obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(game.net.data.StoC.Craft)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Craft), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Every field is stored as extension data, and an empty stream still yields a new instance.
	/// </summary>
	private static game.net.data.StoC.Craft Read(game.net.data.StoC.Craft obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
					ProtoReader.NoteObject(obj = new game.net.data.StoC.Craft(), source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
				ProtoReader.NoteObject(obj = new game.net.data.StoC.Craft(), source);
		}
		return obj;
	}
	
	/// <summary>
	/// All four fields are optional and are omitted at their defaults: 0 for the numbers, and null
	/// or "" for the strings.
	/// </summary>
	private static void Write(game.net.data.StoC.CraftServer obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(game.net.data.StoC.CraftServer)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CraftServer), obj.GetType());
		}
		uint val_id = obj.id;
		if((uint) val_id != 0U) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32((uint) val_id, dest);
		}
		string val_channel_name = obj.channel_name;
		if(val_channel_name != null) {
			// Both null and the empty string are skipped, so the receiver cannot tell an empty
			// name from a missing one.
			if(val_channel_name != "") {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(val_channel_name, dest);
			}
		}
		string val_server_name = obj.server_name;
		if(val_server_name != null) {
			if(val_server_name != "") {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(val_server_name, dest);
			}
		}
		uint val_server_sid = obj.server_sid;
		if((uint) val_server_sid != 0U) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32((uint) val_server_sid, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Absent fields leave the instance's existing values untouched, which matters when merging
	/// into an object the caller passed in.
	/// </summary>
	private static game.net.data.StoC.CraftServer Read(game.net.data.StoC.CraftServer obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.CraftServer(), source);
								}
								obj.id = source.ReadUInt32();
								continue;
				case 2:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.CraftServer(), source);
								}
								// The string is assigned only when non-null, so a null read cannot
								// overwrite a current name.
								string val_1 = source.ReadString();
								if(val_1 != null) {
										obj.channel_name = val_1;
								}
								continue;
				case 3:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.CraftServer(), source);
								}
								string val_2 = source.ReadString();
								if(val_2 != null) {
										obj.server_name = val_2;
								}
								continue;
				case 4:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.CraftServer(), source);
								}
								obj.server_sid = source.ReadUInt32();
								continue;
				default:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.CraftServer(), source);
								}
								source.AppendExtensionData(instance:  obj);
								continue;
			}
		}
		if(obj == null) {
				ProtoReader.NoteObject(obj = new game.net.data.StoC.CraftServer(), source);
		}
		return obj;
	}
	
	/// <summary>
	/// Each server is a separate length-prefixed field-1 record, written by the CraftServer
	/// overload.
	/// </summary>
	private static void Write(game.net.data.StoC.CraftServers obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(game.net.data.StoC.CraftServers)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CraftServers), obj.GetType());
		}
		List<game.net.data.StoC.CraftServer> val_servers = obj.servers;
		if(val_servers != null) {
			List<game.net.data.StoC.CraftServer>.Enumerator enum_val = val_servers.GetEnumerator();
			try {
				while(enum_val.MoveNext()) {
						game.net.data.StoC.CraftServer obj_servers = enum_val.Current;
						ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
						SubItemToken token_servers = ProtoWriter.StartSubItem(obj_servers, dest);
						Write(obj_servers, dest);
						ProtoWriter.EndSubItem(token_servers, dest);
				}
			}
			finally {
				enum_val.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Each server record is read into a new CraftServer and added in stream order. Consecutive
	/// field-1 records are gathered in one pass through the case.
	/// </summary>
	private static game.net.data.StoC.CraftServers Read(game.net.data.StoC.CraftServers obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.CraftServers(), source);
								}
								List<game.net.data.StoC.CraftServer> val_servers = obj.servers;
								if(val_servers == null) {
										val_servers = new List<game.net.data.StoC.CraftServer>();
								}
								int cur_tag_local = source.FieldNumber;
								do {
										// The list is copied into a local before Add, which has
										// the same effect as adding to val_servers directly.
										List<game.net.data.StoC.CraftServer> val_2 = val_servers;
										SubItemToken val_3 = ProtoReader.StartSubItem(source);
										game.net.data.StoC.CraftServer val_1 = Read((game.net.data.StoC.CraftServer)null, source);
										ProtoReader.EndSubItem(val_3, source);
										val_2.Add(item:  val_1);
								} while(source.TryReadFieldHeader(cur_tag_local));
								continue;
				default:
								if(obj == null) {
										ProtoReader.NoteObject(obj = new game.net.data.StoC.CraftServers(), source);
								}
								source.AppendExtensionData(instance:  obj);
								continue;
			}
		}
		if(obj == null) {
				ProtoReader.NoteObject(obj = new game.net.data.StoC.CraftServers(), source);
		}
		return obj;
	}
	
	/// <summary>
	/// Ten optional fields, each written only when it differs from its default. For example, a
	/// report with only iduser 5 set produces a single field-1 varint and then any extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.CraftReport obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(game.net.data.StoC.CraftReport)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CraftReport), obj.GetType());
		}
		// The 64-bit ids are written as varints, so small values stay short. An id of 5 takes one
		// byte after its header.
		ulong val_iduser = obj.iduser;
		if(val_iduser != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt64((ulong) val_iduser, dest);
		}
		ulong val_idother = obj.idother;
		if(val_idother != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt64((ulong) val_idother, dest);
		}
		uint val_craft_type = obj.craft_type;
		if((uint) val_craft_type != 0U) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32((uint) val_craft_type, dest);
		}
		uint val_turn = obj.turn;
		if((uint) val_turn != 0U) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32((uint) val_turn, dest);
		}
		uint val_round = obj.round;
		if((uint) val_round != 0U) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32((uint) val_round, dest);
		}
		// The booleans are written only when true, as a varint 1. A false value leaves the field
		// absent rather than sending 0.
		bool val_isattack = obj.isattack;
		if(val_isattack != false) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteBoolean((bool) val_isattack, dest);
		}
		bool val_iswin = obj.iswin;
		if(val_iswin != false) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteBoolean((bool) val_iswin, dest);
		}
		uint val_time = obj.time;
		if((uint) val_time != 0U) {
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteUInt32((uint) val_time, dest);
		}
		ulong val_idreport = obj.idreport;
		if(val_idreport != 0) {
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteUInt64((ulong) val_idreport, dest);
		}
		// As with CraftServer, a null or empty other_name is left out of the output.
		string val_other_name = obj.other_name;
		if(val_other_name != null) {
			if(val_other_name != "") {
				ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
				ProtoWriter.WriteString(val_other_name, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

}
