/*
 * Serializes and deserializes a set of server-to-client record types with protobuf-net, using one
 * static Write and one static Read overload per type. Write checks the exact runtime type and
 * emits each member whose value differs from its default under a fixed field number. It then
 * appends any extension data the object carries. Read loops over field headers, assigns each known
 * field number to its member, and stores unknown numbers as extension data, so a Read followed by
 * a Write keeps fields this code does not know. A Read creates the object lazily on its first
 * field, or at the end if no field arrived, so it never returns null.
 */
using System;

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads one area record whose only known member is idarea as field 1. A non-null obj is filled
	/// in place, so fields absent from the stream keep the values obj already had.
	/// </summary>
	static game.net.data.StoC.db_character_building_area Read(game.net.data.StoC.db_character_building_area obj, ProtoBuf.ProtoReader r) {
		int num;
		// ReadFieldHeader returns the next field number and a value of zero or less at the end of
		// the message, which ends the loop; the switch is the whole loop body, and an unmatched
		// number falls to default.
		while ((num = r.ReadFieldHeader()) > 0)
		switch (num) {
		case 1: {
			// The instance is created only when a field actually arrives and is registered with
			// the reader through NoteObject before any member is assigned.
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_area(), r);
			}
			// ReadUInt32 decodes a varint, for example the single byte 0x05 gives idarea 5; the
			// cast to uint changes nothing.
			obj.idarea=(uint)r.ReadUInt32();
			break;
		}
		default: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_area(), r);
			}
			// An unrecognised field number is not skipped but copied into obj's extension store,
			// which is why obj must exist first; Write re-emits it through AppendExtensionData.
			r.AppendExtensionData(obj);
			break;
		}
		}
		// An empty message with a null obj still yields a fresh default instance here, so callers
		// never receive null from this method.
		if ( obj == null ) {
			ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_area(), r);
		}
		return obj;
	}
	/// <summary>
	/// Writes the interact record as fields 1 to 3, each as an unsigned varint, omitting any member
	/// equal to zero.
	/// </summary>
	static void Write(game.net.data.StoC.db_character_building_interact obj, ProtoBuf.ProtoWriter w) {
		// Only the exact declared type is accepted; an instance of a derived class throws, because
		// this writer knows only the base members and would silently drop the others.
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_building_interact)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_building_interact), ((object)obj).GetType());
		// A zero idfriend writes nothing, and the matching Read then leaves the member at its
		// existing value, so zero and absent cannot be told apart on the wire.
		if (obj.idfriend!=0UL) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt64(obj.idfriend, w);
		}
		if (obj.idbuilding!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idbuilding, w);
		}
		if (obj.mode!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.mode, w);
		}
		// Extension data goes after the known fields, so unknown fields captured by an earlier
		// Read travel on unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
	}
	/// <summary>
	/// Field numbers here must match the Write above: 1 is idfriend as a 64-bit value, 2 is
	/// idbuilding, 3 is mode.
	/// </summary>
	static game.net.data.StoC.db_character_building_interact Read(game.net.data.StoC.db_character_building_interact obj, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		switch (num) {
		case 1: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_interact(), r);
			}
			// Field 1 is decoded as a full 64-bit unsigned varint; reading it with ReadUInt32
			// instead would fail for ids above the 32-bit range.
			obj.idfriend=(ulong)r.ReadUInt64();
			break;
		}
		case 2: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_interact(), r);
			}
			obj.idbuilding=(uint)r.ReadUInt32();
			break;
		}
		case 3: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_interact(), r);
			}
			obj.mode=(uint)r.ReadUInt32();
			break;
		}
		default: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_interact(), r);
			}
			r.AppendExtensionData(obj);
			break;
		}
		}
		if ( obj == null ) {
			ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_interact(), r);
		}
		return obj;
	}
	/// <summary>
	/// Writes the monster record as seven varint fields; field 1 is the only 64-bit member and
	/// field 6 is the only bool.
	/// </summary>
	static void Write(game.net.data.StoC.db_character_building_monster obj, ProtoBuf.ProtoWriter w) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_building_monster)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_building_monster), ((object)obj).GetType());
		if (obj.idkiller!=0UL) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt64(obj.idkiller, w);
		}
		if (obj.cd_time!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.cd_time, w);
		}
		if (obj.level!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.level, w);
		}
		if (obj.id!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.id, w);
		}
		if (obj.difficulty!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.difficulty, w);
		}
		// default(bool) is false, so killed is written only when true; a false value leaves the
		// field absent and Read keeps whatever killed already held.
		if (obj.killed!=default(bool)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.killed, w);
		}
		if (obj.fail_count!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.fail_count, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
	}
	/// <summary>
	/// Reads the monster record in whatever order the fields arrive; if a field number repeats, the
	/// later value overwrites the earlier one.
	/// </summary>
	static game.net.data.StoC.db_character_building_monster Read(game.net.data.StoC.db_character_building_monster obj, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		switch (num) {
		case 1: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster(), r);
			}
			obj.idkiller=(ulong)r.ReadUInt64();
			break;
		}
		case 2: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster(), r);
			}
			obj.cd_time=(uint)r.ReadUInt32();
			break;
		}
		case 3: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster(), r);
			}
			obj.level=(uint)r.ReadUInt32();
			break;
		}
		case 4: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster(), r);
			}
			obj.id=(uint)r.ReadUInt32();
			break;
		}
		case 5: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster(), r);
			}
			obj.difficulty=(uint)r.ReadUInt32();
			break;
		}
		case 6: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster(), r);
			}
			// ReadBoolean turns the varint into a bool, so the value 1 written by WriteBoolean for
			// true comes back as true.
			obj.killed=(bool)r.ReadBoolean();
			break;
		}
		case 7: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster(), r);
			}
			obj.fail_count=(uint)r.ReadUInt32();
			break;
		}
		default: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster(), r);
			}
			r.AppendExtensionData(obj);
			break;
		}
		}
		if ( obj == null ) {
			ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster(), r);
		}
		return obj;
	}
	/// <summary>
	/// Writes the army record: fields 1, 3 and 4 as unsigned varints, field 2 as a bool and field 5
	/// as a string.
	/// </summary>
	static void Write(game.net.data.StoC.db_character_building_monster_army obj, ProtoBuf.ProtoWriter w) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_building_monster_army)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_building_monster_army), ((object)obj).GetType());
		if (obj.location!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.location, w);
		}
		if (obj.captain!=default(bool)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.captain, w);
		}
		if (obj.idarmy!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idarmy, w);
		}
		if (obj.idarmy_name!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idarmy_name, w);
		}
		// Both null and the empty string are skipped, so neither is sent and the reader cannot
		// distinguish them.
		if (obj.army_name!=null&&obj.army_name!="") {
			 // The String wire type is length-delimited: the writer puts the encoded byte length
			 // before the text.
			 ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, w);
			 ProtoBuf.ProtoWriter.WriteString(obj.army_name, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
	}
	/// <summary>
	/// Reads the army record; the string field is the only member here that uses a length-delimited
	/// wire type.
	/// </summary>
	static game.net.data.StoC.db_character_building_monster_army Read(game.net.data.StoC.db_character_building_monster_army obj, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		switch (num) {
		case 1: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster_army(), r);
			}
			obj.location=(uint)r.ReadUInt32();
			break;
		}
		case 2: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster_army(), r);
			}
			obj.captain=(bool)r.ReadBoolean();
			break;
		}
		case 3: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster_army(), r);
			}
			obj.idarmy=(uint)r.ReadUInt32();
			break;
		}
		case 4: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster_army(), r);
			}
			obj.idarmy_name=(uint)r.ReadUInt32();
			break;
		}
		case 5: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster_army(), r);
			}
			// army_name is assigned only when ReadString returns non-null, so a null result leaves
			// the previous value of army_name in place.
			string tmpstr_4 = r.ReadString(); if (tmpstr_4!=null) obj.army_name = tmpstr_4;
			break;
		}
		default: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster_army(), r);
			}
			r.AppendExtensionData(obj);
			break;
		}
		}
		if ( obj == null ) {
			ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_monster_army(), r);
		}
		return obj;
	}
	/// <summary>
	/// Writes the quest record: id, progress and three counters as fields 1 to 5, each omitted when
	/// zero.
	/// </summary>
	static void Write(game.net.data.StoC.db_character_building_quest obj, ProtoBuf.ProtoWriter w) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_building_quest)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_building_quest), ((object)obj).GetType());
		if (obj.id!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.id, w);
		}
		if (obj.progress!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.progress, w);
		}
		if (obj.count1!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.count1, w);
		}
		if (obj.count2!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.count2, w);
		}
		if (obj.count3!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.count3, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
	}
	/// <summary>
	/// Reads the quest record; field numbers 3 to 5 map to count1, count2 and count3 in that order,
	/// matching the Write above.
	/// </summary>
	static game.net.data.StoC.db_character_building_quest Read(game.net.data.StoC.db_character_building_quest obj, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		switch (num) {
		case 1: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_quest(), r);
			}
			obj.id=(uint)r.ReadUInt32();
			break;
		}
		case 2: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_quest(), r);
			}
			obj.progress=(uint)r.ReadUInt32();
			break;
		}
		case 3: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_quest(), r);
			}
			obj.count1=(uint)r.ReadUInt32();
			break;
		}
		case 4: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_quest(), r);
			}
			obj.count2=(uint)r.ReadUInt32();
			break;
		}
		case 5: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_quest(), r);
			}
			obj.count3=(uint)r.ReadUInt32();
			break;
		}
		default: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_quest(), r);
			}
			r.AppendExtensionData(obj);
			break;
		}
		}
		if ( obj == null ) {
			ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_building_quest(), r);
		}
		return obj;
	}
	/// <summary>
	/// Writes the buyback record; param0 and param1 are signed ints encoded with zigzag, for
	/// example -1 becomes 1 and 2 becomes 4, so small negatives stay one byte instead of the ten a
	/// plain varint of a negative int32 takes.
	/// </summary>
	static void Write(game.net.data.StoC.db_character_buyback obj, ProtoBuf.ProtoWriter w) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_buyback)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_buyback), ((object)obj).GetType());
		if (obj.idtreasure_type!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idtreasure_type, w);
		}
		// The test is against zero, not against positive values, so negative params are written
		// too.
		if (obj.param0!=0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, w);
			ProtoBuf.ProtoWriter.WriteInt32(obj.param0, w);
		}
		if (obj.param1!=0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, w);
			ProtoBuf.ProtoWriter.WriteInt32(obj.param1, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
	}
	/// <summary>
	/// Reads the buyback record; fields 2 and 3 need the signed hint below to undo the zigzag
	/// encoding used by Write.
	/// </summary>
	static game.net.data.StoC.db_character_buyback Read(game.net.data.StoC.db_character_buyback obj, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		switch (num) {
		case 1: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_buyback(), r);
			}
			obj.idtreasure_type=(uint)r.ReadUInt32();
			break;
		}
		case 2: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_buyback(), r);
			}
			// Zigzag data has the ordinary varint tag on the wire, so the hint tells the reader to
			// decode this field as signed; without it a stored -1, carried as 1, would come back
			// as 1.
			r.Hint(global::ProtoBuf.WireType.SignedVariant);
			obj.param0=(int)r.ReadInt32();
			break;
		}
		case 3: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_buyback(), r);
			}
			r.Hint(global::ProtoBuf.WireType.SignedVariant);
			obj.param1=(int)r.ReadInt32();
			break;
		}
		default: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_buyback(), r);
			}
			r.AppendExtensionData(obj);
			break;
		}
		}
		if ( obj == null ) {
			ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_buyback(), r);
		}
		return obj;
	}
	/// <summary>
	/// Writes the campaign record as eleven varint fields numbered in member order: four bools
	/// (visible, unlocked, finished, first) and seven unsigned ints.
	/// </summary>
	static void Write(game.net.data.StoC.db_character_campaign obj, ProtoBuf.ProtoWriter w) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_campaign)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign), ((object)obj).GetType());
		if (obj.idcampaign!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idcampaign, w);
		}
		if (obj.visible!=default(bool)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.visible, w);
		}
		if (obj.unlocked!=default(bool)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.unlocked, w);
		}
		if (obj.finished!=default(bool)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.finished, w);
		}
		if (obj.killed_count!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.killed_count, w);
		}
		if (obj.myversion!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.myversion, w);
		}
		if (obj.first!=default(bool)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.first, w);
		}
		if (obj.reset_count!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.reset_count, w);
		}
		if (obj.star_level!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.star_level, w);
		}
		// Fields 10 and 11 are plain unsigned 32-bit varints, so values above uint.MaxValue cannot
		// be carried, and zero is never written.
		if (obj.next_refresh_time!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.next_refresh_time, w);
		}
		if (obj.end_time!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.end_time, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
	}
	/// <summary>
	/// Reads the campaign record; the case numbers mirror the Write above, and changing a number on
	/// only one side would route a value to the wrong member.
	/// </summary>
	static game.net.data.StoC.db_character_campaign Read(game.net.data.StoC.db_character_campaign obj, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		switch (num) {
		case 1: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.idcampaign=(uint)r.ReadUInt32();
			break;
		}
		case 2: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.visible=(bool)r.ReadBoolean();
			break;
		}
		case 3: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.unlocked=(bool)r.ReadBoolean();
			break;
		}
		case 4: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.finished=(bool)r.ReadBoolean();
			break;
		}
		case 5: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.killed_count=(uint)r.ReadUInt32();
			break;
		}
		case 6: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.myversion=(uint)r.ReadUInt32();
			break;
		}
		case 7: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.first=(bool)r.ReadBoolean();
			break;
		}
		case 8: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.reset_count=(uint)r.ReadUInt32();
			break;
		}
		case 9: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.star_level=(uint)r.ReadUInt32();
			break;
		}
		case 10: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.next_refresh_time=(uint)r.ReadUInt32();
			break;
		}
		case 11: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			obj.end_time=(uint)r.ReadUInt32();
			break;
		}
		default: {
			if ( obj == null ) {
				ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
			}
			r.AppendExtensionData(obj);
			break;
		}
		}
		if ( obj == null ) {
			ProtoBuf.ProtoReader.NoteObject(obj=new game.net.data.StoC.db_character_campaign(), r);
		}
		return obj;
	}
	/// <summary>
	/// Writes the auto-campaign record as seven varint fields: six unsigned ints and the bool
	/// anecdote as field 5, each skipped at its default.
	/// </summary>
	static void Write(game.net.data.StoC.db_character_campaign_auto obj, ProtoBuf.ProtoWriter w) {
		if (((object)obj).GetType() != typeof(game.net.data.StoC.db_character_campaign_auto)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign_auto), ((object)obj).GetType());
		if (obj.idcampaign!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idcampaign, w);
		}
		if (obj.idtroop!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.idtroop, w);
		}
		if (obj.count!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.count, w);
		}
		if (obj.max!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.max, w);
		}
		if (obj.anecdote!=default(bool)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.anecdote, w);
		}
		if (obj.material_times!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.material_times, w);
		}
		if (obj.start_time!=0U) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, w);
			ProtoBuf.ProtoWriter.WriteUInt32(obj.start_time, w);
		}
		// As in every Write here, extension data follows the known fields, keeping unknown fields
		// from an earlier Read intact.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, w);
	}
}
