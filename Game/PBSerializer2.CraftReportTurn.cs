public sealed partial class PBSerializer2 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a CraftReport from the reader's current message. Each field header picks the
    /// member to set: 1 iduser, 2 idother, 3 craft_type, 4 turn, 5 round, 6 isattack, 7 iswin, 8
    /// time, 9 idreport, 10 other_name. Any other number goes to extension data. If the caller
    /// passes an existing instance, fields found in the stream overwrite its members. Members whose
    /// field is absent keep their prior values, so a call can merge into an existing object as well
    /// as create a new one.
    /// </summary>
    private static game.net.data.StoC.CraftReport Read(game.net.data.StoC.CraftReport instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the field number of the header just read. It is reused on each pass, and zero ends
        // the loop.
        int num;
        // ReadFieldHeader returns zero at the end of the message, or at the end of the current
        // sub-item when this method is called for a nested message. That zero is the only way the
        // loop exits. For example, a payload of header 8 then a varint, which is field 1 with wire
        // type 0 since (1<<3)|0 = 8, makes one pass into the iduser branch and then stops.
        while((num = source.ReadFieldHeader()) > 0) {
            // The nested chain of inequality tests works like a switch. Each number that fails a
            // test falls one level deeper, and a number matching none of 1 to 10 reaches the
            // extension branch. To add a field, a maintainer must put a new test in this chain and
            // a matching write in the writer, with the same number and wire type.
            if(num != 1) {
                if(num != 2) {
                    if(num != 3) {
                        if(num != 4) {
                            if(num != 5) {
                                if(num != 6) {
                                    if(num != 7) {
                                        if(num != 8) {
                                            if(num != 9) {
                                                if(num != 10) {
                                                    // Every branch builds the object lazily. A new
                                                    // CraftReport is created only when the first field
                                                    // arrives and no instance was supplied.
                                                    if(instance == null)
                                                    {
                                                        // NoteObject registers the new object with the
                                                        // reader right after construction. This happens
                                                        // before any of its members are read, so the reader
                                                        // already knows the object while its contents are
                                                        // still being decoded.
                                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                                                    }
                                                    // Unknown field numbers are not dropped. The reader
                                                    // stores the raw field in the instance's extension
                                                    // data. The matching writer call can then emit it
                                                    // again, so fields from a newer schema survive a
                                                    // read-and-write round trip.
                                                    source.AppendExtensionData(instance);
                                                }
                                                else
                                                {
                                                    if(instance == null)
                                                    {
                                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                                                    }
                                                    // Field 10 is read as a length-delimited UTF-8
                                                    // string.
                                                    string tmpValue = source.ReadString();
                                                    // Only a non-null result is assigned. Otherwise
                                                    // other_name keeps whatever value the instance
                                                    // already held.
                                                    if(tmpValue != null)
                                                    {
                                                        instance.other_name = tmpValue;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if(instance == null)
                                                {
                                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                                                }
                                                // Field 9 is a varint read into a 64-bit unsigned
                                                // value. A value such as 300 arrives as the two
                                                // bytes 0xAC 0x02.
                                                instance.idreport = source.ReadUInt64();
                                            }
                                        }
                                        else
                                        {
                                            if(instance == null)
                                            {
                                                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                                            }
                                            // Field 8 is read as a 32-bit unsigned varint into
                                            // time. A varint wider than 32 bits is handled by the
                                            // reader, not here.
                                            instance.time = source.ReadUInt32();
                                        }
                                    }
                                    else
                                    {
                                        if(instance == null)
                                        {
                                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                                        }
                                        // Field 7 is decoded as a boolean from its varint. The
                                        // same happens for isattack on field 6 just below.
                                        instance.iswin = source.ReadBoolean();
                                    }
                                }
                                else
                                {
                                    if(instance == null)
                                    {
                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                                    }
                                    instance.isattack = source.ReadBoolean();
                                }
                            }
                            else
                            {
                                if(instance == null)
                                {
                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                                }
                                instance.round = source.ReadUInt32();
                            }
                        }
                        else
                        {
                            if(instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                            }
                            instance.turn = source.ReadUInt32();
                        }
                    }
                    else
                    {
                        if(instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                        }
                        instance.craft_type = source.ReadUInt32();
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                    }
                    instance.idother = source.ReadUInt64();
                }
            }
            else
            {
                if(instance == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
                }
                instance.iduser = source.ReadUInt64();
            }
        }
        // If the message was empty, no branch ran and instance may still be null. This creates an
        // empty CraftReport so callers never get null back, even for a zero-length sub-item.
        if(instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReport(), source);
        }
        // The caller's own object is returned when one was passed, otherwise the object created
        // above.
        return instance;
    }
    /// <summary>
    /// Writes a CraftReports message as repeated field 1. Each report becomes its own
    /// length-delimited sub-message with its own header, and no packed form is used. A null or
    /// empty reports list writes no field 1 at all. On reading, that looks the same as a message
    /// with no reports.
    /// </summary>
    private static void Write(game.net.data.StoC.CraftReports instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact runtime type must match. The writer only knows this type's fields, so a
        // derived instance throws here instead of being written without its extra members.
        if (instance.GetType() != typeof(game.net.data.StoC.CraftReports)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CraftReports), instance.GetType());
        // A null list is treated the same as an empty one, and nothing is emitted for it.
        if(instance.reports != null)
        {
            global::System.Collections.Generic.List<game.net.data.StoC.CraftReport> tmpSrc = instance.reports;
            for (int i = 0 ; i < tmpSrc.Count ; i++)
            {
                // Each element gets header (1<<3)|2 = 10, which is field 1 with the
                // length-delimited wire type. Three reports therefore produce three separate
                // field-1 entries in list order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                game.net.data.StoC.CraftReport tmpItem = tmpSrc[i];
                // StartSubItem opens a nested message for this report. The token it returns must
                // be passed to EndSubItem, which settles the length prefix once the item's bytes
                // are known.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmpItem, dest);
                // The call picks the CraftReport writer by overload, and that writer emits the
                // nested fields inside the sub-item opened above.
                Write(tmpItem, dest);
                // The sub-item must be closed before the next header is written, or later fields
                // would be counted inside this report's length.
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data captured when this object was read is written back after the known
        // fields. This keeps unknown fields in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CraftReports message. Field 1 entries are decoded one by one as nested CraftReport
    /// sub-messages, and other numbers go to extension data. It relies on Read(CraftReport)
    /// stopping at the end of each sub-item.
    /// </summary>
    private static game.net.data.StoC.CraftReports Read(game.net.data.StoC.CraftReports instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // This outer loop runs until the end of this message. Consecutive field-1 entries are
        // consumed by the inner do-while below, not by separate passes here.
        while((num = source.ReadFieldHeader()) > 0) {
            // Only field 1 is known. Every other number is treated as unknown.
            if(num != 1) {
                if(instance == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReports(), source);
                }
                // Unrecognised fields are kept as extension data on the instance, not skipped.
                source.AppendExtensionData(instance);
            }
            else
            {
                if(instance == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReports(), source);
                }
                // An existing reports list is reused, so reading into an instance that already
                // holds reports adds to them instead of replacing them.
                global::System.Collections.Generic.List<game.net.data.StoC.CraftReport> tmpValue = instance.reports;
                if(tmpValue == null)
                {
                    tmpValue = new global::System.Collections.Generic.List<game.net.data.StoC.CraftReport>();
                }
                // The current field number, which is 1 here, is saved so the inner loop can tell
                // whether the next header continues the same repeated field.
                int tmpNum = source.FieldNumber;
                // This loop runs at least once, because the header for the first element was
                // already consumed by ReadFieldHeader.
                do
                {
                    // StartSubItem reads the length prefix and limits the reader to this element's
                    // bytes. That limit lets the nested Read end at the element boundary.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Null is passed so each element becomes a fresh CraftReport instead of
                    // merging into a previous one.
                    game.net.data.StoC.CraftReport srcValue = Read((game.net.data.StoC.CraftReport)null, source);
                    // EndSubItem must come after the nested read and before the next header. It
                    // restores the outer limit so reading goes on after this element.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmpValue.Add(srcValue);
                } while(source.TryReadFieldHeader(tmpNum));
            }
        }
        // A CraftReports with no fields at all still comes back as a new, non-null object.
        if(instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftReports(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a CraftPlayer field by field in number order, from 1 to 17. Each scalar is skipped
    /// when it holds its default: zero for numbers, and null or empty for strings. A player with
    /// only iduser 5 and name set therefore writes just two fields. A reader then leaves all the
    /// others at whatever the target object held.
    /// </summary>
    private static void Write(game.net.data.StoC.CraftPlayer instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Writing a derived CraftPlayer is rejected, for the same reason as in the list writers.
        if (instance.GetType() != typeof(game.net.data.StoC.CraftPlayer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CraftPlayer), instance.GetType());
        {
            // Each member is read into a scoped temporary, so the default check and the write both
            // use one value.
            ulong tmpValue = instance.iduser;
            // Zero is the default and is not written. A reader cannot tell a zero iduser from one
            // that was never set.
            if(tmpValue != 0ul) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(tmpValue, dest);
            }
        }
        {
            string tmpValue = instance.name;
            // Null and empty strings both count as default, so an empty name is never written. On
            // reading, name keeps its previous value.
            if (tmpValue != null && tmpValue != "") // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmpValue, dest);
            }
        }
        {
            // level goes out as field 3 with header (3<<3)|0 = 24.
            uint tmpValue = instance.level;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.battle_score;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.battle_initiative;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.spirit_level;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            string tmpValue = instance.channel_name;
            if (tmpValue != null && tmpValue != "") // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.server_sid;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            string tmpValue = instance.server_name;
            if (tmpValue != null && tmpValue != "") // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmpValue, dest);
            }
        }
        {
            // craft_type is field 10 here, while in CraftReport it is field 3 and in CraftTurn
            // field 1. Field numbers belong to each message, so this writer must stay in step with
            // Read(CraftPlayer), not with the other types.
            uint tmpValue = instance.craft_type;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            // seat, turn and round follow as fields 11 to 13. Like every number above 0, each is
            // written only when non-zero.
            uint tmpValue = instance.seat;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.turn;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.round;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.status;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.support;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.icon;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            // general_count is field 17, whose header (17<<3)|0 = 136 no longer fits in one byte.
            // That header takes two varint bytes, 0x88 0x01.
            uint tmpValue = instance.general_count;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        // Unknown fields kept from an earlier read are appended after the 17 known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CraftPlayer by mapping field numbers 1 to 17 back to the same members the writer
    /// uses. As elsewhere, the object is created lazily, strings are assigned only when non-null,
    /// and unknown numbers go to extension data.
    /// </summary>
    private static game.net.data.StoC.CraftPlayer Read(game.net.data.StoC.CraftPlayer instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop ends at the end of this message or sub-item. Inside CraftPlayers this happens
        // at each player's boundary.
        while((num = source.ReadFieldHeader()) > 0) {
            if(num != 1) {
                if(num != 2) {
                    if(num != 3) {
                        if(num != 4) {
                            if(num != 5) {
                                if(num != 6) {
                                    if(num != 7) {
                                        if(num != 8) {
                                            if(num != 9) {
                                                if(num != 10) {
                                                    if(num != 11) {
                                                        if(num != 12) {
                                                            if(num != 13) {
                                                                if(num != 14) {
                                                                    if(num != 15) {
                                                                        if(num != 16) {
                                                                            if(num != 17) {
                                                                                // Only numbers above 17, or unused ones, reach this
                                                                                // branch.
                                                                                if(instance == null)
                                                                                {
                                                                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                                                }
                                                                                // Unknown fields are kept for a later write, as in
                                                                                // the other readers.
                                                                                source.AppendExtensionData(instance);
                                                                            }
                                                                            else
                                                                            {
                                                                                if(instance == null)
                                                                                {
                                                                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                                                }
                                                                                // Field 17 sets general_count. The other uint fields
                                                                                // below follow the same pattern.
                                                                                instance.general_count = source.ReadUInt32();
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if(instance == null)
                                                                            {
                                                                                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                                            }
                                                                            instance.icon = source.ReadUInt32();
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if(instance == null)
                                                                        {
                                                                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                                        }
                                                                        instance.support = source.ReadUInt32();
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if(instance == null)
                                                                    {
                                                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                                    }
                                                                    instance.status = source.ReadUInt32();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if(instance == null)
                                                                {
                                                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                                }
                                                                instance.round = source.ReadUInt32();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if(instance == null)
                                                            {
                                                                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                            }
                                                            instance.turn = source.ReadUInt32();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if(instance == null)
                                                        {
                                                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                        }
                                                        instance.seat = source.ReadUInt32();
                                                    }
                                                }
                                                else
                                                {
                                                    if(instance == null)
                                                    {
                                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                    }
                                                    instance.craft_type = source.ReadUInt32();
                                                }
                                            }
                                            else
                                            {
                                                if(instance == null)
                                                {
                                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                                }
                                                // Field 9 is the server name string. A null result
                                                // leaves the current value in place.
                                                string tmpValue = source.ReadString();
                                                if(tmpValue != null)
                                                {
                                                    instance.server_name = tmpValue;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if(instance == null)
                                            {
                                                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                            }
                                            instance.server_sid = source.ReadUInt32();
                                        }
                                    }
                                    else
                                    {
                                        if(instance == null)
                                        {
                                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                        }
                                        // Field 7 is channel_name, which is also assigned only
                                        // when non-null.
                                        string tmpValue = source.ReadString();
                                        if(tmpValue != null)
                                        {
                                            instance.channel_name = tmpValue;
                                        }
                                    }
                                }
                                else
                                {
                                    if(instance == null)
                                    {
                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                    }
                                    instance.spirit_level = source.ReadUInt32();
                                }
                            }
                            else
                            {
                                if(instance == null)
                                {
                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                                }
                                instance.battle_initiative = source.ReadUInt32();
                            }
                        }
                        else
                        {
                            if(instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                            }
                            instance.battle_score = source.ReadUInt32();
                        }
                    }
                    else
                    {
                        if(instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                        }
                        instance.level = source.ReadUInt32();
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                    }
                    // Field 2 holds the player's name.
                    string tmpValue = source.ReadString();
                    if(tmpValue != null)
                    {
                        instance.name = tmpValue;
                    }
                }
            }
            else
            {
                if(instance == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
                }
                // Field 1 is the 64-bit user id. It is read as an unsigned varint, so values above
                // 2^63 need ten bytes on the wire.
                instance.iduser = source.ReadUInt64();
            }
        }
        // This creates an empty player when the sub-item had no fields, for example when every
        // member was default at write time.
        if(instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayer(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a CraftPlayers message. Each player is written as a separate length-delimited field-1
    /// entry in list order, and a null or empty list emits nothing.
    /// </summary>
    private static void Write(game.net.data.StoC.CraftPlayers instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact type is checked before anything is written, so a rejected call leaves no
        // partial output for this message.
        if (instance.GetType() != typeof(game.net.data.StoC.CraftPlayers)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CraftPlayers), instance.GetType());
        if(instance.players != null)
        {
            global::System.Collections.Generic.List<game.net.data.StoC.CraftPlayer> tmpSrc = instance.players;
            for (int i = 0 ; i < tmpSrc.Count ; i++)
            {
                // The header value is (1<<3)|2 = 10 for every player, the same as for CraftReports
                // and CraftTurns.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                game.net.data.StoC.CraftPlayer tmpItem = tmpSrc[i];
                // StartSubItem and EndSubItem must stay paired around the nested write. The nested
                // write goes to the CraftPlayer writer defined above.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmpItem, dest);
                Write(tmpItem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CraftPlayers message. Consecutive field-1 entries are decoded into new CraftPlayer
    /// objects through Read(CraftPlayer), one sub-item each.
    /// </summary>
    private static game.net.data.StoC.CraftPlayers Read(game.net.data.StoC.CraftPlayers instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num != 1) {
                if(instance == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayers(), source);
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if(instance == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayers(), source);
                }
                // An existing players list is reused, so new entries are added after any players
                // already in it.
                global::System.Collections.Generic.List<game.net.data.StoC.CraftPlayer> tmpValue = instance.players;
                if(tmpValue == null)
                {
                    tmpValue = new global::System.Collections.Generic.List<game.net.data.StoC.CraftPlayer>();
                }
                // The inner loop continues only while the next header is field 1 again. Any other
                // field drops back to the outer loop.
                int tmpNum = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Null is passed so every player in the list is a separate object.
                    game.net.data.StoC.CraftPlayer srcValue = Read((game.net.data.StoC.CraftPlayer)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmpValue.Add(srcValue);
                } while(source.TryReadFieldHeader(tmpNum));
            }
        }
        if(instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftPlayers(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a CraftTurn as fields 1 to 8: craft_type, seat, turn, round, iswin, idchar_left,
    /// idchar_right and idreport. It uses the same rule of skipping defaults. For example, a turn
    /// with seat 2 and iswin false writes only field 2, with header 16 followed by the byte 0x02.
    /// </summary>
    private static void Write(game.net.data.StoC.CraftTurn instance, global::ProtoBuf.ProtoWriter dest)
    {
        // A derived CraftTurn throws before any bytes are written.
        if (instance.GetType() != typeof(game.net.data.StoC.CraftTurn)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CraftTurn), instance.GetType());
        {
            // craft_type is field 1 in this message.
            uint tmpValue = instance.craft_type;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.seat;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.turn;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            uint tmpValue = instance.round;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        {
            // Booleans have false as their default.
            bool tmpValue = instance.iswin;
            // Only true is written. A reader that sees no field 5 leaves iswin as it was.
            if(tmpValue) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue, dest);
            }
        }
        {
            // The two character ids are 64-bit fields 6 and 7. Zero means the field is not
            // written.
            ulong tmpValue = instance.idchar_left;
            if(tmpValue != 0ul) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(tmpValue, dest);
            }
        }
        {
            ulong tmpValue = instance.idchar_right;
            if(tmpValue != 0ul) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(tmpValue, dest);
            }
        }
        {
            ulong tmpValue = instance.idreport;
            if(tmpValue != 0ul) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(tmpValue, dest);
            }
        }
        // Extension data goes last, after field 8.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CraftTurn by mapping numbers 1 to 8 back to the members the writer uses. The object
    /// is created lazily, so an empty sub-item still yields a new CraftTurn.
    /// </summary>
    private static game.net.data.StoC.CraftTurn Read(game.net.data.StoC.CraftTurn instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // Reading stops at the end of the current turn's sub-item when this is called from the
        // CraftTurns reader.
        while((num = source.ReadFieldHeader()) > 0) {
            if(num != 1) {
                if(num != 2) {
                    if(num != 3) {
                        if(num != 4) {
                            if(num != 5) {
                                if(num != 6) {
                                    if(num != 7) {
                                        if(num != 8) {
                                            // Numbers other than 1 to 8 end up here.
                                            if(instance == null)
                                            {
                                                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
                                            }
                                            source.AppendExtensionData(instance);
                                        }
                                        else
                                        {
                                            if(instance == null)
                                            {
                                                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
                                            }
                                            // Field 8 holds idreport, the same member name that
                                            // CraftReport reads from its field 9.
                                            instance.idreport = source.ReadUInt64();
                                        }
                                    }
                                    else
                                    {
                                        if(instance == null)
                                        {
                                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
                                        }
                                        instance.idchar_right = source.ReadUInt64();
                                    }
                                }
                                else
                                {
                                    if(instance == null)
                                    {
                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
                                    }
                                    instance.idchar_left = source.ReadUInt64();
                                }
                            }
                            else
                            {
                                if(instance == null)
                                {
                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
                                }
                                instance.iswin = source.ReadBoolean();
                            }
                        }
                        else
                        {
                            if(instance == null)
                            {
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
                            }
                            instance.round = source.ReadUInt32();
                        }
                    }
                    else
                    {
                        if(instance == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
                        }
                        instance.turn = source.ReadUInt32();
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
                    }
                    instance.seat = source.ReadUInt32();
                }
            }
            else
            {
                if(instance == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
                }
                // Field 1 sets craft_type.
                instance.craft_type = source.ReadUInt32();
            }
        }
        // This covers a turn message with no fields, so the method never returns null.
        if(instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurn(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a CraftTurns message. Each turn becomes its own length-delimited field-1 entry, and a
    /// null list writes nothing.
    /// </summary>
    private static void Write(game.net.data.StoC.CraftTurns instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.CraftTurns)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CraftTurns), instance.GetType());
        // An empty list and a null list produce the same bytes here.
        if(instance.turns != null)
        {
            global::System.Collections.Generic.List<game.net.data.StoC.CraftTurn> tmpSrc = instance.turns;
            for (int i = 0 ; i < tmpSrc.Count ; i++)
            {
                // One header is written per element, with no packed encoding, so each turn carries
                // its own length.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                game.net.data.StoC.CraftTurn tmpItem = tmpSrc[i];
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmpItem, dest);
                Write(tmpItem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CraftTurns message. It collects consecutive field-1 sub-messages through
    /// Read(CraftTurn) and stores other fields as extension data.
    /// </summary>
    private static game.net.data.StoC.CraftTurns Read(game.net.data.StoC.CraftTurns instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num != 1) {
                if(instance == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurns(), source);
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if(instance == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurns(), source);
                }
                // An existing turns list is reused when present, so the read adds turns to it.
                global::System.Collections.Generic.List<game.net.data.StoC.CraftTurn> tmpValue = instance.turns;
                if(tmpValue == null)
                {
                    tmpValue = new global::System.Collections.Generic.List<game.net.data.StoC.CraftTurn>();
                }
                // The inner loop runs while the next header still has this field number. A field-1
                // entry that comes after some other field is picked up again by a later pass of
                // the outer loop.
                int tmpNum = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is read into a new CraftTurn, limited to its sub-item by
                    // StartSubItem.
                    game.net.data.StoC.CraftTurn srcValue = Read((game.net.data.StoC.CraftTurn)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmpValue.Add(srcValue);
                } while(source.TryReadFieldHeader(tmpNum));
            }
        }
        if(instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new game.net.data.StoC.CraftTurns(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a CraftSupport with two fields, iduser as field 1 and support as field 2. Each is
    /// skipped when zero, so an object with both members zero writes only its extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.CraftSupport instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The same exact-type check as the other writers applies before any field is written.
        if (instance.GetType() != typeof(game.net.data.StoC.CraftSupport)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.CraftSupport), instance.GetType());
        {
            // iduser is a 64-bit unsigned varint. The value 1 is written as header 8 followed by
            // the byte 0x01.
            ulong tmpValue = instance.iduser;
            if(tmpValue != 0ul) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(tmpValue, dest);
            }
        }
        {
            // support is field 2 with header (2<<3)|0 = 16.
            uint tmpValue = instance.support;
            if(tmpValue != 0u) // field is not defaulted
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpValue, dest);
            }
        }
        // Unknown fields kept on this object are written after the two known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
