/*
 * Serializes and deserializes a group of server-to-client protobuf messages with protobuf-net's
 * low-level ProtoWriter and ProtoReader. Each message type has a Write overload and a Read
 * overload. Write emits the fields in ascending field-number order. Read loops over field headers
 * and merges values into either an existing instance or one it creates when the first field
 * arrives. Nested messages are framed with StartSubItem/EndSubItem and handled by the Write or
 * Read overload for their own type. Unknown fields are kept as extension data on read and written
 * back after the known fields, so a round trip keeps them.
 */
#pragma warning disable CS1591
using ProtoBuf;
using ProtoBuf.Meta;

        public sealed partial class PBSerializer3 : TypeModel {
		/// <summary>
		/// Only the exact declared type is accepted: a runtime subtype throws before anything is
		/// written, because this overload knows only this type's own fields.
		/// </summary>
		private static void Write(game.net.data.StoC.SCGeneralBookBattle_0x384 obj, ProtoWriter writer){if((System.Object)((System.Object) obj).GetType()!=(System.Object) typeof(game.net.data.StoC.SCGeneralBookBattle_0x384)){TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralBookBattle_0x384), ((System.Object) obj).GetType());}
	bool ok=obj.ok;
	// The bool is written unconditionally, so false still puts a field-1 entry on the wire as
	// varint 0 instead of leaving the field absent.
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteBoolean(ok, writer);
	byte[] battlereport=obj.battlereport;
	// A null array skips field 2 entirely, and Read then leaves battlereport as it was. A non-null
	// empty array is still written as field 2 with length 0, so null and empty are told apart on
	// the wire.
	if(battlereport!=null){
	ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	ProtoWriter.WriteBytes(battlereport, writer);
	}
	game.net.data.StoC.db_character_general_book generalbook=obj.generalbook;
	if(generalbook!=null){
	ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
	// StartSubItem opens a length-delimited frame for the nested message. The same token must go
	// to EndSubItem after the nested Write so the writer can complete that frame's length; ending
	// it out of order leaves the writer unbalanced.
	SubItemToken token=ProtoWriter.StartSubItem(generalbook, writer);
	Write(generalbook, writer);
	ProtoWriter.EndSubItem(token, writer);
	}
	// Extension data collected by Read is appended after all known fields, so unrecognized fields
	// survive a read-then-write round trip.
	ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
	}
	/// <summary>
	/// Merges wire data into obj, which may be null for a fresh read or an existing instance for a
	/// merge. ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
	/// which ends the loop.
	/// </summary>
	private static game.net.data.StoC.SCGeneralBookBattle_0x384 Read(game.net.data.StoC.SCGeneralBookBattle_0x384 obj, ProtoReader reader){
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
	// The instance is created lazily and registered with NoteObject for the reader's object
	// tracking. Each case repeats this because any field may arrive first, and none may arrive at
	// all.
	case 1: { if((object) obj == null) {
	game.net.data.StoC.SCGeneralBookBattle_0x384 created=new game.net.data.StoC.SCGeneralBookBattle_0x384();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.ok=reader.ReadBoolean();
	break; }
	case 2: { if((object) obj == null) {
	game.net.data.StoC.SCGeneralBookBattle_0x384 created=new game.net.data.StoC.SCGeneralBookBattle_0x384();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	game.net.data.StoC.SCGeneralBookBattle_0x384 target=obj;
	// AppendBytes adds the incoming bytes to the end of the current array, with null treated as
	// empty. For example, two field-2 entries of 3 and 4 bytes leave a 7-byte battlereport rather
	// than only the last 4 bytes.
	byte[] bytes=ProtoReader.AppendBytes(obj.battlereport, reader);
	if(bytes!=null){
	target.battlereport=bytes;
	}
	break; }
	case 3: { if((object) obj == null) {
	game.net.data.StoC.SCGeneralBookBattle_0x384 created=new game.net.data.StoC.SCGeneralBookBattle_0x384();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	game.net.data.StoC.SCGeneralBookBattle_0x384 target=obj;
	// The current general book is handed to the nested Read so that repeated field-3 entries merge
	// into one object, following protobuf's merge rule for embedded messages.
	game.net.data.StoC.db_character_general_book existing=obj.generalbook;
	SubItemToken token=ProtoReader.StartSubItem(reader);
	game.net.data.StoC.db_character_general_book item=Read(existing, reader);
	ProtoReader.EndSubItem(token, reader);
	// If the nested Read returns null, the previous generalbook is left in place.
	if(item!=null){
	target.generalbook=item;
	}
	break; }
// Unrecognized field numbers are stored on obj as extension data rather than dropped, which is
// what lets the matching Write emit them again.
default:
					if ((object) obj == null) {
					game.net.data.StoC.SCGeneralBookBattle_0x384 created=new game.net.data.StoC.SCGeneralBookBattle_0x384();
					ProtoReader.NoteObject(created, reader);
					obj = created;
					}
					reader.AppendExtensionData(obj);
					break; 
			}
		}
		// An input with no fields, such as an empty stream or a zero-length sub-item, still yields
		// a new, registered instance, so callers never receive null from this method.
		if(obj == null) {
			game.net.data.StoC.SCGeneralBookBattle_0x384 created=new game.net.data.StoC.SCGeneralBookBattle_0x384();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Fields 1, 3 and 4 are uint varints that are always written, zeros included. Field 2, the
	/// nested batch-forge record, is written only when it is non-null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCEquipmentBatchForge_0x385 obj, ProtoWriter writer){if((System.Object)((System.Object) obj).GetType()!=(System.Object) typeof(game.net.data.StoC.SCEquipmentBatchForge_0x385)){TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipmentBatchForge_0x385), ((System.Object) obj).GetType());}
	uint result=obj.result;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(result, writer);
	game.net.data.StoC.db_character_batch_forge batchforge=obj.batchforge;
	if(batchforge!=null){
	ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	SubItemToken token=ProtoWriter.StartSubItem(batchforge, writer);
	Write(batchforge, writer);
	ProtoWriter.EndSubItem(token, writer);
	}
	uint exp=obj.exp;
	ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(exp, writer);
	uint cost=obj.cost;
	ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(cost, writer);
	ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
	}
	/// <summary>
	/// Mirrors the writer above. The scalar cases 1, 3 and 4 keep the last value seen when a field
	/// repeats, while case 2 merges into the existing nested record.
	/// </summary>
	private static game.net.data.StoC.SCEquipmentBatchForge_0x385 Read(game.net.data.StoC.SCEquipmentBatchForge_0x385 obj, ProtoReader reader){
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
	case 1: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentBatchForge_0x385 created=new game.net.data.StoC.SCEquipmentBatchForge_0x385();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.result=reader.ReadUInt32();
	break; }
	case 2: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentBatchForge_0x385 created=new game.net.data.StoC.SCEquipmentBatchForge_0x385();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	game.net.data.StoC.SCEquipmentBatchForge_0x385 target=obj;
	game.net.data.StoC.db_character_batch_forge existing=obj.batchforge;
	SubItemToken token=ProtoReader.StartSubItem(reader);
	// Passing the existing batch-forge record means a second field-2 entry updates that object's
	// fields rather than replacing it with a new one.
	game.net.data.StoC.db_character_batch_forge item=Read(existing, reader);
	ProtoReader.EndSubItem(token, reader);
	if(item!=null){
	target.batchforge=item;
	}
	break; }
	case 3: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentBatchForge_0x385 created=new game.net.data.StoC.SCEquipmentBatchForge_0x385();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.exp=reader.ReadUInt32();
	break; }
	case 4: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentBatchForge_0x385 created=new game.net.data.StoC.SCEquipmentBatchForge_0x385();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.cost=reader.ReadUInt32();
	break; }
default:
					if ((object) obj == null) {
					game.net.data.StoC.SCEquipmentBatchForge_0x385 created=new game.net.data.StoC.SCEquipmentBatchForge_0x385();
					ProtoReader.NoteObject(created, reader);
					obj = created;
					}
					reader.AppendExtensionData(obj);
					break; 
			}
		}
		if(obj == null) {
			game.net.data.StoC.SCEquipmentBatchForge_0x385 created=new game.net.data.StoC.SCEquipmentBatchForge_0x385();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The repeated field 2 is written as one length-delimited entry per element, each with its own
	/// header, without packed encoding. A null list and an empty list both write nothing for field
	/// 2, so a reader cannot tell them apart.
	/// </summary>
	private static void Write(game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386 obj, ProtoWriter writer){if((System.Object)((System.Object) obj).GetType()!=(System.Object) typeof(game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386)){TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386), ((System.Object) obj).GetType());}
	uint id=obj.id;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(id, writer);
	System.Collections.Generic.List<game.net.data.StoC.db_character_batch_forge> list=obj.batchforges;
	if(list!=null){
	System.Collections.Generic.List<game.net.data.StoC.db_character_batch_forge> items=list;
	foreach (game.net.data.StoC.db_character_batch_forge item in items) {
	ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	// Each element gets its own token, opened and closed inside one loop pass, so the frames never
	// overlap.
	SubItemToken token=ProtoWriter.StartSubItem(item, writer);
	Write(item, writer);
	ProtoWriter.EndSubItem(token, writer);
	}
	}
	ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
	}
	/// <summary>
	/// Reads field 2 as a run of consecutive entries in a single inner loop. Any other field number
	/// goes to the outer switch as usual.
	/// </summary>
	private static game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386 Read(game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386 obj, ProtoReader reader){
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
	case 1: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386 created=new game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.id=reader.ReadUInt32();
	break; }
	case 2: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386 created=new game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	System.Collections.Generic.List<game.net.data.StoC.db_character_batch_forge> list=obj.batchforges;
	if(list==null){
					list=new System.Collections.Generic.List<game.net.data.StoC.db_character_batch_forge>();
					}
	// FieldNumber records the current field, which is 2 here. TryReadFieldHeader then consumes the
	// next header only when it repeats that number; any other header is left for the outer loop to
	// read.
	int fieldNumber=reader.FieldNumber;
	do {
	System.Collections.Generic.List<game.net.data.StoC.db_character_batch_forge> items=list;
	SubItemToken token=ProtoReader.StartSubItem(reader);
	// Passing null makes the nested Read build a fresh record for every element. Consecutive
	// entries therefore become separate list items instead of being merged into one.
	game.net.data.StoC.db_character_batch_forge item=Read((game.net.data.StoC.db_character_batch_forge)null, reader);
	ProtoReader.EndSubItem(token, reader);
	items.Add(item);
	} while(reader.TryReadFieldHeader(fieldNumber));
	break; }
default:
					if ((object) obj == null) {
					game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386 created=new game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386();
					ProtoReader.NoteObject(created, reader);
					obj = created;
					}
					reader.AppendExtensionData(obj);
					break; 
			}
		}
		if(obj == null) {
			game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386 created=new game.net.data.StoC.SCEquipmentBatchForgeOpen_0x386();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Field 1 is always written. Field 2 nests an equipment record through that type's own Write
	/// overload, and only when the record is non-null.
	/// </summary>
	private static void Write(game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387 obj, ProtoWriter writer){if((System.Object)((System.Object) obj).GetType()!=(System.Object) typeof(game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387)){TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387), ((System.Object) obj).GetType());}
	uint result=obj.result;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(result, writer);
	game.net.data.StoC.db_character_equipment equipment=obj.equipment;
	if(equipment!=null){
	ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	SubItemToken token=ProtoWriter.StartSubItem(equipment, writer);
	Write(equipment, writer);
	ProtoWriter.EndSubItem(token, writer);
	}
	ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
	}
	/// <summary>
	/// Last value wins for the uint result. The equipment record merges across repeated field-2
	/// entries.
	/// </summary>
	private static game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387 Read(game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387 obj, ProtoReader reader){
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
	case 1: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387 created=new game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.result=reader.ReadUInt32();
	break; }
	case 2: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387 created=new game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387 target=obj;
	game.net.data.StoC.db_character_equipment existing=obj.equipment;
	SubItemToken token=ProtoReader.StartSubItem(reader);
	// The existing equipment object is passed in, so a partial second entry only overwrites the
	// fields it carries.
	game.net.data.StoC.db_character_equipment item=Read(existing, reader);
	ProtoReader.EndSubItem(token, reader);
	if(item!=null){
	target.equipment=item;
	}
	break; }
default:
					if ((object) obj == null) {
					game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387 created=new game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387();
					ProtoReader.NoteObject(created, reader);
					obj = created;
					}
					reader.AppendExtensionData(obj);
					break; 
			}
		}
		if(obj == null) {
			game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387 created=new game.net.data.StoC.SCEquipmentBatchForgeChoose_0x387();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Uses the same wire layout as the previous message (uint result at 1, equipment at 2). The
	/// two payloads can only be told apart by which type the caller deserializes into.
	/// </summary>
	private static void Write(game.net.data.StoC.SCEquipmentRunePlugin_0x388 obj, ProtoWriter writer){if((System.Object)((System.Object) obj).GetType()!=(System.Object) typeof(game.net.data.StoC.SCEquipmentRunePlugin_0x388)){TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipmentRunePlugin_0x388), ((System.Object) obj).GetType());}
	uint result=obj.result;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(result, writer);
	game.net.data.StoC.db_character_equipment equipment=obj.equipment;
	if(equipment!=null){
	ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	SubItemToken token=ProtoWriter.StartSubItem(equipment, writer);
	Write(equipment, writer);
	ProtoWriter.EndSubItem(token, writer);
	}
	ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
	}
	/// <summary>
	/// Same merge behavior as the previous reader: repeated scalars overwrite, repeated nested
	/// entries merge, and unknown fields become extension data.
	/// </summary>
	private static game.net.data.StoC.SCEquipmentRunePlugin_0x388 Read(game.net.data.StoC.SCEquipmentRunePlugin_0x388 obj, ProtoReader reader){
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
	case 1: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentRunePlugin_0x388 created=new game.net.data.StoC.SCEquipmentRunePlugin_0x388();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.result=reader.ReadUInt32();
	break; }
	case 2: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentRunePlugin_0x388 created=new game.net.data.StoC.SCEquipmentRunePlugin_0x388();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	game.net.data.StoC.SCEquipmentRunePlugin_0x388 target=obj;
	game.net.data.StoC.db_character_equipment existing=obj.equipment;
	SubItemToken token=ProtoReader.StartSubItem(reader);
	game.net.data.StoC.db_character_equipment item=Read(existing, reader);
	ProtoReader.EndSubItem(token, reader);
	if(item!=null){
	target.equipment=item;
	}
	break; }
default:
					if ((object) obj == null) {
					game.net.data.StoC.SCEquipmentRunePlugin_0x388 created=new game.net.data.StoC.SCEquipmentRunePlugin_0x388();
					ProtoReader.NoteObject(created, reader);
					obj = created;
					}
					reader.AppendExtensionData(obj);
					break; 
			}
		}
		if(obj == null) {
			game.net.data.StoC.SCEquipmentRunePlugin_0x388 created=new game.net.data.StoC.SCEquipmentRunePlugin_0x388();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Field 3 is written after the nested equipment to keep ascending field order. It is always
	/// written, zero included.
	/// </summary>
	private static void Write(game.net.data.StoC.SCEquipmentRunePullout_0x389 obj, ProtoWriter writer){if((System.Object)((System.Object) obj).GetType()!=(System.Object) typeof(game.net.data.StoC.SCEquipmentRunePullout_0x389)){TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipmentRunePullout_0x389), ((System.Object) obj).GetType());}
	uint result=obj.result;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(result, writer);
	game.net.data.StoC.db_character_equipment equipment=obj.equipment;
	if(equipment!=null){
	ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	SubItemToken token=ProtoWriter.StartSubItem(equipment, writer);
	Write(equipment, writer);
	ProtoWriter.EndSubItem(token, writer);
	}
	uint rid=obj.rid;
	ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(rid, writer);
	ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
	}
	/// <summary>
	/// Three known fields. Anything else goes to extension data, and an empty input still yields a
	/// fresh instance.
	/// </summary>
	private static game.net.data.StoC.SCEquipmentRunePullout_0x389 Read(game.net.data.StoC.SCEquipmentRunePullout_0x389 obj, ProtoReader reader){
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
	case 1: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentRunePullout_0x389 created=new game.net.data.StoC.SCEquipmentRunePullout_0x389();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.result=reader.ReadUInt32();
	break; }
	case 2: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentRunePullout_0x389 created=new game.net.data.StoC.SCEquipmentRunePullout_0x389();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	game.net.data.StoC.SCEquipmentRunePullout_0x389 target=obj;
	game.net.data.StoC.db_character_equipment existing=obj.equipment;
	SubItemToken token=ProtoReader.StartSubItem(reader);
	game.net.data.StoC.db_character_equipment item=Read(existing, reader);
	ProtoReader.EndSubItem(token, reader);
	if(item!=null){
	target.equipment=item;
	}
	break; }
	case 3: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentRunePullout_0x389 created=new game.net.data.StoC.SCEquipmentRunePullout_0x389();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	// If field 3 repeats, the last value read replaces rid.
	obj.rid=reader.ReadUInt32();
	break; }
default:
					if ((object) obj == null) {
					game.net.data.StoC.SCEquipmentRunePullout_0x389 created=new game.net.data.StoC.SCEquipmentRunePullout_0x389();
					ProtoReader.NoteObject(created, reader);
					obj = created;
					}
					reader.AppendExtensionData(obj);
					break; 
			}
		}
		if(obj == null) {
			game.net.data.StoC.SCEquipmentRunePullout_0x389 created=new game.net.data.StoC.SCEquipmentRunePullout_0x389();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The only known field is 1. For example, a result of 0 with no extension data still produces
	/// a two-byte body: header byte 0x08, from (1 &lt;&lt; 3) | 0 for field 1 as a varint, followed
	/// by value byte 0x00.
	/// </summary>
	private static void Write(game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A obj, ProtoWriter writer){if((System.Object)((System.Object) obj).GetType()!=(System.Object) typeof(game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A)){TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A), ((System.Object) obj).GetType());}
	uint result=obj.result;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(result, writer);
	ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
	}
	/// <summary>
	/// With only field 1 known, every other field number, including ones that newer senders might
	/// add, is kept as extension data instead of being lost.
	/// </summary>
	private static game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A Read(game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A obj, ProtoReader reader){
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
	case 1: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A created=new game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.result=reader.ReadUInt32();
	break; }
default:
					if ((object) obj == null) {
					game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A created=new game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A();
					ProtoReader.NoteObject(created, reader);
					obj = created;
					}
					reader.AppendExtensionData(obj);
					break; 
			}
		}
		if(obj == null) {
			game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A created=new game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Field 2 carries a Treasure record inside a sub-item, written by that type's own Write
	/// overload. A null Treasure omits field 2 entirely.
	/// </summary>
	private static void Write(game.net.data.StoC.SCEquipmentRuneFuse_0x38B obj, ProtoWriter writer){if((System.Object)((System.Object) obj).GetType()!=(System.Object) typeof(game.net.data.StoC.SCEquipmentRuneFuse_0x38B)){TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipmentRuneFuse_0x38B), ((System.Object) obj).GetType());}
	uint result=obj.result;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(result, writer);
	game.net.data.StoC.Treasure treasures=obj.treasures;
	if(treasures!=null){
	ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	SubItemToken token=ProtoWriter.StartSubItem(treasures, writer);
	Write(treasures, writer);
	ProtoWriter.EndSubItem(token, writer);
	}
	ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
	}
	/// <summary>
	/// The result overwrites on repeat, and the Treasure record merges across repeated field-2
	/// entries.
	/// </summary>
	private static game.net.data.StoC.SCEquipmentRuneFuse_0x38B Read(game.net.data.StoC.SCEquipmentRuneFuse_0x38B obj, ProtoReader reader){
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
	case 1: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentRuneFuse_0x38B created=new game.net.data.StoC.SCEquipmentRuneFuse_0x38B();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	obj.result=reader.ReadUInt32();
	break; }
	case 2: { if((object) obj == null) {
	game.net.data.StoC.SCEquipmentRuneFuse_0x38B created=new game.net.data.StoC.SCEquipmentRuneFuse_0x38B();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
	game.net.data.StoC.SCEquipmentRuneFuse_0x38B target=obj;
	game.net.data.StoC.Treasure existing=obj.treasures;
	SubItemToken token=ProtoReader.StartSubItem(reader);
	// The current treasures object is passed in, so the nested Read fills it in place when it is
	// present and only creates one when it is null.
	game.net.data.StoC.Treasure item=Read(existing, reader);
	ProtoReader.EndSubItem(token, reader);
	if(item!=null){
	target.treasures=item;
	}
	break; }
default:
					if ((object) obj == null) {
					game.net.data.StoC.SCEquipmentRuneFuse_0x38B created=new game.net.data.StoC.SCEquipmentRuneFuse_0x38B();
					ProtoReader.NoteObject(created, reader);
					obj = created;
					}
					reader.AppendExtensionData(obj);
					break; 
			}
		}
		if(obj == null) {
			game.net.data.StoC.SCEquipmentRuneFuse_0x38B created=new game.net.data.StoC.SCEquipmentRuneFuse_0x38B();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Has two optional nested records, a Treasure at field 2 and an equipment record at field 3.
	/// Each is framed by its own token, and the sequential blocks guarantee each frame is closed
	/// before the next one opens.
	/// </summary>
	private static void Write(game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C obj, ProtoWriter writer){if((System.Object)((System.Object) obj).GetType()!=(System.Object) typeof(game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C)){TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C), ((System.Object) obj).GetType());}
	uint result=obj.result;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteUInt32(result, writer);
	game.net.data.StoC.Treasure treasures=obj.treasures;
	if(treasures!=null){
	ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	SubItemToken token=ProtoWriter.StartSubItem(treasures, writer);
	Write(treasures, writer);
	ProtoWriter.EndSubItem(token, writer);
	}
	game.net.data.StoC.db_character_equipment equipment=obj.equipment;
	if(equipment!=null){
	// The field-3 header for a length-delimited value is (3 << 3) | 2 = 26, which is the single
	// byte 0x1A, followed by the equipment sub-message's length and bytes.
	ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
	SubItemToken token=ProtoWriter.StartSubItem(equipment, writer);
	Write(equipment, writer);
	ProtoWriter.EndSubItem(token, writer);
	}
	// Extension data goes after field 3, so any unknown fields kept from an earlier read follow
	// all the known fields on the wire.
	ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
	}
}
#pragma warning restore CS1591
