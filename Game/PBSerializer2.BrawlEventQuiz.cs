/*
 * Converts client-to-server brawl, event, quiz and related request messages to and from the
 * protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader directly. Each Write
 * first rejects any object whose runtime type is not exactly the message type. It then emits the
 * known fields by field number and finishes by re-emitting stored unknown fields. Each Read loops
 * over field headers until the reader reports 0, creates the message lazily on the first header it
 * sees, and files unrecognised field numbers into extension data. Read may be handed an existing
 * instance to merge into, and it returns a new empty instance when the input holds no fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class PBSerializer2 : TypeModel
{
	/// <summary>
	/// Fills the round field of a refresh request, merging into value when one is passed, otherwise
	/// into a fresh instance.
	/// </summary>
	private static global::game.net.data.CtoS.CSBrawlRefresh_0x143 Read(global::game.net.data.CtoS.CSBrawlRefresh_0x143 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
		// consumes exactly one message's fields and no more.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// The instance is built only once a field is actually present, and NoteObject
				// registers it with the reader immediately after construction, before any field is
				// assigned.
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSBrawlRefresh_0x143();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// When field 1 arrives as a plain varint, this hint makes the reader decode it as
				// zigzag, so wire value 1 yields round -1 and wire value 2 yields round 1; a
				// writer that emits round as an ordinary varint would be read differently.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				value.round = source.ReadInt32();
				break;
			default:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSBrawlRefresh_0x143();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Unrecognised field numbers are kept in the message's extension data rather than
				// dropped, so a later Write of the same object can emit them again.
				source.AppendExtensionData(value);
				break;
			}
		}
		// An input with no fields at all leaves value null here, so this creates an empty instance
		// and Read never returns null.
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSBrawlRefresh_0x143();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// The leave request has no known fields, so all it writes is whatever extension data the
	/// object carries; a freshly built instance serializes to zero bytes.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSBrawlLeave_0x144 obj, global::ProtoBuf.ProtoWriter dest)
	{
		// This is an exact type comparison, so a derived instance throws here instead of being
		// written as the base message and losing its extra state.
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSBrawlLeave_0x144))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSBrawlLeave_0x144), obj.GetType());
		}
		// Written after the known fields, so any unknown fields captured by Read follow the
		// declared ones on the wire.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// With no known fields, every header read here is routed into extension data; the pattern is
	/// the same as the other field-less readers below.
	/// </summary>
	private static global::game.net.data.CtoS.CSBrawlLeave_0x144 Read(global::game.net.data.CtoS.CSBrawlLeave_0x144 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new global::game.net.data.CtoS.CSBrawlLeave_0x144();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSBrawlLeave_0x144();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes each id as its own field-1 record in unpacked form, followed by pos as field 2.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSBrawlCheckLegion_0x146 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSBrawlCheckLegion_0x146))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSBrawlCheckLegion_0x146), obj.GetType());
		}
		global::System.Collections.Generic.List<ulong> id = obj.id;
		// A null id list writes nothing for field 1, and an empty list writes nothing either, so
		// the reader cannot tell the two apart.
		if (id != null)
		{
			global::System.Collections.Generic.List<ulong> list = id;
			using (global::System.Collections.Generic.List<ulong>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ulong current = enumerator.Current;
					// Each element gets its own header, so ids [5, 7] produce the bytes 08 05 08
					// 07 instead of a single packed block.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteUInt64(current, dest);
				}
			}
		}
		uint pos = obj.pos;
		// pos is written even when it is 0, yielding 10 00 (header byte (2<<3)|0 = 0x10), so the
		// field is always present on the wire.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(pos, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Accepts field 1 in either unpacked or packed encoding, reads pos from field 2, and keeps any
	/// other field as extension data.
	/// </summary>
	private static global::game.net.data.CtoS.CSBrawlCheckLegion_0x146 Read(global::game.net.data.CtoS.CSBrawlCheckLegion_0x146 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSBrawlCheckLegion_0x146();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// The values read below are appended to this local list, which starts from the
				// instance's current id list when that list is non-null.
				global::System.Collections.Generic.List<ulong> list = value.id;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<ulong>();
				}
				// Any wire type other than String means the elements arrive one per field-1
				// record, as Write emits them.
				if (source.WireType != global::ProtoBuf.WireType.String)
				{
					int num = source.FieldNumber;
					// The header for the first element has already been consumed, so the do-while
					// reads it first. TryReadFieldHeader(num) then keeps pulling immediately
					// following records that carry the same field number, so a run of repeats is
					// read in one pass.
					do
					{
						list.Add(source.ReadUInt64());
					}
					while (source.TryReadFieldHeader(num));
				}
				else
				{
					// A String wire type marks the packed form: one length-delimited block holding
					// consecutive varints, read until HasSubValue reports the block is exhausted.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list.Add(source.ReadUInt64());
					}
					// EndSubItem must pair with StartSubItem so the reader resumes after the
					// packed block; skipping it would leave the reader positioned inside the
					// block.
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				break;
			}
			case 2:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSBrawlCheckLegion_0x146();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// A repeated field 2 simply overwrites pos, so the last occurrence in the stream
				// wins.
				value.pos = source.ReadUInt32();
				break;
			default:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSBrawlCheckLegion_0x146();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSBrawlCheckLegion_0x146();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// The reform request carries no declared fields, only pass-through extension data.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSBrawlReform_0x149 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSBrawlReform_0x149))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSBrawlReform_0x149), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Every field here is unknown, so each goes to extension data, and an empty input yields a
	/// blank instance.
	/// </summary>
	private static global::game.net.data.CtoS.CSBrawlReform_0x149 Read(global::game.net.data.CtoS.CSBrawlReform_0x149 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new global::game.net.data.CtoS.CSBrawlReform_0x149();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSBrawlReform_0x149();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Always writes isgold as field 1, including false, so a default instance produces 08 00 and
	/// true produces 08 01.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSBrawlHeatening_0x14a obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSBrawlHeatening_0x14a))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSBrawlHeatening_0x14a), obj.GetType());
		}
		bool isgold = obj.isgold;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Booleans go out as a varint 0 or 1 under the Variant header written just above.
		global::ProtoBuf.ProtoWriter.WriteBoolean(isgold, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static global::game.net.data.CtoS.CSBrawlHeatening_0x14a Read(global::game.net.data.CtoS.CSBrawlHeatening_0x14a value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSBrawlHeatening_0x14a();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Reads the varint back as a boolean and overwrites any value already set on a
				// merged instance.
				value.isgold = source.ReadBoolean();
				break;
			default:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSBrawlHeatening_0x14a();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSBrawlHeatening_0x14a();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// The special request has no declared fields, so Write emits only stored extension data.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSBrawlSpecial_0x14c obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSBrawlSpecial_0x14c))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSBrawlSpecial_0x14c), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// All headers fall through to extension data, matching the other field-less message readers.
	/// </summary>
	private static global::game.net.data.CtoS.CSBrawlSpecial_0x14c Read(global::game.net.data.CtoS.CSBrawlSpecial_0x14c value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new global::game.net.data.CtoS.CSBrawlSpecial_0x14c();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSBrawlSpecial_0x14c();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// The state request likewise serializes only its extension data.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSBrawlState_0x14d obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSBrawlState_0x14d))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSBrawlState_0x14d), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// No known fields, so every header is preserved as extension data.
	/// </summary>
	private static global::game.net.data.CtoS.CSBrawlState_0x14d Read(global::game.net.data.CtoS.CSBrawlState_0x14d value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new global::game.net.data.CtoS.CSBrawlState_0x14d();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSBrawlState_0x14d();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// The event request has no declared fields; a default instance writes nothing.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSEvent_0x14e obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSEvent_0x14e))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSEvent_0x14e), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Field-less reader: each header goes to extension data, and the result is non-null even for
	/// empty input.
	/// </summary>
	private static global::game.net.data.CtoS.CSEvent_0x14e Read(global::game.net.data.CtoS.CSEvent_0x14e value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new global::game.net.data.CtoS.CSEvent_0x14e();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSEvent_0x14e();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes eventid as field 1, then autolevel as field 2, both unconditionally and as unsigned
	/// varints.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSAuto_0x14f obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSAuto_0x14f))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSAuto_0x14f), obj.GetType());
		}
		uint eventid = obj.eventid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Unsigned varints use 7 bits per byte, so eventid 300 encodes as AC 02 after the 08
		// header, and small ids below 128 take a single byte.
		global::ProtoBuf.ProtoWriter.WriteUInt32(eventid, dest);
		uint autolevel = obj.autolevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(autolevel, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Fields may arrive in any order; each case assigns its own property, and unknown numbers go
	/// to extension data.
	/// </summary>
	private static global::game.net.data.CtoS.CSAuto_0x14f Read(global::game.net.data.CtoS.CSAuto_0x14f value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSAuto_0x14f();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// A second occurrence of field 1 replaces the earlier eventid rather than being
				// rejected.
				value.eventid = source.ReadUInt32();
				break;
			case 2:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSAuto_0x14f();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.autolevel = source.ReadUInt32();
				break;
			default:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSAuto_0x14f();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSAuto_0x14f();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes only eventid as field 1, always emitted even when zero.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSEventMiss_0x150 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSEventMiss_0x150))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSEventMiss_0x150), obj.GetType());
		}
		uint eventid = obj.eventid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(eventid, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads eventid from field 1, and any other field number is kept as extension data.
	/// </summary>
	private static global::game.net.data.CtoS.CSEventMiss_0x150 Read(global::game.net.data.CtoS.CSEventMiss_0x150 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSEventMiss_0x150();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.eventid = source.ReadUInt32();
				break;
			default:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSEventMiss_0x150();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSEventMiss_0x150();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Same single-field shape as the event-miss request: eventid is written unconditionally as
	/// field 1.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSEventGetMiss_0x151 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSEventGetMiss_0x151))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSEventGetMiss_0x151), obj.GetType());
		}
		uint eventid = obj.eventid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(eventid, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads eventid from field 1 and preserves unrecognised fields.
	/// </summary>
	private static global::game.net.data.CtoS.CSEventGetMiss_0x151 Read(global::game.net.data.CtoS.CSEventGetMiss_0x151 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSEventGetMiss_0x151();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.eventid = source.ReadUInt32();
				break;
			default:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSEventGetMiss_0x151();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSEventGetMiss_0x151();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes armyid as field 1 and skillid as field 2; a zero value is still emitted, so both
	/// fields are always present.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSCustomMainChar_0x152 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSCustomMainChar_0x152))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCustomMainChar_0x152), obj.GetType());
		}
		uint armyid = obj.armyid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(armyid, dest);
		uint skillid = obj.skillid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(skillid, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Assigns armyid and skillid from fields 1 and 2 in whatever order they arrive, with later
	/// duplicates overwriting earlier ones.
	/// </summary>
	private static global::game.net.data.CtoS.CSCustomMainChar_0x152 Read(global::game.net.data.CtoS.CSCustomMainChar_0x152 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSCustomMainChar_0x152();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.armyid = source.ReadUInt32();
				break;
			case 2:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSCustomMainChar_0x152();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.skillid = source.ReadUInt32();
				break;
			default:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSCustomMainChar_0x152();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSCustomMainChar_0x152();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// rate is written as an unsigned varint under field 1, so any uint value up to 4294967295
	/// round-trips, in at most five varint bytes.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSQuizBonusRate_0x153 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSQuizBonusRate_0x153))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSQuizBonusRate_0x153), obj.GetType());
		}
		uint rate = obj.rate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(rate, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads rate from field 1; any other field number becomes extension data.
	/// </summary>
	private static global::game.net.data.CtoS.CSQuizBonusRate_0x153 Read(global::game.net.data.CtoS.CSQuizBonusRate_0x153 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSQuizBonusRate_0x153();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.rate = source.ReadUInt32();
				break;
			default:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSQuizBonusRate_0x153();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSQuizBonusRate_0x153();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// The rank-up request has no declared fields and writes only extension data.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSQuizRankup_0x154 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSQuizRankup_0x154))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSQuizRankup_0x154), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Every header is unknown here and is stored as extension data.
	/// </summary>
	private static global::game.net.data.CtoS.CSQuizRankup_0x154 Read(global::game.net.data.CtoS.CSQuizRankup_0x154 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new global::game.net.data.CtoS.CSQuizRankup_0x154();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSQuizRankup_0x154();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// The filter request likewise serializes only stored extension data.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSQuizFilter_0x155 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSQuizFilter_0x155))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSQuizFilter_0x155), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// No known fields; each header is kept as extension data, and an empty input still returns an
	/// instance.
	/// </summary>
	private static global::game.net.data.CtoS.CSQuizFilter_0x155 Read(global::game.net.data.CtoS.CSQuizFilter_0x155 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new global::game.net.data.CtoS.CSQuizFilter_0x155();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSQuizFilter_0x155();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes type as field 1, then newid as field 2, both always emitted as unsigned varints.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSOldgen_0x156 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSOldgen_0x156))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSOldgen_0x156), obj.GetType());
		}
		uint type = obj.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(type, dest);
		uint newid = obj.newid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(newid, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Assigns type and newid from fields 1 and 2 and keeps unknown fields, with the last duplicate
	/// of a field winning.
	/// </summary>
	private static global::game.net.data.CtoS.CSOldgen_0x156 Read(global::game.net.data.CtoS.CSOldgen_0x156 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSOldgen_0x156();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.type = source.ReadUInt32();
				break;
			case 2:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSOldgen_0x156();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.newid = source.ReadUInt32();
				break;
			default:
				if (value == null)
				{
					value = new global::game.net.data.CtoS.CSOldgen_0x156();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSOldgen_0x156();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// The summon request has no declared fields, so a default instance writes zero bytes.
	/// </summary>
	private static void Write(global::game.net.data.CtoS.CSTreeSummon_0x158 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::game.net.data.CtoS.CSTreeSummon_0x158))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSTreeSummon_0x158), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// All headers are routed into extension data, and an input with no fields yields an empty new
	/// instance.
	/// </summary>
	private static global::game.net.data.CtoS.CSTreeSummon_0x158 Read(global::game.net.data.CtoS.CSTreeSummon_0x158 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new global::game.net.data.CtoS.CSTreeSummon_0x158();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new global::game.net.data.CtoS.CSTreeSummon_0x158();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
