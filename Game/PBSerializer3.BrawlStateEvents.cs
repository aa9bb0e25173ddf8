public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes the round update as an optional nested message under field 1 and one nested
    /// message per rank entry under field 2, then re-emits any captured unknown fields. The other
    /// Write overloads in this class follow the same order: fields in ascending number, then
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlRoundUpdate_0x148 obj, ProtoBuf.ProtoWriter writer) {
		// The type check is exact, so a subclass instance throws instead of being written with
		// this type's field layout and silently losing its extra members.
		if (obj.GetType() != typeof(game. net. data .StoC.SCBrawlRoundUpdate_0x148)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCBrawlRoundUpdate_0x148), obj.GetType());
        game.net.data.StoC.SCBrawlRoundNext obj_info = obj.info;
		// When info is null, field 1 is left out entirely rather than written as an empty message;
		// on reading, the existing info value is then left untouched.
		if (obj_info != null) {
			// WireType.String is protobuf's length-delimited wire type, used here for nested
			// messages. StartSubItem reserves the length prefix and EndSubItem fills it in once
			// the nested Write has finished, so each token must be ended in the reverse order it
			// was started.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken info_token = ProtoBuf.ProtoWriter.StartSubItem(obj_info, writer);
            Write(obj_info, writer);
			ProtoBuf.ProtoWriter.EndSubItem(info_token, writer);
		}
        System.Collections.Generic.List<game.net.data.StoC.SCBrawlRankTop> obj_list = obj.list;
		// The repeated field is written unpacked, with its own field-2 header per element. For
		// example, three entries produce three headers, each followed by a length-prefixed
		// message. A null list and an empty list both write nothing, so they cannot be told apart
		// on the wire.
		if (obj_list != null) {
			System.Collections.Generic.List<game.net.data.StoC.SCBrawlRankTop> tmp_list = obj_list;
			foreach (game.net.data.StoC.SCBrawlRankTop list in tmp_list) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken list_token = ProtoBuf.ProtoWriter.StartSubItem(list, writer);
				// The overload is chosen by the static element type, so each entry is written with
				// the SCBrawlRankTop layout.
				Write(list, writer);
				ProtoBuf.ProtoWriter.EndSubItem(list_token, writer);
			}
		}
		// This writes back the unknown fields that the Read overload stored on obj, so a message
		// passed through this model keeps fields that the model does not map.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges into obj when the caller passes an instance; otherwise a new instance is created the
	/// first time any field arrives, or at the end if none do. The same instance is returned.
	/// </summary>
	private static game.net.data.StoC.SCBrawlRoundUpdate_0x148 Read(game.net.data.StoC.SCBrawlRoundUpdate_0x148 obj, ProtoBuf.ProtoReader reader) {
		int num;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop. Real field numbers are always positive.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1: {
					// NoteObject registers the freshly created instance with the reader before any
					// nested data is read into it.
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlRoundUpdate_0x148(), reader);
                    game.net.data.StoC.SCBrawlRoundUpdate_0x148 target = obj;
                    // The current info is passed down so the nested Read merges into the existing
                    // object; target.info is only replaced when a non-null result comes back.
                    game.net.data.StoC.SCBrawlRoundNext current_info = obj.info;
                    ProtoBuf.SubItemToken info_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.SCBrawlRoundNext read_info = Read(current_info, reader);
                    ProtoBuf.ProtoReader.EndSubItem(info_token, reader);
                    if(read_info != null) target.info = read_info;
					continue;
				}
			case 2: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlRoundUpdate_0x148(), reader);
                    System.Collections.Generic.List<game.net.data.StoC.SCBrawlRankTop> obj_list = obj.list;
					if (obj_list == null) obj_list = new System.Collections.Generic.List<game. net. data .StoC.SCBrawlRankTop>();
					// The field number is saved so the do/while can drain consecutive entries with
					// the same number. TryReadFieldHeader only advances when the next header
					// matches. For example, with headers 2, 2, 2, 1, three entries are read here
					// and header 1 is left for the outer loop.
					int num_list = reader.FieldNumber;
					do {
                        System.Collections.Generic.List<game.net.data.StoC.SCBrawlRankTop> target_list = obj_list;
                        ProtoBuf.SubItemToken list_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is read with a null seed, so every element is a new instance
                        // rather than a merge into a previous one.
                        game.net.data.StoC.SCBrawlRankTop list_item = Read((game.net.data.StoC.SCBrawlRankTop) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(list_token, reader);
                        target_list.Add(list_item);
					} while (reader.TryReadFieldHeader(num_list));
					continue;
				}
			default: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlRoundUpdate_0x148(), reader);
					// Unrecognised field numbers are stored as extension data instead of being
					// discarded, which lets Write's AppendExtensionData emit them again. The break
					// only leaves the switch; the while loop goes on to the next header.
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		// A message with no fields at all still yields a non-null instance, so callers never get
		// null back from this Read.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlRoundUpdate_0x148(), reader);
		return obj;
    }
    /// <summary>
    /// Writes a boolean under field 1 and, when present, a nested legion message under field 2,
    /// then any stored unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlReform_0x149 obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(game. net. data .StoC.SCBrawlReform_0x149)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCBrawlReform_0x149), obj.GetType());
        bool obj_state = obj.state;
		// The boolean is written unconditionally, so a false state still takes a header and a
		// one-byte varint on the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj_state, writer);
        game.net.data.StoC.SCBrawlLegion obj_legion = obj.legion;
		if (obj_legion != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken legion_token = ProtoBuf.ProtoWriter.StartSubItem(obj_legion, writer);
            Write(obj_legion, writer);
			ProtoBuf.ProtoWriter.EndSubItem(legion_token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the Write above. Fields may arrive in any order, and any field missing from the
	/// stream keeps the value already on obj.
	/// </summary>
	private static game.net.data.StoC.SCBrawlReform_0x149 Read(game.net.data.StoC.SCBrawlReform_0x149 obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlReform_0x149(), reader);
					// If field 1 appears more than once, each occurrence overwrites state, so the
					// last value in the stream wins.
					obj.state = reader.ReadBoolean();
					continue;
				}
			case 2: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlReform_0x149(), reader);
                    game.net.data.StoC.SCBrawlReform_0x149 target = obj;
                    game.net.data.StoC.SCBrawlLegion current_legion = obj.legion;
                    ProtoBuf.SubItemToken legion_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The existing legion is handed to the nested Read so repeated field-2
                    // occurrences merge into one object instead of the later one replacing the
                    // earlier.
                    game.net.data.StoC.SCBrawlLegion read_legion = Read(current_legion, reader);
                    ProtoBuf.ProtoReader.EndSubItem(legion_token, reader);
                    if(read_legion != null) target.legion = read_legion;
					continue;
				}
			default: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlReform_0x149(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlReform_0x149(), reader);
		return obj;
    }
    /// <summary>
    /// Same shape as the reform message: an always-written boolean under field 1 and an optional
    /// nested exchange message under field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlHeatening_0x14a obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(game. net. data .StoC.SCBrawlHeatening_0x14a)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCBrawlHeatening_0x14a), obj.GetType());
        bool obj_state = obj.state;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj_state, writer);
        game.net.data.StoC.ExchangeParam obj_exchange = obj.exchange;
		if (obj_exchange != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken exchange_token = ProtoBuf.ProtoWriter.StartSubItem(obj_exchange, writer);
            Write(obj_exchange, writer);
			ProtoBuf.ProtoWriter.EndSubItem(exchange_token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 as a boolean and merges field 2 into the existing exchange. Other numbers go
	/// to extension data.
	/// </summary>
	private static game.net.data.StoC.SCBrawlHeatening_0x14a Read(game.net.data.StoC.SCBrawlHeatening_0x14a obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlHeatening_0x14a(), reader);
					obj.state = reader.ReadBoolean();
					continue;
				}
			case 2: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlHeatening_0x14a(), reader);
                    game.net.data.StoC.SCBrawlHeatening_0x14a target = obj;
                    game.net.data.StoC.ExchangeParam current_exchange = obj.exchange;
                    ProtoBuf.SubItemToken exchange_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.ExchangeParam read_exchange = Read(current_exchange, reader);
                    ProtoBuf.ProtoReader.EndSubItem(exchange_token, reader);
                    // A null result leaves the previous exchange in place rather than clearing it.
                    if(read_exchange != null) target.exchange = read_exchange;
					continue;
				}
			default: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlHeatening_0x14a(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlHeatening_0x14a(), reader);
		return obj;
    }
    /// <summary>
    /// Writes two scalars with no nested messages: id as an unsigned 64-bit varint under field 1
    /// and special as a boolean under field 2. Both are always written.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlHearteningEffect_0x14b obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(game. net. data .StoC.SCBrawlHearteningEffect_0x14b)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCBrawlHearteningEffect_0x14b), obj.GetType());
        ulong obj_id = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// As a varint, id takes one byte per seven bits of value; for example, id 300 is written
		// as two bytes and id 5 as one.
		ProtoBuf.ProtoWriter.WriteUInt64(obj_id, writer);
        bool obj_special = obj.special;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj_special, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Scalar fields are read directly into obj; a field absent from the stream keeps its current
	/// value, which is the default on a newly created instance.
	/// </summary>
	private static game.net.data.StoC.SCBrawlHearteningEffect_0x14b Read(game.net.data.StoC.SCBrawlHearteningEffect_0x14b obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlHearteningEffect_0x14b(), reader);
					// ReadUInt64 accepts the full unsigned range, matching the WriteUInt64 used
					// for this field.
					obj.id = reader.ReadUInt64();
					continue;
				}
			case 2: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlHearteningEffect_0x14b(), reader);
					obj.special = reader.ReadBoolean();
					continue;
				}
			default: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlHearteningEffect_0x14b(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlHearteningEffect_0x14b(), reader);
		return obj;
    }
    /// <summary>
    /// Only one field: the boolean state under field 1, always written, followed by any stored
    /// unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlSpecial_0x14c obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(game. net. data .StoC.SCBrawlSpecial_0x14c)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCBrawlSpecial_0x14c), obj.GetType());
        bool obj_state = obj.state;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj_state, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 sets state; every other field number is kept as extension data, so nothing in the
	/// stream is lost.
	/// </summary>
	private static game.net.data.StoC.SCBrawlSpecial_0x14c Read(game.net.data.StoC.SCBrawlSpecial_0x14c obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlSpecial_0x14c(), reader);
					obj.state = reader.ReadBoolean();
					continue;
				}
			default: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlSpecial_0x14c(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlSpecial_0x14c(), reader);
		return obj;
    }
    /// <summary>
    /// The message carries only a repeated list of nested ranker entries under field 1, each
    /// written as its own length-delimited item.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBrawlState_0x14d obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(game. net. data .StoC.SCBrawlState_0x14d)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCBrawlState_0x14d), obj.GetType());
        System.Collections.Generic.List<game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker> obj_ranker = obj.ranker;
		if (obj_ranker != null) {
			System.Collections.Generic.List<game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker> tmp_ranker = obj_ranker;
			// Entries are written in list order, and the Read below appends them in stream order,
			// so order is kept across a round trip.
			foreach (game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker ranker in tmp_ranker) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken ranker_token = ProtoBuf.ProtoWriter.StartSubItem(ranker, writer);
				Write(ranker, writer);
				ProtoBuf.ProtoWriter.EndSubItem(ranker_token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads repeated field 1 into a ranker list, draining consecutive entries in one pass of the
	/// do/while.
	/// </summary>
	private static game.net.data.StoC.SCBrawlState_0x14d Read(game.net.data.StoC.SCBrawlState_0x14d obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlState_0x14d(), reader);
                    System.Collections.Generic.List<game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker> obj_ranker = obj.ranker;
					if (obj_ranker == null) obj_ranker = new System.Collections.Generic.List<game. net. data .StoC.SCBrawlState_0x14d.BrawlRanker>();
					// Records field 1 so TryReadFieldHeader stops as soon as a different field
					// number, or the end of the message, comes next.
					int num_ranker = reader.FieldNumber;
					do {
                        System.Collections.Generic.List<game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker> target_list = obj_ranker;
                        ProtoBuf.SubItemToken ranker_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each ranker is read from a null seed, so every entry becomes a separate
                        // new instance.
                        game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker ranker_item = Read((game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(ranker_token, reader);
                        target_list.Add(ranker_item);
					} while (reader.TryReadFieldHeader(num_ranker));
					continue;
				}
			default: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlState_0x14d(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCBrawlState_0x14d(), reader);
		return obj;
    }
    /// <summary>
    /// Writes each event state as a separate field-1 nested message; a null or empty events list
    /// produces no fields except extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEvent_0x14e obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(game. net. data .StoC.SCEvent_0x14e)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCEvent_0x14e), obj.GetType());
        System.Collections.Generic.List<game.net.data.StoC.SCEvent_0x14e.EventState> obj_events = obj.events;
		if (obj_events != null) {
			System.Collections.Generic.List<game.net.data.StoC.SCEvent_0x14e.EventState> tmp_events = obj_events;
			foreach (game.net.data.StoC.SCEvent_0x14e.EventState events in tmp_events) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken events_token = ProtoBuf.ProtoWriter.StartSubItem(events, writer);
				Write(events, writer);
				ProtoBuf.ProtoWriter.EndSubItem(events_token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads repeated field 1, appending one event state per occurrence. A run of field-1 headers
	/// is drained in a single do/while.
	/// </summary>
	private static game.net.data.StoC.SCEvent_0x14e Read(game.net.data.StoC.SCEvent_0x14e obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCEvent_0x14e(), reader);
                    System.Collections.Generic.List<game.net.data.StoC.SCEvent_0x14e.EventState> obj_events = obj.events;
					if (obj_events == null) obj_events = new System.Collections.Generic.List<game. net. data .StoC.SCEvent_0x14e.EventState>();
					int num_events = reader.FieldNumber;
					do {
                        System.Collections.Generic.List<game.net.data.StoC.SCEvent_0x14e.EventState> target_list = obj_events;
                        ProtoBuf.SubItemToken events_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is read with a null seed, so every entry is built fresh
                        // rather than merged into an earlier one.
                        game.net.data.StoC.SCEvent_0x14e.EventState event_item = Read((game.net.data.StoC.SCEvent_0x14e.EventState) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(events_token, reader);
                        target_list.Add(event_item);
					} while (reader.TryReadFieldHeader(num_events));
					continue;
				}
			default: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCEvent_0x14e(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCEvent_0x14e(), reader);
		return obj;
    }
    /// <summary>
    /// A single always-written boolean under field 1, then any stored unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAuto_0x14f obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(game. net. data .StoC.SCAuto_0x14f)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCAuto_0x14f), obj.GetType());
        bool obj_state = obj.state;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj_state, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into state and stores every other field as extension data. An empty stream
	/// returns a new default instance.
	/// </summary>
	private static game.net.data.StoC.SCAuto_0x14f Read(game.net.data.StoC.SCAuto_0x14f obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCAuto_0x14f(), reader);
					obj.state = reader.ReadBoolean();
					continue;
				}
			default: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCAuto_0x14f(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCAuto_0x14f(), reader);
		return obj;
    }
    /// <summary>
    /// Writes three fields in order: the state boolean, cost as an unsigned 32-bit varint, and one
    /// nested treasure message per bonus entry under field 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventMiss_0x150 obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(game. net. data .StoC.SCEventMiss_0x150)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCEventMiss_0x150), obj.GetType());
        bool obj_state = obj.state;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj_state, writer);
        uint obj_cost = obj.cost;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		// Cost is written even when it is 0, taking one header byte and one value byte.
		ProtoBuf.ProtoWriter.WriteUInt32(obj_cost, writer);
        System.Collections.Generic.List<game.net.data.StoC.Treasure> obj_bonus = obj.bonus;
		if (obj_bonus != null) {
			System.Collections.Generic.List<game.net.data.StoC.Treasure> tmp_bonus = obj_bonus;
			foreach (game.net.data.StoC.Treasure bonus in tmp_bonus) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken bonus_token = ProtoBuf.ProtoWriter.StartSubItem(bonus, writer);
				Write(bonus, writer);
				ProtoBuf.ProtoWriter.EndSubItem(bonus_token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the Write above: field 1 is the boolean, field 2 the uint32 cost, and field 3 the
	/// repeated treasure entries.
	/// </summary>
	private static game.net.data.StoC.SCEventMiss_0x150 Read(game.net.data.StoC.SCEventMiss_0x150 obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCEventMiss_0x150(), reader);
					obj.state = reader.ReadBoolean();
					continue;
				}
			case 2: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCEventMiss_0x150(), reader);
					// Like state, cost is overwritten by each occurrence, so a duplicated field 2
					// keeps only the last value.
					obj.cost = reader.ReadUInt32();
					continue;
				}
			case 3: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCEventMiss_0x150(), reader);
                    System.Collections.Generic.List<game.net.data.StoC.Treasure> obj_bonus = obj.bonus;
					if (obj_bonus == null) obj_bonus = new System.Collections.Generic.List<game. net. data .StoC.Treasure>();
					// Saves 3 so consecutive bonus headers are read in one pass. For example, four
					// field-3 items in a row add four treasures before control returns to the
					// outer loop.
					int num_bonus = reader.FieldNumber;
					do {
                        System.Collections.Generic.List<game.net.data.StoC.Treasure> target_list = obj_bonus;
                        ProtoBuf.SubItemToken bonus_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.Treasure bonus_item = Read((game.net.data.StoC.Treasure) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(bonus_token, reader);
                        target_list.Add(bonus_item);
					} while (reader.TryReadFieldHeader(num_bonus));
					continue;
				}
			default: {
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCEventMiss_0x150(), reader);
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game. net. data .StoC.SCEventMiss_0x150(), reader);
		return obj;
    }
    /// <summary>
    /// Same layout as the previous message, with an extra unsigned 32-bit field 4 written after all
    /// the bonus entries.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEventGetMiss_0x151 obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(game. net. data .StoC.SCEventGetMiss_0x151)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game. net. data .StoC.SCEventGetMiss_0x151), obj.GetType());
        bool obj_state = obj.state;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj_state, writer);
        uint obj_cost = obj.cost;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(obj_cost, writer);
        System.Collections.Generic.List<game.net.data.StoC.Treasure> obj_bonus = obj.bonus;
		if (obj_bonus != null) {
			System.Collections.Generic.List<game.net.data.StoC.Treasure> tmp_bonus = obj_bonus;
			foreach (game.net.data.StoC.Treasure bonus in tmp_bonus) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken bonus_token = ProtoBuf.ProtoWriter.StartSubItem(bonus, writer);
				Write(bonus, writer);
				ProtoBuf.ProtoWriter.EndSubItem(bonus_token, writer);
			}
		}
        // new_refresh_miss is written unconditionally after the repeated field 3, so field 4
        // always comes last before the extension data.
        uint obj_new_refresh_miss = obj.new_refresh_miss;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(obj_new_refresh_miss, writer);
		// Unknown fields kept on obj are appended after field 4, so they follow every mapped field
		// in the output.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
