/*
 * Converts a group of message classes in game.net.data.StoC to and from the protobuf wire format
 * using protobuf-net's ProtoReader and ProtoWriter, with one static Read or Write overload per
 * class that the compiler picks from the argument's static type. Each Write refuses subclasses,
 * then emits the known fields in field-number order, leaving some out only when they are null or
 * zero, and finishes with any stored extension data. Each Read loops over field headers, creates
 * the instance on the first field it meets, and stores unknown field numbers as extension data so
 * that a later Write sends them back out. Nested messages are framed with StartSubItem and
 * EndSubItem tokens and handed to the Read and Write overloads for their own type. The warning
 * suppression here covers the whole class and is lifted after it.
 */
#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-item. If the caller passes a non-null instance, the fields are merged into that object
    /// and no new one is built.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossCraftAdd_0x601 Read(global::game.net.data.StoC.SCCrossCraftAdd_0x601 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
            // The object is created only when the first field arrives, and NoteObject registers it
            // with the reader before any member is set. Every case repeats this check because any
            // field number may come first.
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftAdd_0x601(), source);
            instance.result = source.ReadUInt32();
            break;
        case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftAdd_0x601(), source);
            // AppendBytes adds the new payload to whatever player already holds. If field 2 occurs
            // twice, for example 3 bytes and then 2, player ends up as one 5-byte array rather
            // than only the last value.
            instance.player = global::ProtoBuf.ProtoReader.AppendBytes(instance.player, source);
            break;
        case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftAdd_0x601(), source);
            instance.last_legion_time = source.ReadUInt32();
            break;
        default:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftAdd_0x601(), source);
            // A field number this code does not know is kept on the instance as extension data
            // rather than skipped. Write's AppendExtensionData then re-emits it, so a
            // read-then-write round trip keeps it.
            source.AppendExtensionData(instance);
            break;
        }
        // Reached when the body held no fields at all, such as a zero-length message. An instance
        // is still created, so a caller that passed null never gets null back.
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftAdd_0x601(), source);
        return instance;
    }
    
    /// <summary>
    /// The instance must be non-null, because calling GetType on null throws
    /// NullReferenceException. A subclass is rejected by ThrowUnexpectedSubtype, since this writer
    /// only emits the fields of SCCrossCraftEnter_0x602 itself.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossCraftEnter_0x602 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCrossCraftEnter_0x602)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossCraftEnter_0x602), ((object)instance).GetType());
        
            // Fields 1 to 6 are written every time, even when zero or false, so a reader always
            // receives them. These field numbers and wire types must stay in line with the case
            // labels in the matching Read below.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.result, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(instance.isdebug, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(instance.issign, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.status, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.turn, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.round, dest);
            // When player is null, field 7 is left out entirely. An empty array is still written,
            // as a field of length zero.
            if (instance.player != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(instance.player, dest);
            }
            // Zero is skipped. With last_legion_time 0 no field 8 is sent, and Read leaves
            // whatever value the constructor gave, so zero and absent look the same on the wire.
            if (instance.last_legion_time != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.last_legion_time, dest);
            }
            // Unknown fields gathered by Read's default case go out last, after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Uses the same header loop as the reader above, with cases 1 to 8 mirroring the Write just
    /// before it. Any other field number falls through to the extension-data branch.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossCraftEnter_0x602 Read(global::game.net.data.StoC.SCCrossCraftEnter_0x602 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
            instance.result = source.ReadUInt32();
            break;
        case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
            // A varint read as a boolean, matching the WriteBoolean calls for fields 2 and 3.
            instance.isdebug = source.ReadBoolean();
            break;
        case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
            instance.issign = source.ReadBoolean();
            break;
        case 4:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
            instance.status = source.ReadUInt32();
            break;
        case 5:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
            instance.turn = source.ReadUInt32();
            break;
        case 6:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
            instance.round = source.ReadUInt32();
            break;
        case 7:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
            // As with the other byte fields, repeated occurrences of field 7 are concatenated
            // rather than replaced.
            instance.player = global::ProtoBuf.ProtoReader.AppendBytes(instance.player, source);
            break;
        case 8:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
            instance.last_legion_time = source.ReadUInt32();
            break;
        default:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
            source.AppendExtensionData(instance);
            break;
        }
        // Covers the empty-message case, so the result is never null.
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftEnter_0x602(), source);
        return instance;
    }
    
    /// <summary>
    /// Sends reports as one length-delimited blob (WireType.String) only when it is non-null. This
    /// code does not look inside the bytes.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossCraftReports_0x603 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCrossCraftReports_0x603)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossCraftReports_0x603), ((object)instance).GetType());
        
            if (instance.reports != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(instance.reports, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    private static global::game.net.data.StoC.SCCrossCraftReports_0x603 Read(global::game.net.data.StoC.SCCrossCraftReports_0x603 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftReports_0x603(), source);
            // If field 1 appears more than once, the chunks are appended into one array in the
            // order they were read.
            instance.reports = global::ProtoBuf.ProtoReader.AppendBytes(instance.reports, source);
            break;
        default:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftReports_0x603(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftReports_0x603(), source);
        return instance;
    }
    
    /// <summary>
    /// players and turns are two independent byte fields, and each is left out on its own when
    /// null.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossCraftPlayers_0x604 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCrossCraftPlayers_0x604)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossCraftPlayers_0x604), ((object)instance).GetType());
        
            // Order matters only for readability of the output: Read accepts the two fields in any
            // order.
            if (instance.players != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(instance.players, dest);
            }
            if (instance.turns != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(instance.turns, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    private static global::game.net.data.StoC.SCCrossCraftPlayers_0x604 Read(global::game.net.data.StoC.SCCrossCraftPlayers_0x604 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayers_0x604(), source);
            instance.players = global::ProtoBuf.ProtoReader.AppendBytes(instance.players, source);
            break;
        case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayers_0x604(), source);
            // The same concatenation rule as field 1 applies to repeated occurrences of field 2.
            instance.turns = global::ProtoBuf.ProtoReader.AppendBytes(instance.turns, source);
            break;
        default:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayers_0x604(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayers_0x604(), source);
        return instance;
    }
    
    /// <summary>
    /// Writes each list element as its own occurrence of field 1, not as one packed block. A list
    /// of 3 entries produces three field-1 headers, each followed by a length-delimited nested
    /// message, and an empty or null list writes no field 1 at all.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossCraftSupports_0x607 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCrossCraftSupports_0x607)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossCraftSupports_0x607), ((object)instance).GetType());
        
            if (instance.supports != null)
            {
                var __key53 = instance.supports;
                for (var __i53 = 0; __i53 < __key53.Count; __i53++)
                {
                    var __val53 = __key53[__i53];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves space for the length prefix and returns a token.
                    // EndSubItem with that token fills in the length once the nested Write is
                    // done, so the pair must wrap exactly that one call.
                    var __tmp53 = global::ProtoBuf.ProtoWriter.StartSubItem(__val53, dest);
                    // Overload resolution sends this to the Write for the element type, which
                    // writes the nested message's own fields.
                    Write(__val53, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__tmp53, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Collects consecutive field-1 entries into the supports list. Any other field number goes to
    /// extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossCraftSupports_0x607 Read(global::game.net.data.StoC.SCCrossCraftSupports_0x607 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftSupports_0x607(), source);
            // When the instance already has a list, new elements are appended to it, so reading
            // into an existing object keeps its earlier entries.
            var __list53 = instance.supports;
            if (__list53 == null) __list53 = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_craft_support>();
            // Remembers the field number just read so that the loop below can keep taking further
            // entries with that same number.
            int __field1_num060 = source.FieldNumber;
            // Each element starts as null so the nested Read builds a fresh object.
            // TryReadFieldHeader consumes the next header only when it carries the same field
            // number and otherwise leaves it for the outer while loop. For example, headers 1, 1,
            // 1, 5 add three elements here, and then 5 reaches the default case.
            do { global::game.net.data.StoC.db_craft_support objecttmp = null; var __tmp = global::ProtoBuf.ProtoReader.StartSubItem(source); objecttmp = Read(objecttmp , source); global::ProtoBuf.ProtoReader.EndSubItem(__tmp, source); __list53.Add(objecttmp);
             } while (source.TryReadFieldHeader(__field1_num060));
            break;
        default:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftSupports_0x607(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftSupports_0x607(), source);
        return instance;
    }
    
    /// <summary>
    /// Unlike the 0x607 message, supports here is a raw byte field written as one length-delimited
    /// value, not a list of nested messages.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossCraftSupportRank_0x608 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCrossCraftSupportRank_0x608)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossCraftSupportRank_0x608), ((object)instance).GetType());
        
            if (instance.supports != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(instance.supports, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    private static global::game.net.data.StoC.SCCrossCraftSupportRank_0x608 Read(global::game.net.data.StoC.SCCrossCraftSupportRank_0x608 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftSupportRank_0x608(), source);
            // Repeated field-1 occurrences are joined into one array, not kept as separate
            // entries.
            instance.supports = global::ProtoBuf.ProtoReader.AppendBytes(instance.supports, source);
            break;
        default:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftSupportRank_0x608(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftSupportRank_0x608(), source);
        return instance;
    }
    
    /// <summary>
    /// result is always written as field 1. support is written as a nested message in field 2 only
    /// when it is set.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossCraftPlayerSupport_0x609 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCrossCraftPlayerSupport_0x609)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossCraftPlayerSupport_0x609), ((object)instance).GetType());
        
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.result, dest);
            if (instance.support != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // The token from StartSubItem must be passed to the matching EndSubItem so the
                // length prefix for field 2 comes out right.
                var __tmp55 = global::ProtoBuf.ProtoWriter.StartSubItem(instance.support, dest);
                Write(instance.support, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__tmp55, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads result as a varint and support as a nested message. Everything else is kept as
    /// extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossCraftPlayerSupport_0x609 Read(global::game.net.data.StoC.SCCrossCraftPlayerSupport_0x609 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayerSupport_0x609(), source);
            instance.result = source.ReadUInt32();
            break;
        case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayerSupport_0x609(), source);
            var __tmp55 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // The current support is passed in, so a repeated field 2 merges into the same object,
            // as protobuf does for embedded messages, instead of starting over.
            var __support55 = Read(instance.support, source);
            global::ProtoBuf.ProtoReader.EndSubItem(__tmp55, source);
            // The assignment is guarded, so a null result never overwrites a support value that is
            // already present.
            if (__support55 != null) instance.support = __support55;
            break;
        default:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayerSupport_0x609(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayerSupport_0x609(), source);
        return instance;
    }
    
    /// <summary>
    /// status, turn and round are always sent. players and turns are sent only when non-null, and
    /// match_type only when non-zero.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossCraftStatus_0x60A instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCrossCraftStatus_0x60A)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossCraftStatus_0x60A), ((object)instance).GetType());
        
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.status, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.turn, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.round, dest);
            if (instance.players != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(instance.players, dest);
            }
            if (instance.turns != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(instance.turns, dest);
            }
            // With match_type 0 no field 6 is emitted, so a reader sees the constructor's value
            // for that field.
            if (instance.match_type != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32((uint)instance.match_type, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Mirrors the Write above, field for field. Byte fields 4 and 5 are concatenated when
    /// repeated, and the varint fields keep the last value read.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossCraftStatus_0x60A Read(global::game.net.data.StoC.SCCrossCraftStatus_0x60A instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftStatus_0x60A(), source);
            instance.status = source.ReadUInt32();
            break;
        case 2:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftStatus_0x60A(), source);
            instance.turn = source.ReadUInt32();
            break;
        case 3:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftStatus_0x60A(), source);
            instance.round = source.ReadUInt32();
            break;
        case 4:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftStatus_0x60A(), source);
            // Appends to any bytes already in players, so reading into a reused instance adds to
            // the old contents rather than replacing them.
            instance.players = global::ProtoBuf.ProtoReader.AppendBytes(instance.players, source);
            break;
        case 5:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftStatus_0x60A(), source);
            instance.turns = global::ProtoBuf.ProtoReader.AppendBytes(instance.turns, source);
            break;
        case 6:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftStatus_0x60A(), source);
            // A later field 6 overwrites an earlier one; only the byte fields accumulate.
            instance.match_type = source.ReadUInt32();
            break;
        default:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftStatus_0x60A(), source);
            source.AppendExtensionData(instance);
            break;
        }
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftStatus_0x60A(), source);
        return instance;
    }
    
    /// <summary>
    /// Uses the same nested-support framing as 0x609, but at field 1 and without a result field. A
    /// null support produces a message that carries only extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossCraftPlayerSupportResult_0x60B instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::game.net.data.StoC.SCCrossCraftPlayerSupportResult_0x60B)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossCraftPlayerSupportResult_0x60B), ((object)instance).GetType());
        
            if (instance.support != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var __tmp56 = global::ProtoBuf.ProtoWriter.StartSubItem(instance.support, dest);
                Write(instance.support, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__tmp56, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    private static global::game.net.data.StoC.SCCrossCraftPlayerSupportResult_0x60B Read(global::game.net.data.StoC.SCCrossCraftPlayerSupportResult_0x60B instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayerSupportResult_0x60B(), source);
            var __tmp56 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Merges into any support already on the instance, so repeated field-1 entries combine
            // into one object.
            var __support56 = Read(instance.support, source);
            global::ProtoBuf.ProtoReader.EndSubItem(__tmp56, source);
            // Keeps the existing support when the nested Read returns null.
            if (__support56 != null) instance.support = __support56;
            break;
        default:
            if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayerSupportResult_0x60B(), source);
            source.AppendExtensionData(instance);
            break;
        }
        // An empty body still yields a new, non-null instance.
        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SCCrossCraftPlayerSupportResult_0x60B(), source);
        return instance;
    }
}

#pragma warning restore CS1591, CS0612, CS3021
