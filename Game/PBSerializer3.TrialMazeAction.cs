/*
 * Reads and writes four trial-maze message types and one resource item in protocol buffer wire
 * format, as overloads of a shared Write and Read pair on one type model. Each Write first checks
 * that the instance is exactly the declared type. It then emits fields in field-number order,
 * recursing into the matching overload for nested messages between StartSubItem and EndSubItem,
 * and ends by re-emitting any unknown fields kept from an earlier read. Each Read loops over field
 * headers until the reader reports no more. It creates the target object on the first field it
 * meets if none was passed in, and keeps unrecognised fields as extension data. Enums go through
 * explicit switch tables that map members to wire numbers 1 to 4 and back.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or merges a MazeResourceItem from the current message or sub-item. Each of fields 1
    /// to 4 overwrites its member, so a repeated field number leaves the last value: field 3 sent
    /// as 7 and then -2 leaves param0 at -2. The object is created only when the first field
    /// arrives, or after the loop for an empty input, so the result is never null.
    /// </summary>
    private static game.net.data.StoC.MazeResourceItem Read(game.net.data.StoC.MazeResourceItem instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the message or the enclosing sub-item is used up, which
        // ends the loop. Any positive value is the field number of the next entry.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Creation is repeated in every case because any field may be the first to
                        // arrive. NoteObject registers the new object with the reader right after
                        // construction, before any member is read into it.
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeResourceItem();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        // Fields 1 and 2 are read as unsigned varints, while fields 3 and 4 go
                        // through ReadInt32 and may hold negative values.
                        instance.type = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeResourceItem();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.idtemp = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeResourceItem();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.param0 = source.ReadInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeResourceItem();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.param1 = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeResourceItem();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        // Unknown field numbers are stored on the instance as extension data,
                        // which is why this branch must also create the object first. The Write
                        // overloads here pass such data back out through AppendExtensionData.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        // Reached only when the input held no fields at all. An empty message still yields a fresh
        // object with default members rather than null.
        if (instance == null)
        {
            var __typed = new game.net.data.StoC.MazeResourceItem();
            ProtoBuf.ProtoReader.NoteObject(__typed, source);
            instance = __typed;
        }
        return instance;
    }
    /// <summary>
    /// Writes field 1 always, one length-delimited field 2 per list entry, and field 3 only when
    /// activeGod is non-zero. For type 5, two items and activeGod 0, the output is tag 0x08 with 5,
    /// then two blocks each starting with tag 0x12, and no tag 0x18.
    /// </summary>
    private static void Write(game.net.data.StoC.MazeResource instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a derived class makes
        // ThrowUnexpectedSubtype throw before any byte is written.
        if (instance.GetType() != typeof(game.net.data.StoC.MazeResource))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.MazeResource), instance.GetType());
        }
        {
            // type has no default check, so a value of 0 is still sent as tag 0x08 followed by
            // 0x00.
            uint val = instance.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            var list = instance.item;
            // A null list writes nothing for field 2. Otherwise the entries are written unpacked,
            // each under its own header, so the reader meets field 2 once per item in list order.
            if (list != null)
            {
                var __list = list;
                for (int i = 0, count = __list.Count; i < count; ++i)
                {
                    var obj = __list[i];
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        // StartSubItem reserves the length prefix and returns a token. EndSubItem
                        // uses that token to fill in the length once the nested write finishes, so
                        // the two calls must pair up around exactly one nested Write.
                        var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                        // Overload resolution picks the Write for the element's type, so each
                        // item's own fields land inside this block.
                        Write(obj, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
        }
        {
            uint val = instance.activeGod;
            // Zero is skipped here, so a reader that sees no field 3 keeps activeGod at whatever
            // it already holds.
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // This runs last, so unknown fields captured by an earlier Read follow the known ones in
        // the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.MazeResource Read(game.net.data.StoC.MazeResource instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // Fields 1 and 3 overwrite their members, while field 2 is a repeated nested message
        // handled item by item.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeResource();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.type = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeResource();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var list = instance.item;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<game.net.data.StoC.MazeResourceItem>();
                        }
                        // The do/while reads one item per header and continues while the next
                        // header carries the same field number. A run of consecutive field 2
                        // entries is therefore consumed in one pass, and a field 2 entry that
                        // comes later, after another field, re-enters this case.
                        int __i = source.FieldNumber;
                        do
                        {
                            var obj = list;
                            // Each item is bounded by its own length prefix. StartSubItem limits
                            // the reader to that block so the nested Read stops at its end, and
                            // EndSubItem restores the outer limit.
                            var tok = ProtoBuf.ProtoReader.StartSubItem(source);
#pragma warning restore CS0618
                            // A null target forces a fresh MazeResourceItem for every entry, so
                            // items are never merged into one another.
                            var __val = Read((game.net.data.StoC.MazeResourceItem)null, source);
#pragma warning disable CS0618
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            obj.Add(__val);
                        }
                        while (source.TryReadFieldHeader(__i));
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeResource();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.activeGod = source.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeResource();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            var __typed = new game.net.data.StoC.MazeResource();
            ProtoBuf.ProtoReader.NoteObject(__typed, source);
            instance = __typed;
        }
        return instance;
    }
    /// <summary>
    /// Writes block_type only when non-zero, then each of the two nested resources only when it is
    /// non-null, each as its own length-delimited sub-message. All three fields are optional, so a
    /// bonus with every member at its default writes nothing but any stored extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.MazeActionBonus instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.MazeActionBonus))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.MazeActionBonus), instance.GetType());
        }
        {
            uint val = instance.block_type;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // Both nested members follow the same order: a header with the String wire type, a
            // sub-item token, the nested Write for the member's type, then EndSubItem to patch in
            // the length.
            var obj = instance.object_resource;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            var obj = instance.block_resource;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.MazeActionBonus Read(game.net.data.StoC.MazeActionBonus instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // Reads fields in whatever order they arrive. block_type overwrites, and the two resources
        // are merged into their current values.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeActionBonus();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.block_type = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeActionBonus();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var obj = instance;
                        {
                            // The current value is passed to the nested Read, so a second field 2
                            // in the same message merges into the existing resource instead of
                            // replacing it. The result is stored back only when it is non-null.
                            var oldVal = instance.object_resource;
                            var tok = ProtoBuf.ProtoReader.StartSubItem(source);
#pragma warning restore CS0618
                            var newVal = Read(oldVal, source);
#pragma warning disable CS0618
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            if (newVal != null) { obj.object_resource = newVal; }
                        }
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeActionBonus();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var obj = instance;
                        {
                            // Uses the same merge rule as field 2, applied to block_resource.
                            var oldVal = instance.block_resource;
                            var tok = ProtoBuf.ProtoReader.StartSubItem(source);
#pragma warning restore CS0618
                            var newVal = Read(oldVal, source);
#pragma warning disable CS0618
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            if (newVal != null) { obj.block_resource = newVal; }
                        }
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.MazeActionBonus();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            var __typed = new game.net.data.StoC.MazeActionBonus();
            ProtoBuf.ProtoReader.NoteObject(__typed, source);
            instance = __typed;
        }
        return instance;
    }
    /// <summary>
    /// Writes the player-action result. result and action are always written, even at zero. Every
    /// other field is written only when it is non-null, non-zero, true, or not PLAYING.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1 instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1), instance.GetType());
        }
        {
            // result uses tag 0x08 and action uses tag 0x10. Because both are sent even at zero,
            // every encoding of this message holds at least these four bytes.
            uint val = instance.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            uint val = instance.action;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            // dice and player_status are single nested messages. Each is written only when
            // non-null, through the Write overload for its type.
            var obj = instance.dice;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            var obj = instance.player_status;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            var obj = instance.step_idblock;
            // Only a null list leaves out field 5. A non-null list, even an empty one, opens the
            // sub-item.
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                // step_idblock is written packed. SetPackedField makes the per-element headers
                // below collapse into one length-delimited block under field 5, so [3, 300]
                // becomes tag 0x2A, length 3, then 0x03 and 0xAC 0x02.
                ProtoBuf.ProtoWriter.SetPackedField(5, dest);
                var __list = obj;
                for (int i = 0, count = __list.Count; i < count; ++i)
                {
                    var x = __list[i];
                    // With packing set for field 5, this header call writes no bytes. It only
                    // records the Variant wire type for the element that follows.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(x, dest);
                }
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            // bonus entries are written unpacked, as one field 6 block per MazeActionBonus in list
            // order.
            var list = instance.bonus;
            if (list != null)
            {
                var __list = list;
                for (int i = 0, count = __list.Count; i < count; ++i)
                {
                    var obj = __list[i];
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                        var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                        Write(obj, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
        }
        {
            // report is raw bytes: tag 0x3A, a length, then the array as it is. An empty non-null
            // array still writes the tag and a zero length.
            byte[] val = instance.report;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(val, dest);
            }
        }
        {
            // The two flags are sent only when true, as tag 0x40 or 0x48 followed by 0x01.
            bool val = instance.enemy_finish;
            if (val != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            bool val = instance.god_finish;
            if (val != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            var val = instance.maze_state;
            // PLAYING is treated as the default and is not sent. A reader that misses field 10
            // must therefore take the state as PLAYING.
            if (val != game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                // Enum members map to fixed wire numbers 1 to 4, not to their CLR values. For
                // example, HP_0 goes out as 3. Any other value throws instead of writing an
                // unmapped number.
                switch (val)
                {
                    case game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                    case game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.FINISHED: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                    case game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.HP_0: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                    case game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.TURN_0: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
        }
        {
            // money_god_bonus uses the same null check and sub-item framing as dice.
            var obj = instance.money_god_bonus;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            // gold_consume is skipped at zero. A value of 250 would go out as tag 0x60 followed by
            // 0xFA 0x01.
            uint val = instance.gold_consume;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the player-action result field by field, in whatever order the fields arrive. A field
    /// that is absent keeps the value already on the instance, or the default of a new one. Because
    /// the writer leaves out zero, false, null and PLAYING, absence cannot be told apart from those
    /// values.
    /// </summary>
    private static game.net.data.StoC.SCTrialMazePlayerAction_0x2B1 Read(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1 instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.result = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.action = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var obj = instance;
                        {
                            // Passing the current dice lets a repeated field 3 merge into it. The
                            // same holds for player_status and money_god_bonus below.
                            var oldVal = instance.dice;
                            var tok = ProtoBuf.ProtoReader.StartSubItem(source);
#pragma warning restore CS0618
                            var newVal = Read(oldVal, source);
#pragma warning disable CS0618
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            if (newVal != null) { obj.dice = newVal; }
                        }
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var obj = instance;
                        {
                            var oldVal = instance.player_status;
                            var tok = ProtoBuf.ProtoReader.StartSubItem(source);
#pragma warning restore CS0618
                            var newVal = Read(oldVal, source);
#pragma warning disable CS0618
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            if (newVal != null) { obj.player_status = newVal; }
                        }
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var list = instance.step_idblock;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<uint>();
                        }
                        // Both encodings of field 5 are accepted. The Variant wire type means
                        // unpacked entries, each with its own header, read as a run of consecutive
                        // field 5 values. The String wire type means one packed block.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int __i = source.FieldNumber;
                            do
                            {
                                var val = source.ReadUInt32();
                                list.Add(val);
                            }
                            while (source.TryReadFieldHeader(__i));
                        }
                        else
                        {
                            var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Inside the packed block, HasSubValue stays true until the block's
                            // length is used up, so a zero-length block adds nothing. For 0x2A
                            // 0x03 0x03 0xAC 0x02 it yields 3 and then 300.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                var val = source.ReadUInt32();
                                list.Add(val);
                            }
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        }
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var list = instance.bonus;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<game.net.data.StoC.MazeActionBonus>();
                        }
                        // Each field 6 entry is read into a fresh MazeActionBonus, and the
                        // do/while consumes consecutive field 6 entries in one pass.
                        int __i = source.FieldNumber;
                        do
                        {
                            var obj = list;
                            var tok = ProtoBuf.ProtoReader.StartSubItem(source);
#pragma warning restore CS0618
                            var __val = Read((game.net.data.StoC.MazeActionBonus)null, source);
#pragma warning disable CS0618
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            obj.Add(__val);
                        }
                        while (source.TryReadFieldHeader(__i));
                        continue;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var obj = instance;
                        var oldVal = instance.report;
                        // AppendBytes concatenates the incoming bytes onto any existing report.
                        // Two field 7 entries of 2 and 3 bytes therefore leave a 5-byte array, not
                        // just the last one.
                        var newVal = ProtoBuf.ProtoReader.AppendBytes(oldVal, source);
                        if (newVal != null) { obj.report = newVal; }
                        continue;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        // A missing field 8 or 9 leaves the flag unchanged, which for a newly
                        // created instance means false.
                        instance.enemy_finish = source.ReadBoolean();
                        continue;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.god_finish = source.ReadBoolean();
                        continue;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var obj = instance;
                        // The wire value is mapped back through the fixed 1 to 4 table. For
                        // example, 4 becomes TURN_0. An unknown number throws, so a state
                        // added on the server side fails the read.
                        var val = source.ReadInt32();
                        {
                            game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState tmp = default(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState);
                            switch (val)
                            {
                                case 1: tmp = game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.PLAYING; break;
                                case 2: tmp = game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.FINISHED; break;
                                case 3: tmp = game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.HP_0; break;
                                case 4: tmp = game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState.TURN_0; break;
                                default: source.ThrowEnumException(typeof(game.net.data.StoC.SCTrialMazePlayerAction_0x2B1.MazeState), val); break;
                            }
                            // maze_state is set only after the mapping succeeds. An unknown number
                            // throws first and leaves the previous state on the instance.
                            obj.maze_state = tmp;
                        }
                        continue;
                    }
                case 11:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var obj = instance;
                        {
                            var oldVal = instance.money_god_bonus;
                            var tok = ProtoBuf.ProtoReader.StartSubItem(source);
#pragma warning restore CS0618
                            var newVal = Read(oldVal, source);
#pragma warning disable CS0618
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            if (newVal != null) { obj.money_god_bonus = newVal; }
                        }
                        continue;
                    }
                case 12:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        // A repeated field 12 overwrites gold_consume rather than adding to it.
                        instance.gold_consume = source.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        // Even an empty payload yields a non-null result whose members hold their defaults.
        if (instance == null)
        {
            var __typed = new game.net.data.StoC.SCTrialMazePlayerAction_0x2B1();
            ProtoBuf.ProtoReader.NoteObject(__typed, source);
            instance = __typed;
        }
        return instance;
    }
    /// <summary>
    /// Writes a trial maze list entry. idtrial and level are always written, while status is left
    /// out when it is LOCKED.
    /// </summary>
    private static void Write(game.net.data.StoC.TrialMazeListItem instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.TrialMazeListItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.TrialMazeListItem), instance.GetType());
        }
        {
            // idtrial and level go out as tags 0x08 and 0x10 even at zero, so idtrial 12 with
            // level 0 gives 0x08 0x0C 0x10 0x00.
            uint val = instance.idtrial;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            uint val = instance.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            var val = instance.status;
            // LOCKED is the implied default, so a reader that finds no field 3 must treat the
            // entry as LOCKED.
            if (val != game.net.data.StoC.TrialMazeListItem.STATUS.LOCKED)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                // STATUS members go out as fixed wire numbers. For example, FINISHED is written as
                // 4. An unmapped value throws.
                switch (val)
                {
                    case game.net.data.StoC.TrialMazeListItem.STATUS.LOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                    case game.net.data.StoC.TrialMazeListItem.STATUS.UNLOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                    case game.net.data.StoC.TrialMazeListItem.STATUS.PLAYING: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                    case game.net.data.StoC.TrialMazeListItem.STATUS.FINISHED: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
        }
        // Extension data from an earlier read follows status, so unknown fields survive a read and
        // write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.TrialMazeListItem Read(game.net.data.StoC.TrialMazeListItem instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // A missing field 3 leaves status as the instance already holds it. Repeated fields 1 and
        // 2 overwrite, so the last value in the stream wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.TrialMazeListItem();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.idtrial = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.TrialMazeListItem();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        instance.level = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.TrialMazeListItem();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        var obj = instance;
                        // The status is read as a signed varint before it is mapped.
                        var val = source.ReadInt32();
                        {
                            game.net.data.StoC.TrialMazeListItem.STATUS tmp = default(game.net.data.StoC.TrialMazeListItem.STATUS);
                            // Wire numbers 1 to 4 map back to STATUS. For example, 2 becomes
                            // UNLOCKED. Any other number throws rather than storing an undefined
                            // status.
                            switch (val)
                            {
                                case 1: tmp = game.net.data.StoC.TrialMazeListItem.STATUS.LOCKED; break;
                                case 2: tmp = game.net.data.StoC.TrialMazeListItem.STATUS.UNLOCKED; break;
                                case 3: tmp = game.net.data.StoC.TrialMazeListItem.STATUS.PLAYING; break;
                                case 4: tmp = game.net.data.StoC.TrialMazeListItem.STATUS.FINISHED; break;
                                default: source.ThrowEnumException(typeof(game.net.data.StoC.TrialMazeListItem.STATUS), val); break;
                            }
                            // The assignment happens only after a successful mapping, so an
                            // exception leaves any earlier status in place.
                            obj.status = tmp;
                        }
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            var __typed = new game.net.data.StoC.TrialMazeListItem();
                            ProtoBuf.ProtoReader.NoteObject(__typed, source);
                            instance = __typed;
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        // An input with no fields still produces an entry, with every member at its default.
        if (instance == null)
        {
            var __typed = new game.net.data.StoC.TrialMazeListItem();
            ProtoBuf.ProtoReader.NoteObject(__typed, source);
            instance = __typed;
        }
        return instance;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
