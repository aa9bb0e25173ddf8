/*
 * Serializes and deserializes five server-to-client messages in protobuf wire format. There is one
 * static Write and one static Read overload per message type, and C# picks the overload from the
 * parameter type. Each Write emits its fields in ascending field-number order. It calls the Write
 * overloads for db_character_gem, db_character_amulet and Treasure to produce length-delimited
 * nested messages, then appends any unknown fields kept on the instance. Each Read loops over
 * field headers until the current message or sub-item ends, creating the target lazily on the
 * first field and merging nested messages into any instance already present. Unrecognized fields
 * are stored as extension data, which the matching Write sends back out, so a read-then-write
 * round trip keeps them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Serializers;
public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes an SCGemSwap_0x4D0 as six fields. result (1), disassembly_gem (4) and gold_consume
    /// (6) are unsigned varints written even when zero. gem (2) and gem_swap (3) are nested
    /// messages skipped when null, and each bonuses element becomes one field-5 entry. For example,
    /// result = 300 emits header byte 0x08 (field 1 shifted left 3, OR wire type 0) followed by the
    /// varint bytes 0xAC 0x02.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGemSwap_0x4D0 value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance is rejected with an exception
        // because this method writes only the six members declared on this type.
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCGemSwap_0x4D0)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGemSwap_0x4D0), ((object)value).GetType());
        {
            uint result = value.result;
            // There is no zero check here, so a result of 0 still costs two bytes, 0x08 0x00,
            // unlike the zero-skipping fields in the disassembly and train writers.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        }
        {
            game.net.data.StoC.db_character_gem gem = value.gem;
            // A null gem writes nothing at all, so on reading the field is absent and the Read
            // overload leaves the receiving object's gem untouched.
            if (gem != null)
            {
                // WireType.String is the length-delimited wire type used for every nested message;
                // field 2 with it gives header byte 0x12 (2 shifted left 3, OR 2).
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = default(ProtoBuf.SubItemToken);
                // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                // after Write(gem) has produced the body. The token must reach EndSubItem
                // unchanged, and the two calls must stay paired around the nested write.
                token = ProtoBuf.ProtoWriter.StartSubItem(gem, writer);
                Write(gem, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Same encoding as gem but under field 3, so the two gems stay distinguishable on the
            // wire even though they share a type.
            game.net.data.StoC.db_character_gem gemSwap = value.gem_swap;
            if (gemSwap != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = default(ProtoBuf.SubItemToken);
                token = ProtoBuf.ProtoWriter.StartSubItem(gemSwap, writer);
                Write(gemSwap, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            uint disassemblyGem = value.disassembly_gem;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(disassemblyGem, writer);
        }
        {
            // Bonuses form an unpacked repeated field: every element gets its own field-5 header
            // and length prefix. A null list and an empty list both write nothing, so a reader
            // cannot tell them apart.
            List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
            if (bonuses != null)
            {
                List<game.net.data.StoC.Treasure> items = bonuses;
                foreach (game.net.data.StoC.Treasure bonus in items)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = default(ProtoBuf.SubItemToken);
                    token = ProtoBuf.ProtoWriter.StartSubItem(bonus, writer);
                    Write(bonus, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        {
            uint goldConsume = value.gold_consume;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(goldConsume, writer);
        }
        // Re-emits fields that an earlier Read stored as extension data because it had no branch
        // for their numbers. It runs last, so those fields follow the known ones on the wire.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads or merges an SCGemSwap_0x4D0. A non-null value is updated in place, and a null one is
    /// replaced by a new instance when the first field arrives. Fields may come in any order; if a
    /// scalar field appears twice, the later value overwrites the earlier one.
    /// </summary>
    private static game.net.data.StoC.SCGemSwap_0x4D0 Read(game.net.data.StoC.SCGemSwap_0x4D0 value, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the data or at the end of the enclosing
        // sub-item's length, which is how a nested call to this method knows to stop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // Every branch repeats this lazy creation, so the object exists as soon as the
                // first field is seen. NoteObject registers it with the reader before any member
                // is filled.
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemSwap_0x4D0();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // ReadUInt32 decodes the varint; after the header 0x08, the bytes 0xAC 0x02 yield
                // 300.
                value.result = reader.ReadUInt32();
            }
            else if (field == 2)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemSwap_0x4D0();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                game.net.data.StoC.SCGemSwap_0x4D0 target = value;
                // The current gem is handed to the nested Read so it is merged rather than
                // replaced; fields absent from this sub-message keep their old values.
                game.net.data.StoC.db_character_gem existing = value.gem;
                // StartSubItem reads the length prefix and limits the reader to it. EndSubItem
                // must follow with the same token to restore the outer limit, otherwise the
                // remaining fields of this message would be read at the wrong position.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                game.net.data.StoC.db_character_gem gem = PBSerializer3.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The result is assigned back only when non-null, so a null return keeps the
                // previous gem.
                if (gem != null) target.gem = gem;
            }
            else if (field == 3)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemSwap_0x4D0();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                game.net.data.StoC.SCGemSwap_0x4D0 target = value;
                // Merges into the existing gem_swap exactly as field 2 does for gem.
                game.net.data.StoC.db_character_gem existing = value.gem_swap;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                game.net.data.StoC.db_character_gem gemSwap = PBSerializer3.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (gemSwap != null) target.gem_swap = gemSwap;
            }
            else if (field == 4)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemSwap_0x4D0();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.disassembly_gem = reader.ReadUInt32();
            }
            else if (field == 5)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemSwap_0x4D0();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Each element is read with a null starting instance, so every wire entry produces
                // its own Treasure and is appended after the entries already in the list rather
                // than merged into one of them.
                List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
                if (bonuses == null) bonuses = new List<game.net.data.StoC.Treasure>();
                // FieldNumber is captured before the loop so TryReadFieldHeader consumes the
                // following headers only while they repeat this same number. For three consecutive
                // field-5 entries the do-while runs three times, and the first header with another
                // number is left for the outer while loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure bonus = PBSerializer3.Read((game.net.data.StoC.Treasure)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    bonuses.Add(bonus);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 6)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemSwap_0x4D0();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Field 6 is read as a plain unsigned varint, matching the always-written encoding
                // in the Write overload.
                value.gold_consume = reader.ReadUInt32();
            }
            else
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemSwap_0x4D0();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Any other field number is copied into the object's extension data instead of
                // being dropped; the Write overload's AppendExtensionData call re-emits it.
                reader.AppendExtensionData(value);
            }
        }
        // Reached when the input has no fields at all, such as a zero-length sub-item, so an empty
        // message reads as a new instance rather than null.
        if (value == null)
        {
            var obj = new game.net.data.StoC.SCGemSwap_0x4D0();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }
        return value;
    }
    /// <summary>
    /// Follows the same layout as the SCGemSwap_0x4D0 writer with amulet members, but stops at
    /// field 5: there is no field 6 in this message.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAmuletSwap_0x4D1 value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCAmuletSwap_0x4D1)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAmuletSwap_0x4D1), ((object)value).GetType());
        {
            // result and disassembly_amulet are written even when zero, as in the gem swap
            // message.
            uint result = value.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        }
        {
            game.net.data.StoC.db_character_amulet amulet = value.amulet;
            // Null amulet and amulet_swap are omitted, which leaves the reader's existing values
            // in place.
            if (amulet != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = default(ProtoBuf.SubItemToken);
                token = ProtoBuf.ProtoWriter.StartSubItem(amulet, writer);
                Write(amulet, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            game.net.data.StoC.db_character_amulet amuletSwap = value.amulet_swap;
            if (amuletSwap != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = default(ProtoBuf.SubItemToken);
                token = ProtoBuf.ProtoWriter.StartSubItem(amuletSwap, writer);
                Write(amuletSwap, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            uint disassemblyAmulet = value.disassembly_amulet;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(disassemblyAmulet, writer);
        }
        {
            List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
            if (bonuses != null)
            {
                List<game.net.data.StoC.Treasure> items = bonuses;
                // Each bonus gets its own field-5 header; a null or empty list writes nothing.
                foreach (game.net.data.StoC.Treasure bonus in items)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = default(ProtoBuf.SubItemToken);
                    token = ProtoBuf.ProtoWriter.StartSubItem(bonus, writer);
                    Write(bonus, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Extension data is appended after the known fields, as in the other writers.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Uses the same merge rules as the gem swap reader. It has no branch for field 6, so a field 6
    /// arriving on the wire ends up in extension data.
    /// </summary>
    private static game.net.data.StoC.SCAmuletSwap_0x4D1 Read(game.net.data.StoC.SCAmuletSwap_0x4D1 value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletSwap_0x4D1();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.result = reader.ReadUInt32();
            }
            else if (field == 2)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletSwap_0x4D1();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // The existing amulet is merged into, and replaced only by a non-null result.
                game.net.data.StoC.SCAmuletSwap_0x4D1 target = value;
                game.net.data.StoC.db_character_amulet existing = value.amulet;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                game.net.data.StoC.db_character_amulet amulet = PBSerializer3.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (amulet != null) target.amulet = amulet;
            }
            else if (field == 3)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletSwap_0x4D1();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                game.net.data.StoC.SCAmuletSwap_0x4D1 target = value;
                // amulet_swap is merged the same way as amulet, under field 3.
                game.net.data.StoC.db_character_amulet existing = value.amulet_swap;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                game.net.data.StoC.db_character_amulet amuletSwap = PBSerializer3.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (amuletSwap != null) target.amulet_swap = amuletSwap;
            }
            else if (field == 4)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletSwap_0x4D1();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.disassembly_amulet = reader.ReadUInt32();
            }
            else if (field == 5)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletSwap_0x4D1();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
                if (bonuses == null) bonuses = new List<game.net.data.StoC.Treasure>();
                // Consecutive field-5 entries are read in one pass; the first header with a
                // different number returns control to the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure bonus = PBSerializer3.Read((game.net.data.StoC.Treasure)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    bonuses.Add(bonus);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletSwap_0x4D1();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Unrecognized fields are kept as extension data for a later Write.
                reader.AppendExtensionData(value);
            }
        }
        // An input with no fields still produces a new, default-valued instance.
        if (value == null)
        {
            var obj = new game.net.data.StoC.SCAmuletSwap_0x4D1();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }
        return value;
    }
    /// <summary>
    /// Writes four fields: result and idgem are always written, bonuses is a repeated field 3, and
    /// gold_consume goes into field 4 only when nonzero. The numbering differs from the swap
    /// messages, where bonuses is field 5.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGemDisassembly_0x4D2 value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCGemDisassembly_0x4D2)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGemDisassembly_0x4D2), ((object)value).GetType());
        {
            uint result = value.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        }
        {
            // idgem is a plain unsigned varint written even when zero, whereas field 2 in the swap
            // messages is a nested message.
            uint idGem = value.idgem;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idGem, writer);
        }
        {
            List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
            if (bonuses != null)
            {
                List<game.net.data.StoC.Treasure> items = bonuses;
                foreach (game.net.data.StoC.Treasure bonus in items)
                {
                    // One field-3 header and length prefix per element.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = default(ProtoBuf.SubItemToken);
                    token = ProtoBuf.ProtoWriter.StartSubItem(bonus, writer);
                    Write(bonus, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        {
            uint goldConsume = value.gold_consume;
            // A gold_consume of 0 produces no bytes, so the reader leaves that member unchanged on
            // the receiving object instead of setting it to 0.
            if (goldConsume != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(goldConsume, writer);
            }
        }
        // Unknown fields from an earlier read are re-emitted last.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads or merges an SCGemDisassembly_0x4D2 under the same lazy-creation and last-value-wins
    /// rules as the other readers.
    /// </summary>
    private static game.net.data.StoC.SCGemDisassembly_0x4D2 Read(game.net.data.StoC.SCGemDisassembly_0x4D2 value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemDisassembly_0x4D2();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.result = reader.ReadUInt32();
            }
            else if (field == 2)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemDisassembly_0x4D2();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Field 2 here is a number, not a nested message, so it is read directly with
                // ReadUInt32.
                value.idgem = reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemDisassembly_0x4D2();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
                if (bonuses == null) bonuses = new List<game.net.data.StoC.Treasure>();
                // Captures field 3 so the loop keeps reading bonuses only while the next header
                // repeats it.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes each entry create its own Treasure instead of merging
                    // into an earlier one.
                    game.net.data.StoC.Treasure bonus = PBSerializer3.Read((game.net.data.StoC.Treasure)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    bonuses.Add(bonus);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 4)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemDisassembly_0x4D2();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Present on the wire only when the writer saw a nonzero value.
                value.gold_consume = reader.ReadUInt32();
            }
            else
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemDisassembly_0x4D2();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Anything other than fields 1 to 4 lands in extension data.
                reader.AppendExtensionData(value);
            }
        }
        // An empty input yields a new instance rather than null.
        if (value == null)
        {
            var obj = new game.net.data.StoC.SCGemDisassembly_0x4D2();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }
        return value;
    }
    /// <summary>
    /// Same layout as the gem disassembly writer, with idamulet in field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.SCAmuletDisassembly_0x4D3 value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCAmuletDisassembly_0x4D3)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCAmuletDisassembly_0x4D3), ((object)value).GetType());
        {
            uint result = value.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        }
        {
            // idamulet is written even when zero.
            uint idAmulet = value.idamulet;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(idAmulet, writer);
        }
        {
            List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
            if (bonuses != null)
            {
                List<game.net.data.StoC.Treasure> items = bonuses;
                foreach (game.net.data.StoC.Treasure bonus in items)
                {
                    // Bonuses again use field 3, each element with its own header.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = default(ProtoBuf.SubItemToken);
                    token = ProtoBuf.ProtoWriter.StartSubItem(bonus, writer);
                    Write(bonus, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        {
            uint goldConsume = value.gold_consume;
            // A zero gold_consume is omitted entirely.
            if (goldConsume != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(goldConsume, writer);
            }
        }
        // Extension data is appended after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads or merges an SCAmuletDisassembly_0x4D3; branch structure matches the gem disassembly
    /// reader.
    /// </summary>
    private static game.net.data.StoC.SCAmuletDisassembly_0x4D3 Read(game.net.data.StoC.SCAmuletDisassembly_0x4D3 value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletDisassembly_0x4D3();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.result = reader.ReadUInt32();
            }
            else if (field == 2)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletDisassembly_0x4D3();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.idamulet = reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletDisassembly_0x4D3();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                List<game.net.data.StoC.Treasure> bonuses = value.bonuses;
                if (bonuses == null) bonuses = new List<game.net.data.StoC.Treasure>();
                // The repeated-field loop stops at the first header that is not field 3.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.Treasure bonus = PBSerializer3.Read((game.net.data.StoC.Treasure)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    bonuses.Add(bonus);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 4)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletDisassembly_0x4D3();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Field 4 is absent when the writer saw 0, leaving this member untouched.
                value.gold_consume = reader.ReadUInt32();
            }
            else
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCAmuletDisassembly_0x4D3();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Fields without a branch are kept as extension data.
                reader.AppendExtensionData(value);
            }
        }
        // An empty input still returns a new instance.
        if (value == null)
        {
            var obj = new game.net.data.StoC.SCAmuletDisassembly_0x4D3();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }
        return value;
    }
    /// <summary>
    /// Writes nine fields. result is always written, and gem is nested in field 2 when non-null.
    /// shard_consume, gold_consume, essence_consume and grow_value are unsigned varints written
    /// only when nonzero. grow_value1 to grow_value3 are zigzag signed varints, also written only
    /// when nonzero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGemTrain_0x4D4 value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(game.net.data.StoC.SCGemTrain_0x4D4)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGemTrain_0x4D4), ((object)value).GetType());
        {
            uint result = value.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
        }
        {
            game.net.data.StoC.db_character_gem gem = value.gem;
            // A null gem is omitted, so a reader merging into an existing object keeps its old
            // gem.
            if (gem != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = default(ProtoBuf.SubItemToken);
                token = ProtoBuf.ProtoWriter.StartSubItem(gem, writer);
                Write(gem, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            uint shardConsume = value.shard_consume;
            // The three consume fields are skipped at zero, so a message that costs nothing
            // carries none of fields 3 to 5.
            if (shardConsume != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(shardConsume, writer);
            }
        }
        {
            uint goldConsume = value.gold_consume;
            if (goldConsume != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(goldConsume, writer);
            }
        }
        {
            uint essenceConsume = value.essence_consume;
            if (essenceConsume != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(essenceConsume, writer);
            }
        }
        {
            int growValue1 = value.grow_value1;
            // grow_value1 to grow_value3 are signed and use SignedVariant (zigzag), so small
            // negatives stay short. -3 encodes as 5 and 3 as 6, each in a single byte, whereas a
            // plain varint for -3 would take ten bytes.
            if (growValue1 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(growValue1, writer);
            }
        }
        {
            int growValue2 = value.grow_value2;
            // Same zigzag encoding under field 7; 0 is skipped.
            if (growValue2 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(growValue2, writer);
            }
        }
        {
            int growValue3 = value.grow_value3;
            // Same zigzag encoding under field 8; 0 is skipped.
            if (growValue3 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(growValue3, writer);
            }
        }
        {
            // grow_value is unsigned and uses a plain varint, unlike the three numbered grow
            // values.
            uint growValue = value.grow_value;
            if (growValue != (uint)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(growValue, writer);
            }
        }
        // Unknown fields follow field 9 on the wire.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads or merges an SCGemTrain_0x4D4. Fields 6 to 8 need a zigzag hint before reading; all
    /// other scalar fields are plain unsigned varints.
    /// </summary>
    private static game.net.data.StoC.SCGemTrain_0x4D4 Read(game.net.data.StoC.SCGemTrain_0x4D4 value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.result = reader.ReadUInt32();
            }
            else if (field == 2)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                game.net.data.StoC.SCGemTrain_0x4D4 target = value;
                // The existing gem is merged into, and assigned back only when the nested read
                // returns non-null.
                game.net.data.StoC.db_character_gem existing = value.gem;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                game.net.data.StoC.db_character_gem gem = PBSerializer3.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (gem != null) target.gem = gem;
            }
            else if (field == 3)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.shard_consume = reader.ReadUInt32();
            }
            else if (field == 4)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.gold_consume = reader.ReadUInt32();
            }
            else if (field == 5)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                value.essence_consume = reader.ReadUInt32();
            }
            else if (field == 6)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                game.net.data.StoC.SCGemTrain_0x4D4 target = value;
                // Hint switches the pending Variant wire type to SignedVariant so ReadInt32 undoes
                // the zigzag mapping. Without it, a wire value of 5 would read as 5 instead of -3,
                // so the call must come before ReadInt32.
                reader.Hint(ProtoBuf.WireType.SignedVariant);
                target.grow_value1 = reader.ReadInt32();
            }
            else if (field == 7)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                game.net.data.StoC.SCGemTrain_0x4D4 target = value;
                // Field 7 needs the same hint before ReadInt32 to decode zigzag.
                reader.Hint(ProtoBuf.WireType.SignedVariant);
                target.grow_value2 = reader.ReadInt32();
            }
            else if (field == 8)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                game.net.data.StoC.SCGemTrain_0x4D4 target = value;
                // Field 8 needs the same hint; removing it would turn every stored negative into a
                // positive odd number.
                reader.Hint(ProtoBuf.WireType.SignedVariant);
                target.grow_value3 = reader.ReadInt32();
            }
            else if (field == 9)
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Field 9 is unsigned, so no hint is needed.
                value.grow_value = reader.ReadUInt32();
            }
            else
            {
                if (value == null)
                {
                    var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    value = obj;
                }
                // Field numbers outside 1 to 9 are kept as extension data for a later Write.
                reader.AppendExtensionData(value);
            }
        }
        // An empty input returns a new instance with no members set by this method.
        if (value == null)
        {
            var obj = new game.net.data.StoC.SCGemTrain_0x4D4();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            value = obj;
        }
        return value;
    }
}
