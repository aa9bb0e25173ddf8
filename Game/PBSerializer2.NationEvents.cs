
	/*
	 * Reads and writes the server-to-client nation messages in the protobuf wire format through
	 * protobuf-net's ProtoReader and ProtoWriter, one Read and one Write overload per message
	 * type. Each Write checks that the object is exactly the expected type, then emits its fields
	 * in ascending field-number order, skipping numbers that are zero, booleans that are false and
	 * references that are null, and finally re-emits any extension data. Each Read loops over
	 * field headers until the reader reports 0, creates the target object the first time a field
	 * arrives, and keeps fields it does not recognise as extension data. Nested messages are
	 * framed with a StartSubItem/EndSubItem token pair and passed to the overload for their type,
	 * so NationMe decodes NationEvent, which in turn decodes NationEvent1Param and
	 * NationEvent3Param.
	 */
	#region PBSerializer
    public sealed partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a NationEvent1Param whose four fields are all varint uint32 values, numbered 1
        /// to 4. When obj is non-null it is filled in place, so a caller can merge new data into an
        /// existing instance. ReadFieldHeader returns 0 at the end of the current message or
        /// sub-item, which ends the loop.
        /// </summary>
        private static game.net.data.StoC.NationEvent1Param Read(global::game.net.data.StoC.NationEvent1Param obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                case 1:
                    // Each case creates the instance only when needed, so obj stays null until a
                    // field arrives. NoteObject registers the new instance with the reader before
                    // any of its fields are assigned.
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent1Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // A field that appears more than once overwrites the earlier value, so the
                    // last occurrence wins.
                    obj.city_count_red = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent1Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.city_count_red_want = reader.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent1Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.city_count_blue = reader.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent1Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.city_count_blue_want = reader.ReadUInt32();
                    continue;
                // An unknown field number is stored in obj's extension data rather than skipped,
                // so writing the same object later re-emits that field unchanged.
                default:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent1Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
            // When no field arrives at all, for example from a zero-length sub-item, a fresh
            // default instance is still created, so this method never returns null.
            if (obj == null) { obj = new game.net.data.StoC.NationEvent1Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
  
        /// <summary>
        /// Encodes a NationEvent3Param as two uint32 fields (1 and 2) and one boolean field (3).
        /// The exact-type check rejects subclasses, because this writer only knows the fields
        /// declared on this one type.
        /// </summary>
        private static void Write(global::game.net.data.StoC.NationEvent3Param obj, ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.NationEvent3Param)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationEvent3Param), ((object)obj).GetType());
            uint val0 = obj.city_red;
            // A zero is left out entirely, and the reader then leaves the member at its default.
            // Example: with city_red = 0, city_blue = 5 and isnetural false, the only output is
            // tag byte 0x10 (field 2 shifted left 3, wire type 0) followed by the varint 5.
            if(val0 != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
            }
            uint val1 = (uint)obj.city_blue;
            if(val1 != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
            }
            bool val2 = (bool)obj.isnetural;
            // Only true is written. False is omitted and reads back as the default.
            if(val2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val2, writer);
            }
            // Extension data comes after the known fields, so unknown fields kept by a Read are
            // written back after fields 1 to 3.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
  
        /// <summary>
        /// Decodes a NationEvent3Param with the same lazy-create and merge-in-place pattern as the
        /// other Read methods. Field numbers 1 to 3 must match the ones its Write uses.
        /// </summary>
        private static game.net.data.StoC.NationEvent3Param Read(global::game.net.data.StoC.NationEvent3Param obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent3Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.city_red = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent3Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.city_blue = reader.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent3Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // ReadBoolean reads the varint that the matching Write produced with
                    // WriteBoolean for field 3.
                    obj.isnetural = reader.ReadBoolean();
                    continue;
                default:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent3Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
            // Guarantees a non-null result even for an empty message, which the caller in the
            // NationEvent reader relies on when it assigns the value back.
            if (obj == null) { obj = new game.net.data.StoC.NationEvent3Param(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
  
        /// <summary>
        /// Encodes a NationEvent as three uint32 varints (1 to 3), a repeated sub-message list (4)
        /// and a single optional sub-message (5), then its extension data.
        /// </summary>
        private static void Write(global::game.net.data.StoC.NationEvent obj, ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.NationEvent)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationEvent), ((object)obj).GetType());
            uint val0 = obj.idevent;
            if(val0 != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
            }
            // Zero values for event_phase and next_event_phase_time are skipped just like idevent,
            // so a phase of 0 and an absent phase look the same on the wire.
            uint val1 = (uint)obj.event_phase;
            if(val1 != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
            }
            uint val2 = (uint)obj.next_event_phase_time;
            if(val2 != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
            }
            // Each list element is written as its own length-delimited field-4 record, not as one
            // packed block. An empty list therefore emits nothing, the same as a null list.
            if(obj.event1_param != null)
            {
                System.Collections.Generic.List<global::game.net.data.StoC.NationEvent1Param> list = obj.event1_param;
                {
                    foreach(global::game.net.data.StoC.NationEvent1Param subObj in list)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                        // StartSubItem opens a length-prefixed region for the nested message, and
                        // EndSubItem closes it once the nested Write has finished. The token ties
                        // the two calls together, so every start must be matched by its own end in
                        // nesting order.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                        // Overload resolution on the static type of subObj picks the
                        // NationEvent1Param writer.
                        Write(subObj, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // The single nested event3_param is framed the same way under field 5 and is left out
            // when null.
            if(obj.event3_param != null)
            {
                global::game.net.data.StoC.NationEvent3Param subObj = obj.event3_param;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
  
        /// <summary>
        /// Decodes a NationEvent. The repeated field 4 and the nested field 5 each take their own
        /// path, while fields 1 to 3 are plain uint32 values.
        /// </summary>
        private static game.net.data.StoC.NationEvent Read(global::game.net.data.StoC.NationEvent obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.idevent = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.event_phase = reader.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.next_event_phase_time = reader.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        System.Collections.Generic.List<global::game.net.data.StoC.NationEvent1Param> list = obj.event1_param;
                        if(list == null) list = new System.Collections.Generic.List<global::game.net.data.StoC.NationEvent1Param>();
                        // The current field number is saved so that the do/while loop below can
                        // tell whether the next header belongs to the same repeated field.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each element is a separate length-delimited record, so it is read
                            // inside its own sub-item token. Passing null to Read makes every
                            // element a fresh instance.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::game.net.data.StoC.NationEvent1Param item = Read((global::game.net.data.StoC.NationEvent1Param)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 5:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationEvent field = obj;
                        // The existing event3_param is passed in, so a second field-5 record
                        // merges into the same instance instead of replacing it.
                        global::game.net.data.StoC.NationEvent3Param tmp = obj.event3_param;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The null check guards the assignment. Read itself always returns an
                        // instance.
                        if(tmp != null) field.event3_param = tmp;
                    }
                    continue;
                default:
                    if (obj == null) { obj = new game.net.data.StoC.NationEvent(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
            if (obj == null) { obj = new game.net.data.StoC.NationEvent(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
  
        /// <summary>
        /// Encodes NationEventSpecial as two signed int32 fields using the SignedVariant wire type,
        /// which is zigzag encoding. For example, -1 becomes 1 and 1 becomes 2, so small negative
        /// numbers stay one byte long. Zeros are omitted.
        /// </summary>
        private static void Write(global::game.net.data.StoC.NationEventSpecial obj, ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.NationEventSpecial)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationEventSpecial), ((object)obj).GetType());
            int val0 = obj.special_event_red;
            if(val0 != (int)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
            }
            int val1 = obj.special_event_blue;
            if(val1 != (int)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
  
        /// <summary>
        /// Decodes NationEventSpecial. It must agree with the writer on the zigzag encoding of
        /// fields 1 and 2.
        /// </summary>
        private static game.net.data.StoC.NationEventSpecial Read(global::game.net.data.StoC.NationEventSpecial obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.NationEventSpecial(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Hint tells the reader that the varint is zigzag-encoded before ReadInt32
                    // decodes it. Without it, the byte 0x01 that the writer produced for -1 would
                    // read back as 1.
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.special_event_red = (int)reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.NationEventSpecial(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.Hint(ProtoBuf.WireType.SignedVariant);
                    obj.special_event_blue = (int)reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) { obj = new game.net.data.StoC.NationEventSpecial(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
            if (obj == null) { obj = new game.net.data.StoC.NationEventSpecial(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
  
        /// <summary>
        /// Encodes NationMe, the largest message here. It has byte, uint32 and boolean fields plus
        /// ten nested messages, under field numbers 1 to 9 and 11 to 16. Field 10 is not used by
        /// this writer.
        /// </summary>
        private static void Write(global::game.net.data.StoC.NationMe obj, ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(game.net.data.StoC.NationMe)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationMe), ((object)obj).GetType());
            if(obj.me != null)
            {
                // The byte array is written as a raw length-delimited field. Unlike the numeric
                // fields, an empty but non-null array still produces a header followed by a zero
                // length.
                byte[] val = obj.me;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(val, writer);
            }
            if(obj.citys != null)
            {
                global::game.net.data.StoC.NationCitys subObj = obj.citys;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.reports != null)
            {
                global::game.net.data.StoC.NationReports subObj = obj.reports;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.opponents != null)
            {
                // opponents and moving_players (field 7) share the NationPlayers type. Only their
                // field numbers keep them apart on the wire.
                global::game.net.data.StoC.NationPlayers subObj = obj.opponents;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            uint val0 = obj.now_time;
            if(val0 != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
            }
            if(obj.cards != null)
            {
                global::game.net.data.StoC.NationCards subObj = obj.cards;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.moving_players != null)
            {
                global::game.net.data.StoC.NationPlayers subObj = obj.moving_players;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.nation != null)
            {
                global::game.net.data.StoC.Nation subObj = obj.nation;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.summons != null)
            {
                global::game.net.data.StoC.NationSummons subObj = obj.summons;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.phantoms != null)
            {
                global::game.net.data.StoC.NationPhantoms subObj = obj.phantoms;
                // The numbering jumps from 9 to 11 here, so nothing is ever written under field
                // 10.
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.nation_event != null)
            {
                global::game.net.data.StoC.NationEvent subObj = obj.nation_event;
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // clear_opponent is emitted only when true.
            bool val1 = (bool)obj.clear_opponent;
            if(val1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val1, writer);
            }
            uint val2 = obj.next_refresh_time;
            if(val2 != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
            }
            // event_special goes through the NationEventSpecial writer above, so its values are
            // zigzag-encoded inside this sub-item.
            if(obj.event_special != null)
            {
                global::game.net.data.StoC.NationEventSpecial subObj = obj.event_special;
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                Write(subObj, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            uint val3 = obj.next_bonus_time;
            if(val3 != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
            }
            // Extension data, including anything a Read stored from field 10, is appended after
            // field 16.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
  
        /// <summary>
        /// Decodes NationMe. Every nested message is merged into the instance already held in its
        /// member, and scalar fields overwrite their members. The case labels must stay in step
        /// with the field numbers used by Write.
        /// </summary>
        private static game.net.data.StoC.NationMe Read(global::game.net.data.StoC.NationMe obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                case 1:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        byte[] tmp = obj.me;
                        // AppendBytes adds the incoming bytes to the existing array, so repeated
                        // field-1 records build up one array instead of the last record replacing
                        // the earlier ones.
                        tmp = ProtoBuf.ProtoReader.AppendBytes(tmp, reader);
                        if(tmp != null) field.me = tmp;
                    }
                    continue;
                case 2:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.NationCitys tmp = obj.citys;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Merging through the existing citys instance means a partial update only
                        // changes the sub-fields present in the record. The same holds for every
                        // nested case below.
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.citys = tmp;
                    }
                    continue;
                case 3:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.NationReports tmp = obj.reports;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.reports = tmp;
                    }
                    continue;
                case 4:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.NationPlayers tmp = obj.opponents;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Fields 4 and 7 both decode a NationPlayers, each into its own member, so
                        // they do not share an instance.
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.opponents = tmp;
                    }
                    continue;
                case 5:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.now_time = reader.ReadUInt32();
                    continue;
                case 6:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.NationCards tmp = obj.cards;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.cards = tmp;
                    }
                    continue;
                case 7:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.NationPlayers tmp = obj.moving_players;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.moving_players = tmp;
                    }
                    continue;
                case 8:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.Nation tmp = obj.nation;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.nation = tmp;
                    }
                    continue;
                case 9:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.NationSummons tmp = obj.summons;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.summons = tmp;
                    }
                    continue;
                case 11:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.NationPhantoms tmp = obj.phantoms;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.phantoms = tmp;
                    }
                    continue;
                case 12:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.NationEvent tmp = obj.nation_event;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The nested event is decoded by the NationEvent reader above, which
                        // handles its repeated field 4 and its nested field 5.
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.nation_event = tmp;
                    }
                    continue;
                case 13:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // A boolean read here overwrites any earlier value, so the last occurrence of
                    // field 13 wins.
                    obj.clear_opponent = reader.ReadBoolean();
                    continue;
                case 14:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.next_refresh_time = reader.ReadUInt32();
                    continue;
                case 15:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        global::game.net.data.StoC.NationMe field = obj;
                        global::game.net.data.StoC.NationEventSpecial tmp = obj.event_special;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The NationEventSpecial reader applies the zigzag hint, so negative
                        // values come back with the sign the writer started from.
                        tmp = Read(tmp, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) field.event_special = tmp;
                    }
                    continue;
                case 16:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.next_bonus_time = reader.ReadUInt32();
                    continue;
                // Unrecognised numbers, including field 10, are kept as extension data and written
                // back by Write after the known fields.
                default:
                    if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
            // An empty NationMe message still yields a default instance, so callers never get null
            // back from this method.
            if (obj == null) { obj = new game.net.data.StoC.NationMe(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    }
	#endregion

