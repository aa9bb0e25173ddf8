/*
 * Hand-coded protobuf-net serializers for a set of client-to-server message classes, with one
 * Write and one Read method per class. Each Write first rejects any object whose runtime type is
 * not exactly the declared class. It then writes the known fields in ascending field-number order
 * and finishes by re-emitting any unknown fields kept on the instance. Each Read loops over field
 * headers until the end of the message, creating the instance only when it is first needed. It
 * assigns fields in whatever order they arrive and stores unrecognised fields as extension data,
 * so a Read followed by a Write keeps fields this code does not know about.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer2 : TypeModel
{
	/// <summary>
	/// Writes a single field: id goes to field 1 as a varint. The value is written even when it is
	/// zero, so an id of 0 still costs two bytes (0x08 0x00) on the wire.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingMonsterClear_0x48E instance, ProtoWriter protoWriter)
	{
		// An exact type comparison, not "is", so a subclass is refused here instead of being
		// serialized with only the base class's fields.
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBuildingMonsterClear_0x48E))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingMonsterClear_0x48E), instance.GetType());
		}
		uint id = instance.id;
		// The key byte is (field number << 3) | wire type. For field 1 with Variant (0), that is
		// 0x08.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		// A uint takes one to five varint bytes. For example, 5 is written as 0x05, while 300 is
		// written as 0xAC 0x02.
		ProtoWriter.WriteUInt32(id, protoWriter);
		// Must come after the known fields. It writes back the unrecognised fields that Read
		// stored on the instance, which preserves data from newer senders through a round trip.
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Fills the given instance in place when one is passed, so fields absent from the stream keep
	/// their earlier values. When null is passed, a new object is created on the first field or at
	/// the end.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingMonsterClear_0x48E Read(game.net.data.CtoS.CSBuildingMonsterClear_0x48E instance, ProtoReader protoReader)
	{
		while (true)
		{
			// ReadFieldHeader returns the next field number and leaves its wire type on the reader
			// for the following Read call. It returns 0 or less when the message or group ends,
			// which is the only way out of this loop.
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				// The object is created and registered with NoteObject before its fields are
				// assigned. This lets the reader track the instance as soon as it exists.
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingMonsterClear_0x48E();
					ProtoReader.NoteObject(instance, protoReader);
				}
				// A repeated field 1 simply overwrites the earlier value, so the last occurrence
				// in the stream wins.
				instance.id = protoReader.ReadUInt32();
			}
			else
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingMonsterClear_0x48E();
					ProtoReader.NoteObject(instance, protoReader);
				}
				// Any field number other than 1 is copied, with its wire type and payload, into
				// the instance's extension data. It is not skipped.
				protoReader.AppendExtensionData(instance);
			}
		}
		// An empty message (no field headers at all) still returns a new default instance rather
		// than null.
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSBuildingMonsterClear_0x48E();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Same single-field layout as the previous message: field 1 holds id as a varint (key 0x08),
	/// always written and followed by the extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingAreaUnlock_0x48F instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBuildingAreaUnlock_0x48F))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingAreaUnlock_0x48F), instance.GetType());
		}
		uint id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(id, protoWriter);
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Uses the same merge-and-lazy-create loop as the other Read methods. Only field 1 is
	/// recognised, and all other fields go to extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingAreaUnlock_0x48F Read(game.net.data.CtoS.CSBuildingAreaUnlock_0x48F instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingAreaUnlock_0x48F();
					ProtoReader.NoteObject(instance, protoReader);
				}
				instance.id = protoReader.ReadUInt32();
			}
			else
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingAreaUnlock_0x48F();
					ProtoReader.NoteObject(instance, protoReader);
				}
				protoReader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSBuildingAreaUnlock_0x48F();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Writes id as field 1, a varint, with no check for zero or any default value.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingAccelerate_0x490 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBuildingAccelerate_0x490))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingAccelerate_0x490), instance.GetType());
		}
		uint id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(id, protoWriter);
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Field 1 sets id, and anything else is kept as extension data. With no input, the result is a
	/// fresh default instance.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingAccelerate_0x490 Read(game.net.data.CtoS.CSBuildingAccelerate_0x490 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingAccelerate_0x490();
					ProtoReader.NoteObject(instance, protoReader);
				}
				instance.id = protoReader.ReadUInt32();
			}
			else
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingAccelerate_0x490();
					ProtoReader.NoteObject(instance, protoReader);
				}
				protoReader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSBuildingAccelerate_0x490();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Writes three fields in order. The keys are 0x08 (idfriend, 64-bit varint), 0x10
	/// (building_id) and 0x18 (interact_mode). All three are emitted even when they are zero.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingInteract_0x491 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBuildingInteract_0x491))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingInteract_0x491), instance.GetType());
		}
		ulong idfriend = instance.idfriend;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		// WriteUInt64 can take up to ten varint bytes, so idfriend may need twice the space of the
		// uint fields.
		ProtoWriter.WriteUInt64(idfriend, protoWriter);
		uint building_id = instance.building_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(building_id, protoWriter);
		uint interact_mode = instance.interact_mode;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(interact_mode, protoWriter);
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Fields are matched by number, not position, so a stream carrying field 3 before field 1
	/// still fills both. The continue statements return to the header read after each known field.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingInteract_0x491 Read(game.net.data.CtoS.CSBuildingInteract_0x491 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingInteract_0x491();
					ProtoReader.NoteObject(instance, protoReader);
				}
				// Field 1 is read as 64 bits, matching WriteUInt64 on the writing side.
				instance.idfriend = protoReader.ReadUInt64();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingInteract_0x491();
					ProtoReader.NoteObject(instance, protoReader);
				}
				instance.building_id = protoReader.ReadUInt32();
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingInteract_0x491();
					ProtoReader.NoteObject(instance, protoReader);
				}
				instance.interact_mode = protoReader.ReadUInt32();
				continue;
			}
			// Reached only for field numbers other than 1, 2 and 3. These are stored as extension
			// data, so a later Write puts them back.
			if (instance == null)
			{
				instance = new game.net.data.CtoS.CSBuildingInteract_0x491();
				ProtoReader.NoteObject(instance, protoReader);
			}
			protoReader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSBuildingInteract_0x491();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// This message declares no fields, so the only bytes written are the ones from
	/// earlier-captured extension data. A freshly built instance serializes to zero bytes.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSDemonBattle_0x492 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSDemonBattle_0x492))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDemonBattle_0x492), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Because no field numbers are recognised, every incoming field goes to extension data. An
	/// empty input yields a new default instance.
	/// </summary>
	private static game.net.data.CtoS.CSDemonBattle_0x492 Read(game.net.data.CtoS.CSDemonBattle_0x492 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			// Creates the instance on the first field of any number, because even unknown fields
			// need an object to hold them.
			if (instance == null)
			{
				instance = new game.net.data.CtoS.CSDemonBattle_0x492();
				ProtoReader.NoteObject(instance, protoReader);
			}
			protoReader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSDemonBattle_0x492();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Also field-less. Output is only the stored extension data, which is empty for a new
	/// instance.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSDemonClear_0x493 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSDemonClear_0x493))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDemonClear_0x493), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Mirrors the other field-less reader: everything read is kept as extension data, and the loop
	/// ends on a header of 0 or less.
	/// </summary>
	private static game.net.data.CtoS.CSDemonClear_0x493 Read(game.net.data.CtoS.CSDemonClear_0x493 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (instance == null)
			{
				instance = new game.net.data.CtoS.CSDemonClear_0x493();
				ProtoReader.NoteObject(instance, protoReader);
			}
			protoReader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSDemonClear_0x493();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Three uint varints are written in field order: id (key 0x08), idproduct (0x10) and
	/// batch_times (0x18). For example, batch_times = 3 adds the bytes 0x18 0x03.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingProduceBatch_0x494 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBuildingProduceBatch_0x494))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingProduceBatch_0x494), instance.GetType());
		}
		uint id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(id, protoWriter);
		uint idproduct = instance.idproduct;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(idproduct, protoWriter);
		uint batch_times = instance.batch_times;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(batch_times, protoWriter);
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Each of fields 1–3 overwrites its property and loops back. Any other number falls through to
	/// extension data below.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingProduceBatch_0x494 Read(game.net.data.CtoS.CSBuildingProduceBatch_0x494 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingProduceBatch_0x494();
					ProtoReader.NoteObject(instance, protoReader);
				}
				instance.id = protoReader.ReadUInt32();
				continue;
			}
			if (num == 2)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingProduceBatch_0x494();
					ProtoReader.NoteObject(instance, protoReader);
				}
				instance.idproduct = protoReader.ReadUInt32();
				continue;
			}
			if (num == 3)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingProduceBatch_0x494();
					ProtoReader.NoteObject(instance, protoReader);
				}
				instance.batch_times = protoReader.ReadUInt32();
				continue;
			}
			// Handles every field number outside 1–3 and keeps the original bytes for re-emission
			// by Write.
			if (instance == null)
			{
				instance = new game.net.data.CtoS.CSBuildingProduceBatch_0x494();
				ProtoReader.NoteObject(instance, protoReader);
			}
			protoReader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSBuildingProduceBatch_0x494();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// The bool goes out as a Variant field, so true becomes 0x08 0x01 and false becomes 0x08 0x00.
	/// False is still written, not omitted.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingImmediate_0x495 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBuildingImmediate_0x495))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingImmediate_0x495), instance.GetType());
		}
		bool is_immediate = instance.is_immediate;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteBoolean(is_immediate, protoWriter);
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	private static game.net.data.CtoS.CSBuildingImmediate_0x495 Read(game.net.data.CtoS.CSBuildingImmediate_0x495 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingImmediate_0x495();
					ProtoReader.NoteObject(instance, protoReader);
				}
				// ReadBoolean reads the varint written by WriteBoolean. A later field 1 in the
				// same stream replaces the earlier value.
				instance.is_immediate = protoReader.ReadBoolean();
			}
			else
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBuildingImmediate_0x495();
					ProtoReader.NoteObject(instance, protoReader);
				}
				protoReader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSBuildingImmediate_0x495();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 is an optional string and field 2 is a uint that is always written. A null type
	/// leaves field 1 out entirely.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBonusRemove_0x4A0 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBonusRemove_0x4A0))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBonusRemove_0x4A0), instance.GetType());
		}
		string type = instance.type;
		// Skipping null means the receiver sees field 1 as absent. A null string therefore reads
		// back as whatever default the receiving object already holds.
		if (type != null)
		{
			// Wire type String is length-delimited (wire type 2), so the key for field 1 is 0x0A,
			// followed by a byte-length varint and the UTF-8 bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			ProtoWriter.WriteString(type, protoWriter);
		}
		// Unlike type, location has no presence check, so 0 is still sent as 0x10 0x00.
		uint location = instance.location;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(location, protoWriter);
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	private static game.net.data.CtoS.CSBonusRemove_0x4A0 Read(game.net.data.CtoS.CSBonusRemove_0x4A0 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBonusRemove_0x4A0();
					ProtoReader.NoteObject(instance, protoReader);
				}
				// The text is assigned only when non-null, so a null result from ReadString leaves
				// any value already on a passed-in instance untouched.
				string text = protoReader.ReadString();
				if (text != null)
				{
					instance.type = text;
				}
			}
			else
			{
				// Field 2 is handled inside the else branch and continues the loop. Any other
				// field number drops through to extension data.
				if (num == 2)
				{
					if (instance == null)
					{
						instance = new game.net.data.CtoS.CSBonusRemove_0x4A0();
						ProtoReader.NoteObject(instance, protoReader);
					}
					instance.location = protoReader.ReadUInt32();
					continue;
				}
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBonusRemove_0x4A0();
					ProtoReader.NoteObject(instance, protoReader);
				}
				protoReader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSBonusRemove_0x4A0();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Has only the optional string field 1 (key 0x0A when present), followed by the extension
	/// data. A null type produces only the extension bytes.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBonusStart_0x4A1 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBonusStart_0x4A1))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBonusStart_0x4A1), instance.GetType());
		}
		string type = instance.type;
		if (type != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			ProtoWriter.WriteString(type, protoWriter);
		}
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Field 1 is read as a string and assigned only when non-null. All other fields are kept as
	/// extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBonusStart_0x4A1 Read(game.net.data.CtoS.CSBonusStart_0x4A1 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBonusStart_0x4A1();
					ProtoReader.NoteObject(instance, protoReader);
				}
				string text = protoReader.ReadString();
				if (text != null)
				{
					instance.type = text;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBonusStart_0x4A1();
					ProtoReader.NoteObject(instance, protoReader);
				}
				protoReader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSBonusStart_0x4A1();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Same shape as the previous writer: an optional length-delimited type on field 1, then the
	/// extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBonusFilter_0x4A2 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBonusFilter_0x4A2))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBonusFilter_0x4A2), instance.GetType());
		}
		string type = instance.type;
		if (type != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			ProtoWriter.WriteString(type, protoWriter);
		}
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Reads field 1 into type with the same null guard. Every other field number is preserved for
	/// a later Write.
	/// </summary>
	private static game.net.data.CtoS.CSBonusFilter_0x4A2 Read(game.net.data.CtoS.CSBonusFilter_0x4A2 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBonusFilter_0x4A2();
					ProtoReader.NoteObject(instance, protoReader);
				}
				string text = protoReader.ReadString();
				if (text != null)
				{
					instance.type = text;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSBonusFilter_0x4A2();
					ProtoReader.NoteObject(instance, protoReader);
				}
				protoReader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSBonusFilter_0x4A2();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// No declared fields, so Write emits only the previously captured extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGodEnter_0x4B0 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSGodEnter_0x4B0))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGodEnter_0x4B0), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Every incoming field becomes extension data, and an empty stream still produces a new
	/// instance.
	/// </summary>
	private static game.net.data.CtoS.CSGodEnter_0x4B0 Read(game.net.data.CtoS.CSGodEnter_0x4B0 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (instance == null)
			{
				instance = new game.net.data.CtoS.CSGodEnter_0x4B0();
				ProtoReader.NoteObject(instance, protoReader);
			}
			protoReader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSGodEnter_0x4B0();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Writes idtroop as field 1 (key 0x08), always, including when it is zero.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGodBattle_0x4B1 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSGodBattle_0x4B1))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGodBattle_0x4B1), instance.GetType());
		}
		uint idtroop = instance.idtroop;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(idtroop, protoWriter);
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Field 1 fills idtroop, with the last occurrence winning. Other fields are appended to
	/// extension data.
	/// </summary>
	private static game.net.data.CtoS.CSGodBattle_0x4B1 Read(game.net.data.CtoS.CSGodBattle_0x4B1 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSGodBattle_0x4B1();
					ProtoReader.NoteObject(instance, protoReader);
				}
				instance.idtroop = protoReader.ReadUInt32();
			}
			else
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSGodBattle_0x4B1();
					ProtoReader.NoteObject(instance, protoReader);
				}
				protoReader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSGodBattle_0x4B1();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Writes harvest_times as a varint on field 1. For example, 10 is emitted as 0x08 0x0A.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGodHarvest_0x4B2 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSGodHarvest_0x4B2))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGodHarvest_0x4B2), instance.GetType());
		}
		uint harvest_times = instance.harvest_times;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt32(harvest_times, protoWriter);
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	/// <summary>
	/// Field 1 sets harvest_times, and any other field is kept. When the instance is passed in,
	/// values not present in the stream are left as they were.
	/// </summary>
	private static game.net.data.CtoS.CSGodHarvest_0x4B2 Read(game.net.data.CtoS.CSGodHarvest_0x4B2 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSGodHarvest_0x4B2();
					ProtoReader.NoteObject(instance, protoReader);
				}
				instance.harvest_times = protoReader.ReadUInt32();
			}
			else
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSGodHarvest_0x4B2();
					ProtoReader.NoteObject(instance, protoReader);
				}
				protoReader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSGodHarvest_0x4B2();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}

	/// <summary>
	/// Writes a single 64-bit id on field 1. Large values can take up to ten varint bytes after the
	/// 0x08 key.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSFriendVisit_0x4C0 instance, ProtoWriter protoWriter)
	{
		if (instance.GetType() != typeof(game.net.data.CtoS.CSFriendVisit_0x4C0))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSFriendVisit_0x4C0), instance.GetType());
		}
		ulong id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteUInt64(id, protoWriter);
		ProtoWriter.AppendExtensionData(instance, protoWriter);
	}

	private static game.net.data.CtoS.CSFriendVisit_0x4C0 Read(game.net.data.CtoS.CSFriendVisit_0x4C0 instance, ProtoReader protoReader)
	{
		while (true)
		{
			int num = protoReader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSFriendVisit_0x4C0();
					ProtoReader.NoteObject(instance, protoReader);
				}
				// ReadUInt64 matches the 64-bit write, so ids above the uint range survive the
				// round trip.
				instance.id = protoReader.ReadUInt64();
			}
			else
			{
				if (instance == null)
				{
					instance = new game.net.data.CtoS.CSFriendVisit_0x4C0();
					ProtoReader.NoteObject(instance, protoReader);
				}
				protoReader.AppendExtensionData(instance);
			}
		}
		// As in every Read here, the method never returns null: an input with no fields yields a
		// new registered default instance.
		if (instance == null)
		{
			instance = new game.net.data.CtoS.CSFriendVisit_0x4C0();
			ProtoReader.NoteObject(instance, protoReader);
		}
		return instance;
	}
}
