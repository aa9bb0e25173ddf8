/*
 * Converts a group of server-to-client campaign messages to and from the protobuf wire format
 * using protobuf-net's ProtoReader and ProtoWriter, as part of a partial TypeModel class. Each
 * Read loops over field headers, creates its target object the first time any field arrives and
 * registers it with NoteObject, and stores unknown field numbers as extension data. Each Write
 * checks the exact runtime type, emits fields in ascending field-number order, then appends any
 * stored extension data, so unknown fields read earlier are written back out. Nested and repeated
 * messages sit between StartSubItem and EndSubItem, and the element type picks the matching Read
 * or Write overload.
 */
using ProtoBuf;
    using System;
    using game.net.data.StoC;
    using System.Collections.Generic;
    using ProtoBuf.Meta;

    public sealed partial class PBSerializer3 : TypeModel
    {
         /// <summary>
         /// Fills the given SCCampaignBattle_0x402 or, when value is null, a new one, from the
         /// current message or sub-item of source. It returns a non-null instance even when the
         /// stream holds no fields.
         /// </summary>
         private static SCCampaignBattle_0x402 Read(SCCampaignBattle_0x402 value, ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns zero at the end of the current message or sub-item frame,
			// which ends the loop; every field number then goes through the switch.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					// The instance is created lazily in each case, so that whichever field comes
					// first finds an object to write into. NoteObject registers the new instance
					// with the reader before any of its fields are set.
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					// Varint fields overwrite rather than accumulate, so if field 1 appears twice
					// the last value wins.
					value.idcampaign = source.ReadUInt32();
					break;
				case 2:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					value.idtroop = source.ReadUInt32();
					break;
				case 3:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					value.iswin = source.ReadBoolean();
					break;
				case 4:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					value.exp_get = source.ReadUInt32();
					break;
				case 5:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					value.level = source.ReadUInt32();
					break;
				case 6:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					value.experience = source.ReadUInt32();
					break;
				case 7:
                {
                    if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Starts from the list already on the message, so entries from an earlier run
                    // of field 7 are kept and new ones are appended after them.
                    var tmp = value.bonuses;
                    if(tmp == null) tmp = new List<game.net.data.StoC.Treasure>();

                    // The current field number is saved so that TryReadFieldHeader consumes the
                    // next header only when it repeats that number. For fields 7, 7, 8 the loop
                    // adds two items, then leaves header 8 for the outer ReadFieldHeader loop.
                    int i1 = source.FieldNumber;
			        do
			        {
					    // Each entry is length-delimited. StartSubItem limits the reader to that
					    // entry's bytes, and EndSubItem checks the nested Read stopped exactly at
					    // the boundary. Passing null makes Read build a fresh Treasure for every
					    // entry.
					    SubItemToken t1 = ProtoReader.StartSubItem(source);
					    var item = Read((game.net.data.StoC.Treasure)null, source);
					    ProtoReader.EndSubItem(t1, source);
					    tmp.Add(item);
			        } while(source.TryReadFieldHeader(i1));
                    break;
                }
				case 8:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					// The battle report id is the only 64-bit integer in this message, so it is
					// read with ReadUInt64 rather than ReadUInt32.
					value.idbattle_report = source.ReadUInt64();
					break;
				case 9:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					{
                        var tmp = value;
                        // AppendBytes reads the length-delimited bytes and appends them to
                        // whatever value.report already holds, so repeated occurrences of field 9
                        // concatenate rather than replace.
                        var raw = ProtoReader.AppendBytes(value.report, source);
                        if(raw != null) tmp.report = raw;
                    }
					break;
				case 10:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					{
                        var tmp = value;
                        // The existing cooldown object is passed to its Read overload, so a second
                        // occurrence of field 10 merges into it instead of discarding earlier
                        // values; a null old value lets that Read create one.
                        var old = value.cooldown;
                        var token = ProtoReader.StartSubItem(source);
                        var raw = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        // A null result leaves the current cooldown untouched.
                        if(raw != null) tmp.cooldown = raw;
                    }
					break;
				case 11:
                {
                    if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
                    var tmp = value.treasures;
                    if(tmp == null) tmp = new List<game.net.data.StoC.db_character_treasure>();

                    // Same repeated-entry loop as field 7, but for db_character_treasure entries
                    // on field 11.
                    int i1 = source.FieldNumber;
			        do
			        {
					    SubItemToken t1 = ProtoReader.StartSubItem(source);
					    var item = Read((game.net.data.StoC.db_character_treasure)null, source);
					    ProtoReader.EndSubItem(t1, source);
					    tmp.Add(item);
			        } while(source.TryReadFieldHeader(i1));
                    break;
                }
				case 12:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					value.stamina_consume = source.ReadUInt32();
					break;
				case 13:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					value.result = source.ReadUInt32();
					break;
				case 14:
                {
                    if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
                    var tmp = value.nextarmys;
                    if(tmp == null) tmp = new List<game.net.data.StoC.db_character_talent_army>();

                    // Same pattern for field 14; each db_character_talent_army entry is read into
                    // a fresh object and appended in stream order.
                    int i1 = source.FieldNumber;
			        do
			        {
					    SubItemToken t1 = ProtoReader.StartSubItem(source);
					    var item = Read((game.net.data.StoC.db_character_talent_army)null, source);
					    ProtoReader.EndSubItem(t1, source);
					    tmp.Add(item);
			        } while(source.TryReadFieldHeader(i1));
                    break;
                }
				case 15:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					{
                        var tmp = value;
                        // Like cooldown, battle_end is merged into the existing nested object when
                        // one is already present.
                        var old = value.battle_end;
                        var token = ProtoReader.StartSubItem(source);
                        var raw = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        if(raw != null) tmp.battle_end = raw;
                    }
					break;
				default:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignBattle_0x402();
                        ProtoReader.NoteObject(value, source);
                    }
					// Copies the raw bytes of an unrecognised field into the message's extension
					// store, so the matching Write can emit them again through
					// AppendExtensionData.
					source.AppendExtensionData(value);
					break;
			}
			// Covers an empty stream, where the loop never runs: the caller still gets a
			// registered, default-valued instance.
			if(value == null)
            {
                value = new game.net.data.StoC.SCCampaignBattle_0x402();
                ProtoReader.NoteObject(value, source);
            }
			return value;
		}

		/// <summary>
		/// Writes SCCampaignReset_0x403 as a single varint field.
		/// </summary>
		private static void Write(SCCampaignReset_0x403 value, ProtoWriter dest)
		{
			// Only the exact type is accepted. A subclass would carry members this method cannot
			// encode, so it throws instead of writing a partial message.
			if(value.GetType() != typeof(SCCampaignReset_0x403)) TypeModel.ThrowUnexpectedSubtype(typeof(SCCampaignReset_0x403), value.GetType());
		    var tmpidcampaign = value.idcampaign;
            // Field 1 is written even when idcampaign is zero, so the encoded message is never
            // empty.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmpidcampaign, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads SCCampaignReset_0x403 with the same lazy-create pattern; field 1 sets idcampaign
		/// and any other field number goes to extension data.
		/// </summary>
		private static SCCampaignReset_0x403 Read(SCCampaignReset_0x403 value, ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignReset_0x403();
                        ProtoReader.NoteObject(value, source);
                    }
					value.idcampaign = source.ReadUInt32();
					break;
				default:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignReset_0x403();
                        ProtoReader.NoteObject(value, source);
                    }
					source.AppendExtensionData(value);
					break;
			}
			if(value == null)
            {
                value = new game.net.data.StoC.SCCampaignReset_0x403();
                ProtoReader.NoteObject(value, source);
            }
			return value;
		}

		/// <summary>
		/// Writes all three uint fields unconditionally, zero included, in field order 1 to 3,
		/// matching the case numbers in the Read below.
		/// </summary>
		private static void Write(SCCampaignRefresh_0x404 value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(SCCampaignRefresh_0x404)) TypeModel.ThrowUnexpectedSubtype(typeof(SCCampaignRefresh_0x404), value.GetType());
		    var tmpresult = value.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmpresult, dest);
		    var tmpidcampaign = value.idcampaign;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmpidcampaign, dest);
		    var tmpnext_refresh_time = value.next_refresh_time;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmpnext_refresh_time, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads SCCampaignRefresh_0x404. The fields may arrive in any order, since each one is
		/// dispatched by number.
		/// </summary>
		private static SCCampaignRefresh_0x404 Read(SCCampaignRefresh_0x404 value, ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignRefresh_0x404();
                        ProtoReader.NoteObject(value, source);
                    }
					value.result = source.ReadUInt32();
					break;
				case 2:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignRefresh_0x404();
                        ProtoReader.NoteObject(value, source);
                    }
					value.idcampaign = source.ReadUInt32();
					break;
				case 3:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignRefresh_0x404();
                        ProtoReader.NoteObject(value, source);
                    }
					value.next_refresh_time = source.ReadUInt32();
					break;
				default:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignRefresh_0x404();
                        ProtoReader.NoteObject(value, source);
                    }
					source.AppendExtensionData(value);
					break;
			}
			if(value == null)
            {
                value = new game.net.data.StoC.SCCampaignRefresh_0x404();
                ProtoReader.NoteObject(value, source);
            }
			return value;
		}

		/// <summary>
		/// Writes the result code, then one length-delimited field 2 entry per report. A null
		/// reports list writes no field 2 at all.
		/// </summary>
		private static void Write(SCCampaignReport_0x405 value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(SCCampaignReport_0x405)) TypeModel.ThrowUnexpectedSubtype(typeof(SCCampaignReport_0x405), value.GetType());
		    var tmpresult = value.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmpresult, dest);
			var tmp1reports = value.reports;
            if(tmp1reports != null) foreach(var i0 in tmp1reports)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem opens the length-prefixed frame for this report, Write for
                // db_campaign_troop_report fills it, and EndSubItem closes it so the length
                // matches the bytes written.
                var token = ProtoWriter.StartSubItem(i0, dest);
                Write(i0, dest);
                ProtoWriter.EndSubItem(token, dest);                
            }
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads SCCampaignReport_0x405, where field 2 carries repeated db_campaign_troop_report
		/// entries.
		/// </summary>
		private static SCCampaignReport_0x405 Read(SCCampaignReport_0x405 value, ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignReport_0x405();
                        ProtoReader.NoteObject(value, source);
                    }
					value.result = source.ReadUInt32();
					break;
				case 2:
                {
                    if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignReport_0x405();
                        ProtoReader.NoteObject(value, source);
                    }
                    var tmp = value.reports;
                    if(tmp == null) tmp = new List<game.net.data.StoC.db_campaign_troop_report>();

                    // Consecutive field 2 headers are consumed inside the do-while. A field 2 that
                    // comes back after another field number starts a new run through the switch.
                    int i1 = source.FieldNumber;
			        do
			        {
					    SubItemToken t1 = ProtoReader.StartSubItem(source);
					    var item = Read((game.net.data.StoC.db_campaign_troop_report)null, source);
					    ProtoReader.EndSubItem(t1, source);
					    tmp.Add(item);
			        } while(source.TryReadFieldHeader(i1));
                    break;
                }
				default:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCCampaignReport_0x405();
                        ProtoReader.NoteObject(value, source);
                    }
					source.AppendExtensionData(value);
					break;
			}
			if(value == null)
            {
                value = new game.net.data.StoC.SCCampaignReport_0x405();
                ProtoReader.NoteObject(value, source);
            }
			return value;
		}

		/// <summary>
		/// Writes field 1 always; fields 2 to 4 are omitted when their value is zero.
		/// </summary>
		private static void Write(SCBattleSurrender_0x407 value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(SCBattleSurrender_0x407)) TypeModel.ThrowUnexpectedSubtype(typeof(SCBattleSurrender_0x407), value.GetType());
		    var tmpresult = value.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmpresult, dest);
		    var tmptype = value.type;
            // Skipping zero values saves space. For type 0, idcampaign 5 and idtroop 0, only
            // fields 1 and 3 are written, and the reader then leaves type and idtroop as they
            // already were on the target object.
            if(tmptype != (default(uint)))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmptype, dest);
            } else {
            }
		    var tmpidcampaign = value.idcampaign;
            if(tmpidcampaign != (default(uint)))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmpidcampaign, dest);
            } else {
            }
		    var tmpidtroop = value.idtroop;
            if(tmpidtroop != (default(uint)))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmpidtroop, dest);
            } else {
            }
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads SCBattleSurrender_0x407. Absent fields are simply never assigned, which matches
		/// the zero-skipping in the Write above.
		/// </summary>
		private static SCBattleSurrender_0x407 Read(SCBattleSurrender_0x407 value, ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCBattleSurrender_0x407();
                        ProtoReader.NoteObject(value, source);
                    }
					value.result = source.ReadUInt32();
					break;
				case 2:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCBattleSurrender_0x407();
                        ProtoReader.NoteObject(value, source);
                    }
					value.type = source.ReadUInt32();
					break;
				case 3:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCBattleSurrender_0x407();
                        ProtoReader.NoteObject(value, source);
                    }
					value.idcampaign = source.ReadUInt32();
					break;
				case 4:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCBattleSurrender_0x407();
                        ProtoReader.NoteObject(value, source);
                    }
					value.idtroop = source.ReadUInt32();
					break;
				default:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCBattleSurrender_0x407();
                        ProtoReader.NoteObject(value, source);
                    }
					source.AppendExtensionData(value);
					break;
			}
			if(value == null)
            {
                value = new game.net.data.StoC.SCBattleSurrender_0x407();
                ProtoReader.NoteObject(value, source);
            }
			return value;
		}
    
		/// <summary>
		/// Writes idcampaign as field 1, then the two string fields. min_score and min_time travel
		/// as strings, not numbers.
		/// </summary>
		private static void Write(AnecdoteRecord value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(AnecdoteRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(AnecdoteRecord), value.GetType());
		    var tmpidcampaign = value.idcampaign;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmpidcampaign, dest);
		    var tmpmin_score = value.min_score;
            // A null string is omitted entirely, while an empty string is still written as a
            // zero-length field 2; the reader can tell these apart.
            if(tmpmin_score != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			    ProtoWriter.WriteString(tmpmin_score, dest);
            } else {
            }
		    var tmpmin_time = value.min_time;
            if(tmpmin_time != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			    ProtoWriter.WriteString(tmpmin_time, dest);
            } else {
            }
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads AnecdoteRecord. It is used on its own and as the element reader for the records
		/// list of SCAnecdoteRecords_0x40A.
		/// </summary>
		private static AnecdoteRecord Read(AnecdoteRecord value, ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					if(value == null)
                    {
                        value = new game.net.data.StoC.AnecdoteRecord();
                        ProtoReader.NoteObject(value, source);
                    }
					value.idcampaign = source.ReadUInt32();
					break;
				case 2:
					if(value == null)
                    {
                        value = new game.net.data.StoC.AnecdoteRecord();
                        ProtoReader.NoteObject(value, source);
                    }
					{
                        var tmp = value;
                        // The null check keeps any existing min_score if ReadString yields null;
                        // otherwise a later field 2 replaces an earlier one.
                        var raw = source.ReadString();
                        if(raw != null) tmp.min_score = raw;
                    }
					break;
				case 3:
					if(value == null)
                    {
                        value = new game.net.data.StoC.AnecdoteRecord();
                        ProtoReader.NoteObject(value, source);
                    }
					{
                        var tmp = value;
                        var raw = source.ReadString();
                        if(raw != null) tmp.min_time = raw;
                    }
					break;
				default:
					if(value == null)
                    {
                        value = new game.net.data.StoC.AnecdoteRecord();
                        ProtoReader.NoteObject(value, source);
                    }
					source.AppendExtensionData(value);
					break;
			}
			if(value == null)
            {
                value = new game.net.data.StoC.AnecdoteRecord();
                ProtoReader.NoteObject(value, source);
            }
			return value;
		}

		/// <summary>
		/// Writes every AnecdoteRecord in records as its own length-delimited field 1, using the
		/// AnecdoteRecord Write above for each body.
		/// </summary>
		private static void Write(SCAnecdoteRecords_0x40A value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(SCAnecdoteRecords_0x40A)) TypeModel.ThrowUnexpectedSubtype(typeof(SCAnecdoteRecords_0x40A), value.GetType());
			var tmp2records = value.records;
            if(tmp2records != null) foreach(var i0 in tmp2records)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(i0, dest);
                Write(i0, dest);
                ProtoWriter.EndSubItem(token, dest);                
            }
			ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Reads SCAnecdoteRecords_0x40A. Its only known field, 1, is a repeated nested
		/// AnecdoteRecord.
		/// </summary>
		private static SCAnecdoteRecords_0x40A Read(SCAnecdoteRecords_0x40A value, ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
                {
                    if(value == null)
                    {
                        value = new game.net.data.StoC.SCAnecdoteRecords_0x40A();
                        ProtoReader.NoteObject(value, source);
                    }
                    var tmp = value.records;
                    if(tmp == null) tmp = new List<game.net.data.StoC.AnecdoteRecord>();

                    // TryReadFieldHeader(1) keeps the loop on consecutive record entries; the
                    // first different header returns control to the outer loop.
                    int i1 = source.FieldNumber;
			        do
			        {
					    SubItemToken t1 = ProtoReader.StartSubItem(source);
					    var item = Read((game.net.data.StoC.AnecdoteRecord)null, source);
					    ProtoReader.EndSubItem(t1, source);
					    tmp.Add(item);
			        } while(source.TryReadFieldHeader(i1));
                    break;
                }
				default:
					if(value == null)
                    {
                        value = new game.net.data.StoC.SCAnecdoteRecords_0x40A();
                        ProtoReader.NoteObject(value, source);
                    }
					source.AppendExtensionData(value);
					break;
			}
			if(value == null)
            {
                value = new game.net.data.StoC.SCAnecdoteRecords_0x40A();
                ProtoReader.NoteObject(value, source);
            }
			return value;
		}

		/// <summary>
		/// Writes the result code always, skips idcampaign and star_level when they are zero, and
		/// writes bonuses as one nested message.
		/// </summary>
		private static void Write(SCFairyChest_0x40B value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(SCFairyChest_0x40B)) TypeModel.ThrowUnexpectedSubtype(typeof(SCFairyChest_0x40B), value.GetType());
		    var tmpresult = value.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tmpresult, dest);
		    var tmpidcampaign = value.idcampaign;
            if(tmpidcampaign != (default(uint)))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmpidcampaign, dest);
            } else {
            }
		    var tmpstar_level = value.star_level;
            if(tmpstar_level != (default(uint)))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmpstar_level, dest);
            } else {
            }
			// bonuses is a single nested message, not a list. It is framed as field 4 only when
			// non-null, and its body is written by the Write overload for its type.
			var tmp5bonuses = value.bonuses;
            if(tmp5bonuses != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(tmp5bonuses, dest);
                Write(tmp5bonuses, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
			// Extension data is appended last, after all known fields, so unknown fields kept from
			// an earlier read follow the known ones in the output.
			ProtoWriter.AppendExtensionData(value, dest);
		}
    }
