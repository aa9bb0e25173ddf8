/*
 * Converts the client-to-server message types of the game.net.data.CtoS namespace to and from the
 * protobuf wire format, using one private static Write and one Read per type on the PBSerializer2
 * type model. Each Write checks that the instance is exactly the declared type, then writes its
 * scalar fields as varints in ascending field-number order, and finally re-emits any unknown
 * fields kept from an earlier read. Each Read loops over field headers until the reader reports
 * the end of the message. It creates the target object lazily when the caller passes null, sends
 * known field numbers to properties and keeps everything else as extension data. The methods share
 * no state: all context travels in the ProtoWriter or ProtoReader passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer2 : TypeModel
{
	/// <summary>
	/// Writes idbeast as field 1 without any default-value check, so a zero is still sent: idbeast
	/// = 0 gives the two bytes 08 00, where 08 is the header (1 &lt;&lt; 3) | 0 for a varint.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSSpiritBeastChange_0x472 value, ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype throw
		// instead of being written with just the base type's fields.
		if (value.GetType() != typeof(game.net.data.CtoS.CSSpiritBeastChange_0x472))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSpiritBeastChange_0x472), value.GetType());
		}
		uint num = value.idbeast;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		// Unknown fields captured by an earlier Read on this instance are written here, after the
		// known ones, so fields this code does not handle survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// value may be null or an existing instance to merge into; when it is non-null, fields present
	/// in the stream overwrite its properties and absent fields keep their current values.
	/// </summary>
	private static game.net.data.CtoS.CSSpiritBeastChange_0x472 Read(game.net.data.CtoS.CSSpiritBeastChange_0x472 value, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop; every real
		// field number is positive.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Any field number other than 1 is kept as extension data on the instance rather than
			// dropped, which is what lets Write send it back out.
			default:
				// The instance is created only when the first field needs it, and NoteObject
				// registers it with the reader before any data is stored on it.
				if (value == null)
				{
					game.net.data.CtoS.CSSpiritBeastChange_0x472 created = new game.net.data.CtoS.CSSpiritBeastChange_0x472();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSSpiritBeastChange_0x472 created = new game.net.data.CtoS.CSSpiritBeastChange_0x472();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// If field 1 appears twice in the stream, the later value overwrites the earlier
				// one.
				value.idbeast = reader.ReadUInt32();
				break;
			}
		}
		// An empty message never enters the loop, so this creates a default instance; the method
		// therefore never returns null.
		if (value == null)
		{
			game.net.data.CtoS.CSSpiritBeastChange_0x472 created = new game.net.data.CtoS.CSSpiritBeastChange_0x472();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// This type has no known fields, so the only output is the extension data the instance holds;
	/// a freshly constructed instance writes zero bytes.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSSpiritLevelUP_0x473 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSSpiritLevelUP_0x473))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSpiritLevelUP_0x473), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// With no known fields there is no switch: every header read, whatever its number, goes to
	/// extension data.
	/// </summary>
	private static game.net.data.CtoS.CSSpiritLevelUP_0x473 Read(game.net.data.CtoS.CSSpiritLevelUP_0x473 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				game.net.data.CtoS.CSSpiritLevelUP_0x473 created = new game.net.data.CtoS.CSSpiritLevelUP_0x473();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			reader.AppendExtensionData(value);
		}
		// A zero-length payload ends here and yields a new default instance.
		if (value == null)
		{
			game.net.data.CtoS.CSSpiritLevelUP_0x473 created = new game.net.data.CtoS.CSSpiritLevelUP_0x473();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Same single-field layout as the idbeast message, with id carried as field 1.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingHarvest_0x482 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingHarvest_0x482))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingHarvest_0x482), value.GetType());
		}
		uint num = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 1 fills id; any other field number is kept as extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingHarvest_0x482 Read(game.net.data.CtoS.CSBuildingHarvest_0x482 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingHarvest_0x482 created = new game.net.data.CtoS.CSBuildingHarvest_0x482();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingHarvest_0x482 created = new game.net.data.CtoS.CSBuildingHarvest_0x482();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.id = reader.ReadUInt32();
				break;
			}
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingHarvest_0x482 created = new game.net.data.CtoS.CSBuildingHarvest_0x482();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes the five properties as fields 1 to 5 in that order. Example: idbuilding 5, idisland
	/// 2, x 10, y 4 and rotation 1 give 08 05 10 02 18 0A 20 04 28 01, each header being the field
	/// number shifted left three bits.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingBuild_0x483 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingBuild_0x483))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingBuild_0x483), value.GetType());
		}
		uint num = value.idbuilding;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		uint num2 = value.idisland;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		uint num3 = value.x;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num3, writer);
		uint num4 = value.y;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num4, writer);
		uint num5 = value.rotation;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num5, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fields are matched by number, not by position, so the stream may list them in any order, and
	/// the descending order of the cases has no effect. A field missing from the stream leaves that
	/// property as the instance already had it.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingBuild_0x483 Read(game.net.data.CtoS.CSBuildingBuild_0x483 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingBuild_0x483 created = new game.net.data.CtoS.CSBuildingBuild_0x483();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 5:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingBuild_0x483 created = new game.net.data.CtoS.CSBuildingBuild_0x483();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Values above 127 take more than one varint byte; a full uint can need up to
				// five, and ReadUInt32 reads all of them.
				value.rotation = reader.ReadUInt32();
				break;
			case 4:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingBuild_0x483 created = new game.net.data.CtoS.CSBuildingBuild_0x483();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.y = reader.ReadUInt32();
				break;
			case 3:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingBuild_0x483 created = new game.net.data.CtoS.CSBuildingBuild_0x483();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.x = reader.ReadUInt32();
				break;
			case 2:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingBuild_0x483 created = new game.net.data.CtoS.CSBuildingBuild_0x483();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.idisland = reader.ReadUInt32();
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingBuild_0x483 created = new game.net.data.CtoS.CSBuildingBuild_0x483();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.idbuilding = reader.ReadUInt32();
				break;
			}
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingBuild_0x483 created = new game.net.data.CtoS.CSBuildingBuild_0x483();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// The wire layout matches CSBuildingBuild_0x483 field for field, except that field 1 comes
	/// from id rather than idbuilding.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingChange_0x484 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingChange_0x484))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingChange_0x484), value.GetType());
		}
		uint num = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		uint num2 = value.idisland;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		uint num3 = value.x;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num3, writer);
		uint num4 = value.y;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num4, writer);
		uint num5 = value.rotation;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num5, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Because the layouts match, bytes written for CSBuildingBuild_0x483 also read here, with
	/// their field 1 landing in id.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingChange_0x484 Read(game.net.data.CtoS.CSBuildingChange_0x484 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingChange_0x484 created = new game.net.data.CtoS.CSBuildingChange_0x484();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 5:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingChange_0x484 created = new game.net.data.CtoS.CSBuildingChange_0x484();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.rotation = reader.ReadUInt32();
				break;
			case 4:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingChange_0x484 created = new game.net.data.CtoS.CSBuildingChange_0x484();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.y = reader.ReadUInt32();
				break;
			case 3:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingChange_0x484 created = new game.net.data.CtoS.CSBuildingChange_0x484();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.x = reader.ReadUInt32();
				break;
			case 2:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingChange_0x484 created = new game.net.data.CtoS.CSBuildingChange_0x484();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.idisland = reader.ReadUInt32();
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingChange_0x484 created = new game.net.data.CtoS.CSBuildingChange_0x484();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.id = reader.ReadUInt32();
				break;
			}
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingChange_0x484 created = new game.net.data.CtoS.CSBuildingChange_0x484();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Sends id together with a boolean written as varint field 2. gathering = true becomes 10 01
	/// and false becomes 10 00, and both values are always written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingGathering_0x485 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingGathering_0x485))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingGathering_0x485), value.GetType());
		}
		uint num = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		bool flag = value.gathering;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static game.net.data.CtoS.CSBuildingGathering_0x485 Read(game.net.data.CtoS.CSBuildingGathering_0x485 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingGathering_0x485 created = new game.net.data.CtoS.CSBuildingGathering_0x485();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 2:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingGathering_0x485 created = new game.net.data.CtoS.CSBuildingGathering_0x485();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Reads the varint written for gathering back as a bool.
				value.gathering = reader.ReadBoolean();
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingGathering_0x485 created = new game.net.data.CtoS.CSBuildingGathering_0x485();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.id = reader.ReadUInt32();
				break;
			}
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingGathering_0x485 created = new game.net.data.CtoS.CSBuildingGathering_0x485();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes id (1), idproduct (2) and is_immediate (3), the last as a boolean varint. With id 4,
	/// idproduct 9 and is_immediate false, the output is 08 04 10 09 18 00.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingProduce_0x486 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingProduce_0x486))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingProduce_0x486), value.GetType());
		}
		uint num = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		uint num2 = value.idproduct;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		bool flag = value.is_immediate;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Because cases are chosen by field number, is_immediate arriving before id still lands in the
	/// right property.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingProduce_0x486 Read(game.net.data.CtoS.CSBuildingProduce_0x486 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingProduce_0x486 created = new game.net.data.CtoS.CSBuildingProduce_0x486();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 3:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingProduce_0x486 created = new game.net.data.CtoS.CSBuildingProduce_0x486();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.is_immediate = reader.ReadBoolean();
				break;
			case 2:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingProduce_0x486 created = new game.net.data.CtoS.CSBuildingProduce_0x486();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.idproduct = reader.ReadUInt32();
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingProduce_0x486 created = new game.net.data.CtoS.CSBuildingProduce_0x486();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.id = reader.ReadUInt32();
				break;
			}
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingProduce_0x486 created = new game.net.data.CtoS.CSBuildingProduce_0x486();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes only id as field 1, followed by any extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingRemove_0x487 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingRemove_0x487))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingRemove_0x487), value.GetType());
		}
		uint num = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads only id; all other field numbers go to extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingRemove_0x487 Read(game.net.data.CtoS.CSBuildingRemove_0x487 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingRemove_0x487 created = new game.net.data.CtoS.CSBuildingRemove_0x487();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingRemove_0x487 created = new game.net.data.CtoS.CSBuildingRemove_0x487();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.id = reader.ReadUInt32();
				break;
			}
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingRemove_0x487 created = new game.net.data.CtoS.CSBuildingRemove_0x487();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Like CSSpiritLevelUP_0x473, this type has no known fields and writes only retained extension
	/// data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingHarvestAll_0x488 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingHarvestAll_0x488))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingHarvestAll_0x488), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Every incoming header is treated as unknown and appended to the instance's extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingHarvestAll_0x488 Read(game.net.data.CtoS.CSBuildingHarvestAll_0x488 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				game.net.data.CtoS.CSBuildingHarvestAll_0x488 created = new game.net.data.CtoS.CSBuildingHarvestAll_0x488();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingHarvestAll_0x488 created = new game.net.data.CtoS.CSBuildingHarvestAll_0x488();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes ids as a repeated, unpacked field: each element gets its own field-1 header, so [3,
	/// 7] becomes 08 03 08 07. A null list writes no field and so does an empty one, so the two
	/// look the same on the wire.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingProduceAll_0x489 value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingProduceAll_0x489))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingProduceAll_0x489), value.GetType());
		}
		System.Collections.Generic.List<uint> ids = value.ids;
		if (ids != null)
		{
			System.Collections.Generic.List<uint> list = ids;
			// The using block disposes the enumerator. Changing ids while this loop runs would
			// make MoveNext throw, as with any List enumeration.
			using (System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					uint current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(current, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Accepts both encodings of the repeated field 1: separate varint entries, and the packed
	/// form.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingProduceAll_0x489 Read(game.net.data.CtoS.CSBuildingProduceAll_0x489 value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingProduceAll_0x489 created = new game.net.data.CtoS.CSBuildingProduceAll_0x489();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingProduceAll_0x489 created = new game.net.data.CtoS.CSBuildingProduceAll_0x489();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// When ids already holds a list, items are appended to it, so reading into an
				// existing instance extends that list instead of replacing it.
				System.Collections.Generic.List<uint> list = value.ids;
				if (list == null)
				{
					list = new System.Collections.Generic.List<uint>();
				}
				// A varint wire type means unpacked entries. The first value is read, then
				// TryReadFieldHeader consumes following headers only while they carry the same
				// field number. A run such as 08 03 08 07 is read in one pass, and the outer loop
				// resumes at the next different field.
				if (reader.WireType != WireType.String)
				{
					int num2 = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadUInt32());
					}
					while (reader.TryReadFieldHeader(num2));
				}
				else
				{
					// Wire type String means the packed form: one length-prefixed block of
					// varints, such as 0A 02 03 07 for 3 and 7. StartSubItem limits reading to
					// that length, HasSubValue stays true until the length is used up, and
					// EndSubItem must follow to restore the outer position.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadUInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
		}
		// An empty payload, including one written from a null or empty ids list, gives a default
		// instance.
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingProduceAll_0x489 created = new game.net.data.CtoS.CSBuildingProduceAll_0x489();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes id as field 1 with the same layout as the other single-id messages here.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingQuestFinished_0x48B value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingQuestFinished_0x48B))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingQuestFinished_0x48B), value.GetType());
		}
		uint num = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reading id follows the same lazy-create pattern; other field numbers go to extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingQuestFinished_0x48B Read(game.net.data.CtoS.CSBuildingQuestFinished_0x48B value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingQuestFinished_0x48B created = new game.net.data.CtoS.CSBuildingQuestFinished_0x48B();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingQuestFinished_0x48B created = new game.net.data.CtoS.CSBuildingQuestFinished_0x48B();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.id = reader.ReadUInt32();
				break;
			}
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingQuestFinished_0x48B created = new game.net.data.CtoS.CSBuildingQuestFinished_0x48B();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Another field-less type: only retained extension data is written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Each header is stored as extension data whatever its number, and an empty payload still
	/// returns a new instance.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C Read(game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C created = new game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C created = new game.net.data.CtoS.CSBuildingMonsterRefresh_0x48C();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes id as field 1; id = 300 needs two varint bytes, giving 08 AC 02.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuildingMonsterBattle_0x48D value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(game.net.data.CtoS.CSBuildingMonsterBattle_0x48D))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuildingMonsterBattle_0x48D), value.GetType());
		}
		uint num = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 1 fills id, a repeated field 1 keeps the last value, and any other field is preserved
	/// as extension data for a later Write.
	/// </summary>
	private static game.net.data.CtoS.CSBuildingMonsterBattle_0x48D Read(game.net.data.CtoS.CSBuildingMonsterBattle_0x48D value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingMonsterBattle_0x48D created = new game.net.data.CtoS.CSBuildingMonsterBattle_0x48D();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					game.net.data.CtoS.CSBuildingMonsterBattle_0x48D created = new game.net.data.CtoS.CSBuildingMonsterBattle_0x48D();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.id = reader.ReadUInt32();
				break;
			}
		}
		if (value == null)
		{
			game.net.data.CtoS.CSBuildingMonsterBattle_0x48D created = new game.net.data.CtoS.CSBuildingMonsterBattle_0x48D();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}
}
