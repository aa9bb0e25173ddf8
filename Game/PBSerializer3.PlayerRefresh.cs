/*
 * Serializes and deserializes several server-to-client message types in protobuf wire format, with
 * one static Write and/or Read overload per type inside the TypeModel subclass PBSerializer3. Each
 * Write first rejects any runtime subtype of its declared type. It then emits fields in ascending
 * field-number order, recursing into the matching Write overload for nested messages, and finally
 * re-emits any extension data. Each Read loops over field headers until the reader reports the end
 * of the current message, creating the target instance on first need and registering it with
 * NoteObject. It dispatches by field number and stores unrecognised fields as extension data, so a
 * Read followed by a Write carries them through unchanged. Nested messages, on both sides, are
 * bracketed by a StartSubItem/EndSubItem token pair that must stay matched.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System;
public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Deserializes SCCharacterBonusAdd_0x1D, whose only known field is 1, a nested
    /// db_character_bonus. Pass an existing instance to merge into it, or null to get a new one;
    /// the result is never null.
    /// </summary>
    private static game.net.data.StoC.SCCharacterBonusAdd_0x1D Read(game.net.data.StoC.SCCharacterBonusAdd_0x1D value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, and 0 once the current message or sub-item
        // is exhausted. So the loop ends at the end of this message even when it is nested inside
        // another.
        while((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch(num)
                {
                    case 1:
                    {
                        // The instance is created lazily in every branch, so a null argument works
                        // whichever field arrives first. NoteObject registers the new object with
                        // the reader before any field is stored on it.
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCCharacterBonusAdd_0x1D val = new game.net.data.StoC.SCCharacterBonusAdd_0x1D();
                            ProtoBuf.ProtoReader.NoteObject(val, source);
                            value = val;
                        }
                        game.net.data.StoC.SCCharacterBonusAdd_0x1D obj = value;
                        // The bonus already on the object is handed to the nested Read, so a
                        // repeated field 1 merges into the existing bonus instead of discarding
                        // it.
                        game.net.data.StoC.db_character_bonus val2 = value.bonus;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. EndSubItem with the same token restores the outer limit; without
                        // it the fields after the bonus would be read as part of it.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.db_character_bonus bonus = Read(val2, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result leaves the current bonus in place rather than clearing it.
                        if(((object)bonus) != null)
                        {
                            obj.bonus = bonus;
                        }
                        continue;
                    }
                    // Any field number other than 1 is kept as extension data on the object, so
                    // Write can emit it again.
                    default:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCCharacterBonusAdd_0x1D val3 = new game.net.data.StoC.SCCharacterBonusAdd_0x1D();
                            ProtoBuf.ProtoReader.NoteObject(val3, source);
                            value = val3;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
                }
            }
        }
        // An input with no fields at all, such as an empty payload, still produces a fresh
        // registered instance rather than null.
        if(((object)value) == null)
        {
            game.net.data.StoC.SCCharacterBonusAdd_0x1D val4 = new game.net.data.StoC.SCCharacterBonusAdd_0x1D();
            ProtoBuf.ProtoReader.NoteObject(val4, source);
            value = val4;
        }
        return value;
    }
    /// <summary>
    /// Serializes SCTimeLimitMessage_0x1E as a repeated nested field 1, one record per list
    /// element, followed by extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTimeLimitMessage_0x1E value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype, because this method writes only the fields it knows.
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.SCTimeLimitMessage_0x1E))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTimeLimitMessage_0x1E), value.GetType());
        }
        {
            System.Collections.Generic.List<game.net.data.StoC.TimeLimitMessage> obj;
            // A null list writes nothing. An empty list also writes nothing, because the loop body
            // never runs.
            if((obj = value.messages) != null)
            {
                System.Collections.Generic.List<game.net.data.StoC.TimeLimitMessage> elems = obj;
                using (System.Collections.Generic.List<game.net.data.StoC.TimeLimitMessage>.Enumerator enumerator = elems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        game.net.data.StoC.TimeLimitMessage subItem = enumerator.Current;
                        // Each element is a separate length-delimited field-1 record, not a packed
                        // block. A list of three messages produces three field-1 headers in list
                        // order.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-prefixed region for the element. EndSubItem
                        // closes it, and the pair must match for each element.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        // Unknown fields that an earlier Read captured on this object are written after the known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Deserializes SCTimeLimitMessage_0x1E. Field 1 records are read as TimeLimitMessage elements,
    /// and anything else goes to extension data.
    /// </summary>
    private static game.net.data.StoC.SCTimeLimitMessage_0x1E Read(game.net.data.StoC.SCTimeLimitMessage_0x1E value, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            {
                // Any field number other than 1 takes the unknown-field path; field 1 falls
                // through to the list-reading code below.
                if(num != 1)        
                {
                    if(((object)value) == null)
                    {
                        game.net.data.StoC.SCTimeLimitMessage_0x1E val = new game.net.data.StoC.SCTimeLimitMessage_0x1E();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        value = val;
                    }
                    source.AppendExtensionData(value);
                    continue;
                }
                if(((object)value) == null)
                {
                    game.net.data.StoC.SCTimeLimitMessage_0x1E val2 = new game.net.data.StoC.SCTimeLimitMessage_0x1E();
                    ProtoBuf.ProtoReader.NoteObject(val2, source);
                    value = val2;
                }
                System.Collections.Generic.List<game.net.data.StoC.TimeLimitMessage> obj;
                if((obj = value.messages) == null)
                {
                    obj = new System.Collections.Generic.List<game.net.data.StoC.TimeLimitMessage>();
                }
                // stopAt holds the current field number, 1. TryReadFieldHeader consumes the next
                // header only when it has that number, so a run of consecutive field-1 records is
                // read in this inner loop. Any other header is left for the outer loop to read.
                // For example, records 1, 1, 1, 5 give three inner iterations, then the outer loop
                // sees 5.
                int stopAt = source.FieldNumber;
                do
                {
                    {
                        System.Collections.Generic.List<game.net.data.StoC.TimeLimitMessage> obj2 = obj;
                        // Each element is its own length-prefixed sub-item, so the token bounds
                        // one element only.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed, so each element is read into a fresh object rather than
                        // merged into an earlier one.
                        game.net.data.StoC.TimeLimitMessage item = Read((game.net.data.StoC.TimeLimitMessage)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj2.Add(item);
                    }
                }
                while(source.TryReadFieldHeader(stopAt));
                continue;
            }
        }
        // As in the other Read overloads, a message with no fields still returns a new, registered
        // instance.
        if(((object)value) == null)
        {
            game.net.data.StoC.SCTimeLimitMessage_0x1E val3 = new game.net.data.StoC.SCTimeLimitMessage_0x1E();
            ProtoBuf.ProtoReader.NoteObject(val3, source);
            value = val3;
        }
        return value;
    }
    /// <summary>
    /// Serializes SCTempEventMessage_0x1F with the same layout as SCTimeLimitMessage_0x1E: one
    /// length-delimited field-1 record per TempEventMessage element, then extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTempEventMessage_0x1F value, ProtoBuf.ProtoWriter dest)
    {
        // Passing a derived type throws, as in every Write here.
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.SCTempEventMessage_0x1F))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTempEventMessage_0x1F), value.GetType());
        }
        {
            System.Collections.Generic.List<game.net.data.StoC.TempEventMessage> obj;
            // Null and empty lists both emit no field-1 records.
            if((obj = value.messages) != null)
            {
                System.Collections.Generic.List<game.net.data.StoC.TempEventMessage> elems = obj;
                using (System.Collections.Generic.List<game.net.data.StoC.TempEventMessage>.Enumerator enumerator = elems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        game.net.data.StoC.TempEventMessage subItem = enumerator.Current;
                        // Element order is kept: the list is walked front to back and each element
                        // gets its own header.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        // Captured unknown fields are re-emitted last.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Deserializes SCTempEventMessage_0x1F. Field 1 records become TempEventMessage elements, and
    /// other fields are preserved as extension data.
    /// </summary>
    private static game.net.data.StoC.SCTempEventMessage_0x1F Read(game.net.data.StoC.SCTempEventMessage_0x1F value, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            {
                if(num != 1)        
                {
                    if(((object)value) == null)
                    {
                        game.net.data.StoC.SCTempEventMessage_0x1F val = new game.net.data.StoC.SCTempEventMessage_0x1F();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        value = val;
                    }
                    source.AppendExtensionData(value);
                    continue;
                }
                if(((object)value) == null)
                {
                    game.net.data.StoC.SCTempEventMessage_0x1F val2 = new game.net.data.StoC.SCTempEventMessage_0x1F();
                    ProtoBuf.ProtoReader.NoteObject(val2, source);
                    value = val2;
                }
                System.Collections.Generic.List<game.net.data.StoC.TempEventMessage> obj;
                if((obj = value.messages) == null)
                {
                    obj = new System.Collections.Generic.List<game.net.data.StoC.TempEventMessage>();
                }
                // The run of consecutive field-1 records is consumed here. A header with a
                // different number ends the run and is handled by the outer loop on its next pass.
                int stopAt = source.FieldNumber;
                do
                {
                    {
                        System.Collections.Generic.List<game.net.data.StoC.TempEventMessage> obj2 = obj;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null seed makes the nested Read build a new element for every record.
                        game.net.data.StoC.TempEventMessage item = Read((game.net.data.StoC.TempEventMessage)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj2.Add(item);
                    }
                }
                while(source.TryReadFieldHeader(stopAt));
                continue;
            }
        }
        // An empty message still yields a non-null instance.
        if(((object)value) == null)
        {
            game.net.data.StoC.SCTempEventMessage_0x1F val3 = new game.net.data.StoC.SCTempEventMessage_0x1F();
            ProtoBuf.ProtoReader.NoteObject(val3, source);
            value = val3;
        }
        return value;
    }
    /// <summary>
    /// Serializes SCCooldownClear_0x20 as three unsigned varints. Field 1, result, is written
    /// unconditionally, while fields 2 and 3 are left out when zero. For example, result 0,
    /// idcooldown 0, gold_consume 5 produce records for fields 1 and 3 only.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCooldownClear_0x20 value, ProtoBuf.ProtoWriter dest)
    {
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.SCCooldownClear_0x20))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCooldownClear_0x20), value.GetType());
        }
        // result is written even when 0, so the field-1 record is always present on the wire.
        uint val = value.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        {
            uint obj = value.idcooldown;
            // A zero idcooldown writes no record, so a reader sees field 2 as absent rather than
            // as an explicit 0.
            if(obj != 0 /* 0x0 */)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj, dest);
            }
        }
        {
            uint obj = value.gold_consume;
            // gold_consume follows the same rule: 0 is not written.
            if(obj != 0 /* 0x0 */)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj, dest);
            }
        }
        // Extension data from an earlier Read is appended after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Deserializes SCCooldownClear_0x20. Each known field is plain assignment, so if a field
    /// number repeats, the last value read wins.
    /// </summary>
    private static game.net.data.StoC.SCCooldownClear_0x20 Read(game.net.data.StoC.SCCooldownClear_0x20 value, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch(num)
                {
                    case 1:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCCooldownClear_0x20 val = new game.net.data.StoC.SCCooldownClear_0x20();
                            ProtoBuf.ProtoReader.NoteObject(val, source);
                            value = val;
                        }
                        // Only fields present on the wire are assigned. An absent field leaves
                        // whatever value the instance already had, including on an instance passed
                        // in for merging.
                        value.result = source.ReadUInt32();
                        continue;
                    }
                    case 2:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCCooldownClear_0x20 val2 = new game.net.data.StoC.SCCooldownClear_0x20();
                            ProtoBuf.ProtoReader.NoteObject(val2, source);
                            value = val2;
                        }
                        // A missing field 2, as Write produces for a zero idcooldown, leaves
                        // idcooldown untouched.
                        value.idcooldown = source.ReadUInt32();
                        continue;
                    }
                    case 3:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCCooldownClear_0x20 val3 = new game.net.data.StoC.SCCooldownClear_0x20();
                            ProtoBuf.ProtoReader.NoteObject(val3, source);
                            value = val3;
                        }
                        value.gold_consume = source.ReadUInt32();
                        continue;
                    }
                    // Unrecognised field numbers are kept for round-tripping instead of being
                    // dropped.
                    default:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCCooldownClear_0x20 val4 = new game.net.data.StoC.SCCooldownClear_0x20();
                            ProtoBuf.ProtoReader.NoteObject(val4, source);
                            value = val4;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
                }
            }
        }
        // An empty message still yields an instance, never null.
        if(((object)value) == null)
        {
            game.net.data.StoC.SCCooldownClear_0x20 val5 = new game.net.data.StoC.SCCooldownClear_0x20();
            ProtoBuf.ProtoReader.NoteObject(val5, source);
            value = val5;
        }
        return value;
    }
    /// <summary>
    /// Serializes SCBattleView_0x21: result always as field 1, idreport as a 64-bit varint field 2
    /// when non-zero, and the raw report bytes as length-delimited field 3.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBattleView_0x21 value, ProtoBuf.ProtoWriter dest)
    {
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.SCBattleView_0x21))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleView_0x21), value.GetType());
        }
        // result is emitted unconditionally, 0 included.
        uint val = value.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        {
            ulong obj = value.idreport;
            // idreport is a ulong, so it goes through WriteUInt64. Zero is omitted.
            if(obj != 0 /* 0x0 */)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(obj, dest);
            }
        }
        {
            byte[] obj = value.report;
            // Only a null report is skipped. An empty array is still written, as field 3 with
            // length 0.
            if(obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(obj, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Deserializes SCBattleView_0x21. Fields 1 and 2 are assigned, field 3 is accumulated into the
    /// report byte array, and others are kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCBattleView_0x21 Read(game.net.data.StoC.SCBattleView_0x21 value, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch(num)
                {
                    case 1:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCBattleView_0x21 val = new game.net.data.StoC.SCBattleView_0x21();
                            ProtoBuf.ProtoReader.NoteObject(val, source);
                            value = val;
                        }
                        value.result = source.ReadUInt32();
                        continue;
                    }
                    case 2:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCBattleView_0x21 val2 = new game.net.data.StoC.SCBattleView_0x21();
                            ProtoBuf.ProtoReader.NoteObject(val2, source);
                            value = val2;
                        }
                        // Field 2 is read as a 64-bit value, matching the WriteUInt64 used in
                        // Write.
                        value.idreport = source.ReadUInt64();
                        continue;
                    }
                    case 3:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCBattleView_0x21 val3 = new game.net.data.StoC.SCBattleView_0x21();
                            ProtoBuf.ProtoReader.NoteObject(val3, source);
                            value = val3;
                        }
                        game.net.data.StoC.SCBattleView_0x21 obj = value;
                        // The current report array is passed to AppendBytes, which combines it
                        // with the incoming bytes. Repeated field-3 records therefore add up
                        // rather than replace one another.
                        byte[] val4 = value.report;
                        byte[] val5 = ProtoBuf.ProtoReader.AppendBytes(val4, source);
                        // A null result leaves report as it was.
                        if(val5 != null)
                        {
                            obj.report = val5;
                        }
                        continue;
                    }
                    default:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCBattleView_0x21 val6 = new game.net.data.StoC.SCBattleView_0x21();
                            ProtoBuf.ProtoReader.NoteObject(val6, source);
                            value = val6;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
                }
            }
        }
        // With no fields on the wire the result is a new instance, never null.
        if(((object)value) == null)
        {
            game.net.data.StoC.SCBattleView_0x21 val7 = new game.net.data.StoC.SCBattleView_0x21();
            ProtoBuf.ProtoReader.NoteObject(val7, source);
            value = val7;
        }
        return value;
    }
    /// <summary>
    /// Serializes SCPlayerRefresh_0x23 as three unsigned varints. result (1) and next_stamina_time
    /// (2) are always written; stamina (3) is written only when non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerRefresh_0x23 value, ProtoBuf.ProtoWriter dest)
    {
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.SCPlayerRefresh_0x23))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerRefresh_0x23), value.GetType());
        }
        uint val = value.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        // next_stamina_time is written even when 0, like result.
        uint val2 = value.next_stamina_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        {
            uint obj = value.stamina;
            // A zero stamina emits no field-3 record.
            if(obj != 0 /* 0x0 */)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj, dest);
            }
        }
        // Unknown fields captured on the object are re-emitted after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Deserializes SCPlayerRefresh_0x23 by assigning fields 1 to 3 as they arrive. A repeated
    /// field keeps its last value, and unknown fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.SCPlayerRefresh_0x23 Read(game.net.data.StoC.SCPlayerRefresh_0x23 value, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch(num)
                {
                    case 1:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCPlayerRefresh_0x23 val = new game.net.data.StoC.SCPlayerRefresh_0x23();
                            ProtoBuf.ProtoReader.NoteObject(val, source);
                            value = val;
                        }
                        value.result = source.ReadUInt32();
                        continue;
                    }
                    case 2:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCPlayerRefresh_0x23 val2 = new game.net.data.StoC.SCPlayerRefresh_0x23();
                            ProtoBuf.ProtoReader.NoteObject(val2, source);
                            value = val2;
                        }
                        value.next_stamina_time = source.ReadUInt32();
                        continue;
                    }
                    case 3:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCPlayerRefresh_0x23 val3 = new game.net.data.StoC.SCPlayerRefresh_0x23();
                            ProtoBuf.ProtoReader.NoteObject(val3, source);
                            value = val3;
                        }
                        // When Write omitted stamina because it was 0, this case never runs and
                        // stamina keeps the instance's existing value.
                        value.stamina = source.ReadUInt32();
                        continue;
                    }
                    // Any field outside 1 to 3 is preserved on the object as extension data.
                    default:
                    {
                        if(((object)value) == null)
                        {
                            game.net.data.StoC.SCPlayerRefresh_0x23 val4 = new game.net.data.StoC.SCPlayerRefresh_0x23();
                            ProtoBuf.ProtoReader.NoteObject(val4, source);
                            value = val4;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
                }
            }
        }
        // A message with no fields returns a fresh registered instance.
        if(((object)value) == null)
        {
            game.net.data.StoC.SCPlayerRefresh_0x23 val5 = new game.net.data.StoC.SCPlayerRefresh_0x23();
            ProtoBuf.ProtoReader.NoteObject(val5, source);
            value = val5;
        }
        return value;
    }
    /// <summary>
    /// Serializes SCPlayerRefreshFiveClock_0x24 in ascending field order, 1 to 19. Fields 1, 2 and
    /// 16 are always written; nested messages only when non-null; repeated lists one record per
    /// element; bool flags only when true; and the last three unsigned values only when non-zero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerRefreshFiveClock_0x24 value, ProtoBuf.ProtoWriter dest)
    {
        if((object)value.GetType() != (object)typeof(game.net.data.StoC.SCPlayerRefreshFiveClock_0x24))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerRefreshFiveClock_0x24), value.GetType());
        }
        // result and next_refresh_time have no default check, so both are always on the wire.
        uint val = value.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        uint val2 = value.next_refresh_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
        {
            game.net.data.StoC.ArenaChallengers obj0 = value.challengers;
            // A null challengers object writes nothing for field 3. Otherwise the object becomes a
            // length-delimited sub-message.
            if(obj0 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj0, dest);
                Write(obj0, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            game.net.data.StoC.GodTroops obj0 = value.god_troops;
            // god_troops follows the same null-skipping, sub-item-wrapped pattern as field 4.
            if(obj0 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj0, dest);
                Write(obj0, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            System.Collections.Generic.List<uint> obj;
            // chest is written unpacked: each uint becomes its own field-5 varint record. For
            // example, [7, 9] gives two records, in list order.
            if((obj = value.chest) != null)
            {
                System.Collections.Generic.List<uint> elems = obj;
                using (System.Collections.Generic.List<uint>.Enumerator enumerator = elems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
                    }
                }
            }
        }
        {
            System.Collections.Generic.List<game.net.data.StoC.db_character_festival_consume> obj;
            // Each festival-consume entry is a separate length-delimited field-6 record. A null or
            // empty list emits nothing.
            if((obj = value.fcs) != null)
            {
                System.Collections.Generic.List<game.net.data.StoC.db_character_festival_consume> elems = obj;
                using (System.Collections.Generic.List<game.net.data.StoC.db_character_festival_consume>.Enumerator enumerator = elems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        game.net.data.StoC.db_character_festival_consume subItem = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            game.net.data.StoC.db_character_sealmonster_info obj0 = value.sealmonsterinfo;
            // sealmonsterinfo is a single optional sub-message in field 7, skipped when null.
            if(obj0 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj0, dest);
                Write(obj0, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            System.Collections.Generic.List<game.net.data.StoC.db_character_sealmonster_army> obj;
            // Each seal-monster army entry becomes its own field-8 sub-message, in list order.
            if((obj = value.sealmonsterarmy) != null)
            {
                System.Collections.Generic.List<game.net.data.StoC.db_character_sealmonster_army> elems = obj;
                using (System.Collections.Generic.List<game.net.data.StoC.db_character_sealmonster_army>.Enumerator enumerator = elems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        game.net.data.StoC.db_character_sealmonster_army subItem = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            System.Collections.Generic.List<game.net.data.StoC.Treasure> obj;
            // heroautobonus entries are written as repeated Treasure sub-messages under field 9.
            if((obj = value.heroautobonus) != null)
            {
                System.Collections.Generic.List<game.net.data.StoC.Treasure> elems = obj;
                using (System.Collections.Generic.List<game.net.data.StoC.Treasure>.Enumerator enumerator = elems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        game.net.data.StoC.Treasure subItem = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            bool obj = value.clearherotoken;
            // Only true is written for field 10; false produces no record.
            if(obj)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(obj, dest);
            }
        }
        {
            game.net.data.StoC.FestivalLotteryStates obj0 = value.festival_lottery_states;
            // festival_lottery_states is an optional sub-message in field 11, skipped when null.
            if(obj0 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj0, dest);
                Write(obj0, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            bool obj = value.is_zhounianfanli_open;
            // Field 12 is emitted only when the flag is true.
            if(obj)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(obj, dest);
            }
        }
        {
            System.Collections.Generic.List<uint> obj;
            // daily_ranking_type is written unpacked, one field-13 varint per element.
            if((obj = value.daily_ranking_type) != null)
            {
                System.Collections.Generic.List<uint> elems = obj;
                using (System.Collections.Generic.List<uint>.Enumerator enumerator = elems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
                    }
                }
            }
        }
        {
            System.Collections.Generic.List<bool> obj;
            // Each bool in recharge_activity_open becomes a separate field-14 varint record. So a
            // list of false values still writes one record per entry, unlike the single flags
            // above.
            if((obj = value.recharge_activity_open) != null)
            {
                System.Collections.Generic.List<bool> elems = obj;
                using (System.Collections.Generic.List<bool>.Enumerator enumerator = elems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        bool item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteBoolean(item, dest);
                    }
                }
            }
        }
        {
            System.Collections.Generic.List<bool> obj;
            // sevendayopening uses the same one-record-per-element layout under field 15, false
            // entries included.
            if((obj = value.sevendayopening) != null)
            {
                System.Collections.Generic.List<bool> elems = obj;
                using (System.Collections.Generic.List<bool>.Enumerator enumerator = elems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        bool item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteBoolean(item, dest);
                    }
                }
            }
        }
        // recharge_activity_haveReward is a signed int written unconditionally. WriteInt32 encodes
        // it as a plain varint, not zigzag, so a negative value takes ten bytes on the wire.
        int val3 = value.recharge_activity_haveReward;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        {
            uint obj = value.trial_maze_stamina_buy_times;
            // The three trailing unsigned fields, 17 to 19, are each skipped when zero.
            if(obj != 0 /* 0x0 */)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj, dest);
            }
        }
        {
            uint obj = value.artifact_luck;
            if(obj != 0 /* 0x0 */)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj, dest);
            }
        }
        {
            uint obj = value.today_is_forged;
            if(obj != 0 /* 0x0 */)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj, dest);
            }
        }
        // Extension data captured on this object is appended after field 19.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021
