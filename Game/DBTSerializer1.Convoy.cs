/*
 * Converts five server-to-client record types between objects and the protobuf wire format, as
 * static helpers on a TypeModel subclass. Each type has a Write and a Read. Write emits only
 * non-zero numbers and non-empty strings under fixed field numbers, then re-emits any unknown
 * fields kept from an earlier read. Read loops over field headers, creates the target object on
 * the first field that arrives, and assigns each known field as it comes. For every member, the
 * Write and Read of one type must agree on field number and wire type, and the int members of the
 * parameter record use zigzag encoding on both sides. The methods share no state beyond the
 * ProtoWriter or ProtoReader passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel

{

    /// <summary>
    /// Serializes one tip record as up to three protobuf fields plus any extension data. obj must
    /// be non-null, since its runtime type is read before anything is written. Fields are written
    /// in ascending number order: 1 for id, 2 for name, 3 for message. The matching Read below
    /// accepts them in any order.
    /// </summary>
    private static void Write(game.net.data.StoC.db_consume_tip obj, ProtoWriter dest)

    {

        // Only the exact declared type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype throw, so nothing of a subclass reaches the stream and extra
        // subclass members are never silently dropped.
        if (obj.GetType() != typeof(game.net.data.StoC.db_consume_tip))

            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_consume_tip), obj.GetType());

        uint val1 = obj.id;

        // Zero is treated as the default and left off the wire entirely. A reader therefore sees a
        // missing field 1, and the id keeps whatever value the receiving object already had.
        if (val1 != 0u)

        {

            // The header packs field number and wire type into one varint: (1 << 3) | 0 = 0x08.
            // Writing id 300 then yields the bytes 08 AC 02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val1, dest);

        }

        string val2 = obj.name;

        // Both null and the empty string are skipped, so neither is distinguishable from an absent
        // field after a round trip.
        if (val2 != null && !(val2 == ""))

        {

            // Wire type String means length-delimited: (2 << 3) | 2 = 0x12, followed by the UTF-8
            // byte length and then the bytes. For example, "ab" becomes 12 02 61 62.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);

            ProtoWriter.WriteString(val2, dest);

        }

        string val3 = obj.message;

        if (val3 != null && !(val3 == ""))

        {

            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);

            ProtoWriter.WriteString(val3, dest);

        }

        // Re-emits fields this object carried in its extension store, typically unknown tags
        // captured by Read. This keeps data from a newer sender from being lost when the object is
        // re-serialized. It runs last, so those fields follow the known ones.
        ProtoWriter.AppendExtensionData(obj, dest);

    }

    /// <summary>
    /// Deserializes or merges a tip record. When obj is non-null, the fields found in the stream
    /// overwrite its members and absent fields keep their current values. When obj is null, a new
    /// instance is made. The result is never null.
    /// </summary>
    private static game.net.data.StoC.db_consume_tip Read(game.net.data.StoC.db_consume_tip obj, ProtoReader source)

    {

        int Tag;

        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each pass
        // consumes exactly one field, either by reading its value or by storing it as extension
        // data.
        while ((Tag = source.ReadFieldHeader()) > 0)

        {

            // Dispatch is a chain of inequality tests, from field 1 outward. Any tag other than 1,
            // 2 or 3 falls through to the innermost branch.
            if (Tag != 1)

            {

                if (Tag != 2)

                {

                    if (Tag != 3)

                    {

                        // An unknown field still needs a target object, because its raw bytes are
                        // attached to that object and not discarded.
                        if (obj == null)

                        {

                            game.net.data.StoC.db_consume_tip instance = new game.net.data.StoC.db_consume_tip();

                            // Registers the new instance with the reader before any of its fields
                            // are filled. This is the order protobuf-net uses so that reference
                            // tracking can resolve to this object.
                            ProtoReader.NoteObject(instance, source);

                            obj = instance;

                        }

                        // Copies the current unknown field into the object's extension store. The
                        // Write above later emits it again through AppendExtensionData.
                        source.AppendExtensionData(obj);

                    }

                    else

                    {

                        if (obj == null)

                        {

                            game.net.data.StoC.db_consume_tip instance = new game.net.data.StoC.db_consume_tip();

                            ProtoReader.NoteObject(instance, source);

                            obj = instance;

                        }

                        // The object is copied to a local before the string is read, and the
                        // member is assigned only if the read produced a non-null string. A null
                        // result leaves message unchanged.
                        game.net.data.StoC.db_consume_tip local = obj;

                        string str = source.ReadString();

                        if (str != null)

                            local.message = str;

                    }

                }

                else

                {

                    if (obj == null)

                    {

                        game.net.data.StoC.db_consume_tip instance = new game.net.data.StoC.db_consume_tip();

                        ProtoReader.NoteObject(instance, source);

                        obj = instance;

                    }

                    // Same pattern as message, for field 2. A repeated field 2 in one stream
                    // overwrites name, so the last occurrence wins.
                    game.net.data.StoC.db_consume_tip local = obj;

                    string str = source.ReadString();

                    if (str != null)

                        local.name = str;

                }

            }

            else

            {

                if (obj == null)

                {

                    game.net.data.StoC.db_consume_tip instance = new game.net.data.StoC.db_consume_tip();

                    ProtoReader.NoteObject(instance, source);

                    obj = instance;

                }

                // Read as an unsigned varint to match WriteUInt32. If field 1 appears twice, the
                // second value replaces the first.
                obj.id = source.ReadUInt32();

            }

        }

        // An empty message, where the loop ends on its first header, still yields a fresh
        // instance, so callers never receive null from Read.
        if (obj == null)

        {

            game.net.data.StoC.db_consume_tip instance = new game.net.data.StoC.db_consume_tip();

            ProtoReader.NoteObject(instance, source);

            obj = instance;

        }

        return obj;

    }

    /// <summary>
    /// Serializes an income record as seven unsigned varint fields: level under 1, then npc_1 to
    /// npc_6 under 2 to 7. Each zero member is omitted. As with every Write here, obj must be
    /// non-null and of the exact type.
    /// </summary>
    private static void Write(game.net.data.StoC.db_convoy_income obj, ProtoWriter dest)

    {

        if (obj.GetType() != typeof(game.net.data.StoC.db_convoy_income))

            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_convoy_income), obj.GetType());

        uint val1 = obj.level;

        if (val1 != 0u)

        {

            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val1, dest);

        }

        // The six numbered members map to consecutive field numbers offset by one: npc_1 is field
        // 2 and npc_6 is field 7. Any change to this mapping must be mirrored in Read.
        uint val2 = obj.npc_1;

        if (val2 != 0u)

        {

            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val2, dest);

        }

        uint val3 = obj.npc_2;

        if (val3 != 0u)

        {

            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val3, dest);

        }

        uint val4 = obj.npc_3;

        if (val4 != 0u)

        {

            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val4, dest);

        }

        uint val5 = obj.npc_4;

        if (val5 != 0u)

        {

            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val5, dest);

        }

        uint val6 = obj.npc_5;

        if (val6 != 0u)

        {

            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val6, dest);

        }

        // Header for field 7 is (7 << 3) | 0 = 0x38, still one byte. A value of 5 therefore
        // encodes as 38 05.
        uint val7 = obj.npc_6;

        if (val7 != 0u)

        {

            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val7, dest);

        }

        // Extension fields are appended after all seven known fields.
        ProtoWriter.AppendExtensionData(obj, dest);

    }

    /// <summary>
    /// Deserializes or merges an income record. Known fields 1 to 7 are assigned as they arrive, in
    /// any order, and every other tag is preserved as extension data.
    /// </summary>
    private static game.net.data.StoC.db_convoy_income Read(game.net.data.StoC.db_convoy_income obj, ProtoReader source)

    {

        int TagF;

        while ((TagF = source.ReadFieldHeader()) > 0)

        {

            // The nested tests check tags 1 through 7 in turn. A tag reaches the innermost else
            // only after failing all seven comparisons.
            if (TagF != 1)

            {

                if (TagF != 2)

                {

                    if (TagF != 3)

                    {

                        if (TagF != 4)

                        {

                            if (TagF != 5)

                            {

                                if (TagF != 6)

                                {

                                    if (TagF != 7)

                                    {

                                        // Any tag outside 1 to 7, for instance 8, is kept on the
                                        // object instead of being skipped, so it survives a later
                                        // Write.
                                        if (obj == null)

                                        {

                                            game.net.data.StoC.db_convoy_income instanceF = new game.net.data.StoC.db_convoy_income();

                                            ProtoReader.NoteObject(instanceF, source);

                                            obj = instanceF;

                                        }

                                        source.AppendExtensionData(obj);

                                    }

                                    else

                                    {

                                        if (obj == null)

                                        {

                                            game.net.data.StoC.db_convoy_income instanceF = new game.net.data.StoC.db_convoy_income();

                                            ProtoReader.NoteObject(instanceF, source);

                                            obj = instanceF;

                                        }

                                        // Field 7 fills npc_6, mirroring the offset used in Write.
                                        obj.npc_6 = source.ReadUInt32();

                                    }

                                }

                                else

                                {

                                    if (obj == null)

                                    {

                                        game.net.data.StoC.db_convoy_income instanceF = new game.net.data.StoC.db_convoy_income();

                                        ProtoReader.NoteObject(instanceF, source);

                                        obj = instanceF;

                                    }

                                    obj.npc_5 = source.ReadUInt32();

                                }

                            }

                            else

                            {

                                if (obj == null)

                                {

                                    game.net.data.StoC.db_convoy_income instanceF = new game.net.data.StoC.db_convoy_income();

                                    ProtoReader.NoteObject(instanceF, source);

                                    obj = instanceF;

                                }

                                obj.npc_4 = source.ReadUInt32();

                            }

                        }

                        else

                        {

                            if (obj == null)

                            {

                                game.net.data.StoC.db_convoy_income instanceF = new game.net.data.StoC.db_convoy_income();

                                ProtoReader.NoteObject(instanceF, source);

                                obj = instanceF;

                            }

                            obj.npc_3 = source.ReadUInt32();

                        }

                    }

                    else

                    {

                        if (obj == null)

                        {

                            game.net.data.StoC.db_convoy_income instanceF = new game.net.data.StoC.db_convoy_income();

                            ProtoReader.NoteObject(instanceF, source);

                            obj = instanceF;

                        }

                        obj.npc_2 = source.ReadUInt32();

                    }

                }

                else

                {

                    if (obj == null)

                    {

                        game.net.data.StoC.db_convoy_income instanceF = new game.net.data.StoC.db_convoy_income();

                        ProtoReader.NoteObject(instanceF, source);

                        obj = instanceF;

                    }

                    // Field 2 fills npc_1. A zero sent explicitly on the wire is still assigned,
                    // even though Write never sends one.
                    obj.npc_1 = source.ReadUInt32();

                }

            }

            else

            {

                if (obj == null)

                {

                    game.net.data.StoC.db_convoy_income instanceF = new game.net.data.StoC.db_convoy_income();

                    ProtoReader.NoteObject(instanceF, source);

                    obj = instanceF;

                }

                // Field 1 fills level. When the stream sends no field 1, level stays as it was on
                // the incoming or new object.
                obj.level = source.ReadUInt32();

            }

        }

        // Guarantees a non-null return when the stream held no fields at all.
        if (obj == null)

        {

            game.net.data.StoC.db_convoy_income instanceF = new game.net.data.StoC.db_convoy_income();

            ProtoReader.NoteObject(instanceF, source);

            obj = instanceF;

        }

        return obj;

    }

    /// <summary>
    /// Serializes an NPC record as five fields: level, idarmy, rune_award_num and npc_name as
    /// unsigned varints under 1, 2, 4 and 5, and model_name as a length-delimited string under 3.
    /// Zero numbers and null or empty strings are omitted.
    /// </summary>
    private static void Write(game.net.data.StoC.db_convoy_npc obj, ProtoWriter dest)

    {

        if (obj.GetType() != typeof(game.net.data.StoC.db_convoy_npc))

            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_convoy_npc), obj.GetType());

        uint val1 = obj.level;

        if (val1 != 0u)

        {

            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val1, dest);

        }

        uint val2 = obj.idarmy;

        if (val2 != 0u)

        {

            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val2, dest);

        }

        // Field 3 is the only string in this record. Like the other strings here, it is omitted
        // when null or empty.
        string val3 = obj.model_name;

        if (val3 != null && !(val3 == ""))

        {

            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);

            ProtoWriter.WriteString(val3, dest);

        }

        uint val4 = obj.rune_award_num;

        if (val4 != 0u)

        {

            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val4, dest);

        }

        // npc_name is a uint member and is written as a varint under field 5, not as a string.
        uint val5 = obj.npc_name;

        if (val5 != 0u)

        {

            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val5, dest);

        }

        // Unknown fields kept from an earlier read are written after the five known ones.
        ProtoWriter.AppendExtensionData(obj, dest);

    }

    /// <summary>
    /// Deserializes or merges an NPC record. Tags 1 to 5 map to level, idarmy, model_name,
    /// rune_award_num and npc_name, and any other tag goes to extension data.
    /// </summary>
    private static game.net.data.StoC.db_convoy_npc Read(game.net.data.StoC.db_convoy_npc obj, ProtoReader source)

    {

        int TagG;

        while ((TagG = source.ReadFieldHeader()) > 0)

        {

            if (TagG != 1)

            {

                if (TagG != 2)

                {

                    if (TagG != 3)

                    {

                        if (TagG != 4)

                        {

                            if (TagG != 5)

                            {

                                // Reached for any tag other than 1 to 5. The field is retained on
                                // the object, so a round trip through this type does not drop it.
                                if (obj == null)

                                {

                                    game.net.data.StoC.db_convoy_npc instanceG = new game.net.data.StoC.db_convoy_npc();

                                    ProtoReader.NoteObject(instanceG, source);

                                    obj = instanceG;

                                }

                                source.AppendExtensionData(obj);

                            }

                            else

                            {

                                if (obj == null)

                                {

                                    game.net.data.StoC.db_convoy_npc instanceG = new game.net.data.StoC.db_convoy_npc();

                                    ProtoReader.NoteObject(instanceG, source);

                                    obj = instanceG;

                                }

                                // Field 5 is read with ReadUInt32, matching the Variant wire type
                                // written for npc_name.
                                obj.npc_name = source.ReadUInt32();

                            }

                        }

                        else

                        {

                            if (obj == null)

                            {

                                game.net.data.StoC.db_convoy_npc instanceG = new game.net.data.StoC.db_convoy_npc();

                                ProtoReader.NoteObject(instanceG, source);

                                obj = instanceG;

                            }

                            obj.rune_award_num = source.ReadUInt32();

                        }

                    }

                    else

                    {

                        if (obj == null)

                        {

                            game.net.data.StoC.db_convoy_npc instanceG = new game.net.data.StoC.db_convoy_npc();

                            ProtoReader.NoteObject(instanceG, source);

                            obj = instanceG;

                        }

                        // model_name is replaced only by a non-null read result. Otherwise the
                        // value already on the object is kept.
                        game.net.data.StoC.db_convoy_npc local = obj;

                        string str = source.ReadString();

                        if (str != null)

                            local.model_name = str;

                    }

                }

                else

                {

                    if (obj == null)

                    {

                        game.net.data.StoC.db_convoy_npc instanceG = new game.net.data.StoC.db_convoy_npc();

                        ProtoReader.NoteObject(instanceG, source);

                        obj = instanceG;

                    }

                    obj.idarmy = source.ReadUInt32();

                }

            }

            else

            {

                if (obj == null)

                {

                    game.net.data.StoC.db_convoy_npc instanceG = new game.net.data.StoC.db_convoy_npc();

                    ProtoReader.NoteObject(instanceG, source);

                    obj = instanceG;

                }

                // Field 1 fills level. Tag order on the wire does not matter because each branch
                // assigns a single member.
                obj.level = source.ReadUInt32();

            }

        }

        // A stream with no fields still produces an instance rather than null.
        if (obj == null)

        {

            game.net.data.StoC.db_convoy_npc instanceG = new game.net.data.StoC.db_convoy_npc();

            ProtoReader.NoteObject(instanceG, source);

            obj = instanceG;

        }

        return obj;

    }

    /// <summary>
    /// Serializes a chance record as six unsigned varint fields: npcnow under 1, then chance_0 to
    /// chance_4 under 2 to 6. Zero members are left out, then extension data is appended.
    /// </summary>
    private static void Write(game.net.data.StoC.db_convoy_npc_chance obj, ProtoWriter dest)

    {

        if (obj.GetType() != typeof(game.net.data.StoC.db_convoy_npc_chance))

            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_convoy_npc_chance), obj.GetType());

        uint val1 = obj.npcnow;

        if (val1 != 0u)

        {

            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val1, dest);

        }

        // chance_N is written under field N + 2. For example, chance_0 goes to field 2 and
        // chance_4 to field 6. Read uses the same mapping.
        uint val2 = obj.chance_0;

        if (val2 != 0u)

        {

            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val2, dest);

        }

        uint val3 = obj.chance_1;

        if (val3 != 0u)

        {

            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val3, dest);

        }

        uint val4 = obj.chance_2;

        if (val4 != 0u)

        {

            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val4, dest);

        }

        uint val5 = obj.chance_3;

        if (val5 != 0u)

        {

            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val5, dest);

        }

        uint val6 = obj.chance_4;

        if (val6 != 0u)

        {

            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);

            // Header for field 6 is (6 << 3) | 0 = 0x30. A value of 250 encodes as 30 FA 01.
            ProtoWriter.WriteUInt32(val6, dest);

        }

        ProtoWriter.AppendExtensionData(obj, dest);

    }

    /// <summary>
    /// Deserializes or merges a chance record. Tags 1 to 6 are assigned to their members, and any
    /// other tag is preserved as extension data.
    /// </summary>
    private static game.net.data.StoC.db_convoy_npc_chance Read(game.net.data.StoC.db_convoy_npc_chance obj, ProtoReader source)

    {

        int TagF;

        while ((TagF = source.ReadFieldHeader()) > 0)

        {

            if (TagF != 1)

            {

                if (TagF != 2)

                {

                    if (TagF != 3)

                    {

                        if (TagF != 4)

                        {

                            if (TagF != 5)

                            {

                                if (TagF != 6)

                                {

                                    // Any tag above 6, or any other unlisted tag, is kept on the
                                    // object rather than skipped.
                                    if (obj == null)

                                    {

                                        game.net.data.StoC.db_convoy_npc_chance instanceF = new game.net.data.StoC.db_convoy_npc_chance();

                                        ProtoReader.NoteObject(instanceF, source);

                                        obj = instanceF;

                                    }

                                    source.AppendExtensionData(obj);

                                }

                                else

                                {

                                    if (obj == null)

                                    {

                                        game.net.data.StoC.db_convoy_npc_chance instanceF = new game.net.data.StoC.db_convoy_npc_chance();

                                        ProtoReader.NoteObject(instanceF, source);

                                        obj = instanceF;

                                    }

                                    // Field 6 fills chance_4, the last known field of this record.
                                    obj.chance_4 = source.ReadUInt32();

                                }

                            }

                            else

                            {

                                if (obj == null)

                                {

                                    game.net.data.StoC.db_convoy_npc_chance instanceF = new game.net.data.StoC.db_convoy_npc_chance();

                                    ProtoReader.NoteObject(instanceF, source);

                                    obj = instanceF;

                                }

                                obj.chance_3 = source.ReadUInt32();

                            }

                        }

                        else

                        {

                            if (obj == null)

                            {

                                game.net.data.StoC.db_convoy_npc_chance instanceF = new game.net.data.StoC.db_convoy_npc_chance();

                                ProtoReader.NoteObject(instanceF, source);

                                obj = instanceF;

                            }

                            obj.chance_2 = source.ReadUInt32();

                        }

                    }

                    else

                    {

                        if (obj == null)

                        {

                            game.net.data.StoC.db_convoy_npc_chance instanceF = new game.net.data.StoC.db_convoy_npc_chance();

                            ProtoReader.NoteObject(instanceF, source);

                            obj = instanceF;

                        }

                        obj.chance_1 = source.ReadUInt32();

                    }

                }

                else

                {

                    if (obj == null)

                    {

                        game.net.data.StoC.db_convoy_npc_chance instanceF = new game.net.data.StoC.db_convoy_npc_chance();

                        ProtoReader.NoteObject(instanceF, source);

                        obj = instanceF;

                    }

                    obj.chance_0 = source.ReadUInt32();

                }

            }

            else

            {

                if (obj == null)

                {

                    game.net.data.StoC.db_convoy_npc_chance instanceF = new game.net.data.StoC.db_convoy_npc_chance();

                    ProtoReader.NoteObject(instanceF, source);

                    obj = instanceF;

                }

                // Field 1 fills npcnow. Repeated occurrences overwrite it, so the last one wins.
                obj.npcnow = source.ReadUInt32();

            }

        }

        // Ensures Read returns an instance even for an empty stream.
        if (obj == null)

        {

            game.net.data.StoC.db_convoy_npc_chance instanceF = new game.net.data.StoC.db_convoy_npc_chance();

            ProtoReader.NoteObject(instanceF, source);

            obj = instanceF;

        }

        return obj;

    }

    /// <summary>
    /// Serializes the parameter record as up to nineteen fields. The uint members use plain varints
    /// (wire type Variant), and the int members (convoy_times, rob_times, npc_buy_gold,
    /// top_npc_buy_gold, auto_cost, auto_cost_max) use zigzag varints (SignedVariant). Read must
    /// apply the same encoding per field, or signed values decode incorrectly. Zero members are
    /// omitted.
    /// </summary>
    private static void Write(game.net.data.StoC.db_convoy_param obj, ProtoWriter dest)

    {

        if (obj.GetType() != typeof(game.net.data.StoC.db_convoy_param))

            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_convoy_param), obj.GetType());

        uint val1 = obj.id;

        if (val1 != 0u)

        {

            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val1, dest);

        }

        // An int member is skipped only when it equals 0, so negative values are written.
        int val2 = obj.convoy_times;

        if (val2 != 0)

        {

            // SignedVariant zigzag-encodes the value, mapping 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4.
            // For example, -3 becomes 5 and is written as one byte instead of the ten bytes a
            // plain varint would need for a negative number. On the wire the header still carries
            // wire type 0: (2 << 3) | 0 = 0x10.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);

            ProtoWriter.WriteInt32(val2, dest);

        }

        int val3 = obj.rob_times;

        if (val3 != 0)

        {

            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);

            ProtoWriter.WriteInt32(val3, dest);

        }

        int val4 = obj.npc_buy_gold;

        if (val4 != 0)

        {

            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);

            ProtoWriter.WriteInt32(val4, dest);

        }

        int val5 = obj.top_npc_buy_gold;

        if (val5 != 0)

        {

            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);

            ProtoWriter.WriteInt32(val5, dest);

        }

        // From field 6 onward, the record switches back to unsigned members with plain varints,
        // except for fields 16 and 17.
        uint val6 = obj.cargo_min;

        if (val6 != 0u)

        {

            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val6, dest);

        }

        uint val7 = obj.attack_cd;

        if (val7 != 0u)

        {

            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val7, dest);

        }

        uint val8 = obj.defence_cd_rate;

        if (val8 != 0u)

        {

            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val8, dest);

        }

        uint val9 = obj.buy_rob_cost;

        if (val9 != 0u)

        {

            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val9, dest);

        }

        uint val10 = obj.refresh_cd;

        if (val10 != 0u)

        {

            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val10, dest);

        }

        // Fields 11 to 14 are four unsigned values written in the order begin_time1, end_time1,
        // begin_time2, end_time2. Each is omitted when zero.
        uint val11 = obj.begin_time1;

        if (val11 != 0u)

        {

            // Header for field 11 is (11 << 3) | 0 = 88, still a single byte. Field numbers up to
            // 15 fit in a one-byte header.
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val11, dest);

        }

        uint val12 = obj.end_time1;

        if (val12 != 0u)

        {

            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val12, dest);

        }

        uint val13 = obj.begin_time2;

        if (val13 != 0u)

        {

            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val13, dest);

        }

        uint val14 = obj.end_time2;

        if (val14 != 0u)

        {

            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val14, dest);

        }

        uint val15 = obj.refresh_attack_gold;

        if (val15 != 0u)

        {

            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val15, dest);

        }

        // Field 16 is an int member and is zigzag encoded like fields 2 to 5.
        int val16 = obj.auto_cost;

        if (val16 != 0)

        {

            // Field 16 is the first to need a two-byte header: (16 << 3) | 0 = 128, which as a
            // varint is 80 01.
            ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, dest);

            ProtoWriter.WriteInt32(val16, dest);

        }

        int val17 = obj.auto_cost_max;

        if (val17 != 0)

        {

            ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, dest);

            ProtoWriter.WriteInt32(val17, dest);

        }

        uint val18 = obj.start_protect;

        if (val18 != 0u)

        {

            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val18, dest);

        }

        // Field 19 is the highest field number in this file. Its header is (19 << 3) | 0 = 152,
        // encoded as 98 01.
        uint val19 = obj.auto_vip;

        if (val19 != 0u)

        {

            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(val19, dest);

        }

        // Unknown fields captured by Read are written after field 19.
        ProtoWriter.AppendExtensionData(obj, dest);

    }

    /// <summary>
    /// Deserializes or merges the parameter record. Each of tags 1 to 19 assigns one member, and
    /// the int members are read through a SignedVariant hint to undo the zigzag encoding applied by
    /// Write. Absent fields keep their current values, and any other tag is stored as extension
    /// data.
    /// </summary>
    private static game.net.data.StoC.db_convoy_param Read(game.net.data.StoC.db_convoy_param obj, ProtoReader source)

    {

        int TagD;

        // Reads one header per iteration until ReadFieldHeader returns 0, so fields may arrive in
        // any order and may repeat. The last value wins.
        while ((TagD = source.ReadFieldHeader()) > 0)

        {

            // The tests run from tag 1 to tag 19, so a high tag such as 19 passes eighteen
            // inequality checks before it is matched.
            if (TagD != 1)

            {

                if (TagD != 2)

                {

                    if (TagD != 3)

                    {

                        if (TagD != 4)

                        {

                            if (TagD != 5)

                            {

                                if (TagD != 6)

                                {

                                    if (TagD != 7)

                                    {

                                        if (TagD != 8)

                                        {

                                            if (TagD != 9)

                                            {

                                                if (TagD != 10)

                                                {

                                                    if (TagD != 11)

                                                    {

                                                        if (TagD != 12)

                                                        {

                                                            if (TagD != 13)

                                                            {

                                                                if (TagD != 14)

                                                                {

                                                                    if (TagD != 15)

                                                                    {

                                                                        if (TagD != 16)

                                                                        {

                                                                            if (TagD != 17)

                                                                            {

                                                                                if (TagD != 18)

                                                                                {

                                                                                    if (TagD != 19)

                                                                                    {

                                                                                        // Any tag outside 1 to 19 ends up here and is
                                                                                        // preserved on the object, so it survives
                                                                                        // re-serialization.
                                                                                        if (obj == null)

                                                                                        {

                                                                                            game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                                                            ProtoReader.NoteObject(instanceD, source);

                                                                                            obj = instanceD;

                                                                                        }

                                                                                        source.AppendExtensionData(obj);

                                                                                    }

                                                                                    else

                                                                                    {

                                                                                        if (obj == null)

                                                                                        {

                                                                                            game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                                                            ProtoReader.NoteObject(instanceD, source);

                                                                                            obj = instanceD;

                                                                                        }

                                                                                        // Field 19 fills auto_vip as an unsigned varint.
                                                                                        obj.auto_vip = source.ReadUInt32();

                                                                                    }

                                                                                }

                                                                                else

                                                                                {

                                                                                    if (obj == null)

                                                                                    {

                                                                                        game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                                                        ProtoReader.NoteObject(instanceD, source);

                                                                                        obj = instanceD;

                                                                                    }

                                                                                    obj.start_protect = source.ReadUInt32();

                                                                                }

                                                                            }

                                                                            else

                                                                            {

                                                                                if (obj == null)

                                                                                {

                                                                                    game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                                                    ProtoReader.NoteObject(instanceD, source);

                                                                                    obj = instanceD;

                                                                                }

                                                                                game.net.data.StoC.db_convoy_param local = obj;

                                                                                // The hint makes the reader treat the pending varint
                                                                                // as zigzag encoded before ReadInt32 decodes it.
                                                                                // Without it, a value written as -3 (wire value 5)
                                                                                // would come back as 5.
                                                                                source.Hint(WireType.SignedVariant);

                                                                                // auto_cost_max, field 17, is one of the six
                                                                                // zigzag-encoded int members.
                                                                                local.auto_cost_max = source.ReadInt32();

                                                                            }

                                                                        }

                                                                        else

                                                                        {

                                                                            if (obj == null)

                                                                            {

                                                                                game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                                                ProtoReader.NoteObject(instanceD, source);

                                                                                obj = instanceD;

                                                                            }

                                                                            game.net.data.StoC.db_convoy_param local = obj;

                                                                            // Same hint as field 17, because Write sends
                                                                            // auto_cost with SignedVariant.
                                                                            source.Hint(WireType.SignedVariant);

                                                                            // A zigzag wire value of 4 decodes here to 2, and a
                                                                            // wire value of 1 decodes to -1.
                                                                            local.auto_cost = source.ReadInt32();

                                                                        }

                                                                    }

                                                                    else

                                                                    {

                                                                        if (obj == null)

                                                                        {

                                                                            game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                                            ProtoReader.NoteObject(instanceD, source);

                                                                            obj = instanceD;

                                                                        }

                                                                        // Field 15 is unsigned, so no hint is given and the
                                                                        // varint is taken as is.
                                                                        obj.refresh_attack_gold = source.ReadUInt32();

                                                                    }

                                                                }

                                                                else

                                                                {

                                                                    if (obj == null)

                                                                    {

                                                                        game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                                        ProtoReader.NoteObject(instanceD, source);

                                                                        obj = instanceD;

                                                                    }

                                                                    obj.end_time2 = source.ReadUInt32();

                                                                }

                                                            }

                                                            else

                                                            {

                                                                if (obj == null)

                                                                {

                                                                    game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                                    ProtoReader.NoteObject(instanceD, source);

                                                                    obj = instanceD;

                                                                }

                                                                obj.begin_time2 = source.ReadUInt32();

                                                            }

                                                        }

                                                        else

                                                        {

                                                            if (obj == null)

                                                            {

                                                                game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                                ProtoReader.NoteObject(instanceD, source);

                                                                obj = instanceD;

                                                            }

                                                            // Field 12 fills end_time1 with the raw unsigned
                                                            // value. No conversion is applied to the time
                                                            // fields.
                                                            obj.end_time1 = source.ReadUInt32();

                                                        }

                                                    }

                                                    else

                                                    {

                                                        if (obj == null)

                                                        {

                                                            game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                            ProtoReader.NoteObject(instanceD, source);

                                                            obj = instanceD;

                                                        }

                                                        obj.begin_time1 = source.ReadUInt32();

                                                    }

                                                }

                                                else

                                                {

                                                    if (obj == null)

                                                    {

                                                        game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                        ProtoReader.NoteObject(instanceD, source);

                                                        obj = instanceD;

                                                    }

                                                    obj.refresh_cd = source.ReadUInt32();

                                                }

                                            }

                                            else

                                            {

                                                if (obj == null)

                                                {

                                                    game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                    ProtoReader.NoteObject(instanceD, source);

                                                    obj = instanceD;

                                                }

                                                obj.buy_rob_cost = source.ReadUInt32();

                                            }

                                        }

                                        else

                                        {

                                            if (obj == null)

                                            {

                                                game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                                ProtoReader.NoteObject(instanceD, source);

                                                obj = instanceD;

                                            }

                                            // Field 8 fills defence_cd_rate directly from the
                                            // varint.
                                            obj.defence_cd_rate = source.ReadUInt32();

                                        }

                                    }

                                    else

                                    {

                                        if (obj == null)

                                        {

                                            game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                            ProtoReader.NoteObject(instanceD, source);

                                            obj = instanceD;

                                        }

                                        obj.attack_cd = source.ReadUInt32();

                                    }

                                }

                                else

                                {

                                    if (obj == null)

                                    {

                                        game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                        ProtoReader.NoteObject(instanceD, source);

                                        obj = instanceD;

                                    }

                                    // Field 6 fills cargo_min, the first unsigned field after the
                                    // signed block of tags 2 to 5.
                                    obj.cargo_min = source.ReadUInt32();

                                }

                            }

                            else

                            {

                                if (obj == null)

                                {

                                    game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                    ProtoReader.NoteObject(instanceD, source);

                                    obj = instanceD;

                                }

                                game.net.data.StoC.db_convoy_param local = obj;

                                // Hint before each signed read. Tags 2 to 5 and 16 to 17 all need
                                // it to match the SignedVariant used in Write.
                                source.Hint(WireType.SignedVariant);

                                local.top_npc_buy_gold = source.ReadInt32();

                            }

                        }

                        else

                        {

                            if (obj == null)

                            {

                                game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                                ProtoReader.NoteObject(instanceD, source);

                                obj = instanceD;

                            }

                            game.net.data.StoC.db_convoy_param local = obj;

                            // npc_buy_gold, field 4, is decoded with zigzag like the other int
                            // members.
                            source.Hint(WireType.SignedVariant);

                            local.npc_buy_gold = source.ReadInt32();

                        }

                    }

                    else

                    {

                        if (obj == null)

                        {

                            game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                            ProtoReader.NoteObject(instanceD, source);

                            obj = instanceD;

                        }

                        game.net.data.StoC.db_convoy_param local = obj;

                        // rob_times, field 3: a wire value of 6 decodes to 3.
                        source.Hint(WireType.SignedVariant);

                        local.rob_times = source.ReadInt32();

                    }

                }

                else

                {

                    if (obj == null)

                    {

                        game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                        ProtoReader.NoteObject(instanceD, source);

                        obj = instanceD;

                    }

                    game.net.data.StoC.db_convoy_param local = obj;

                    // convoy_times, field 2: the hint must come before ReadInt32, because the
                    // decoding mode is fixed when the value is read.
                    source.Hint(WireType.SignedVariant);

                    local.convoy_times = source.ReadInt32();

                }

            }

            else

            {

                if (obj == null)

                {

                    game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

                    ProtoReader.NoteObject(instanceD, source);

                    obj = instanceD;

                }

                // Field 1 fills id as an unsigned varint. It is the first branch tested in the
                // chain.
                obj.id = source.ReadUInt32();

            }

        }

        // An empty stream still yields a fresh instance, so callers never get null.
        if (obj == null)

        {

            game.net.data.StoC.db_convoy_param instanceD = new game.net.data.StoC.db_convoy_param();

            ProtoReader.NoteObject(instanceD, source);

            obj = instanceD;

        }

        return obj;

    }

}
