public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one rank list message into dest, writing fields in ascending number order (1 to
    /// 8). Each list entry goes out as a length-delimited nested message with its own header.
    /// Scalar fields are always written, even when zero or false. Any unknown fields kept from an
    /// earlier read are appended last.
    /// </summary>
    private static void Write(game.net.data.StoC.SCRankList_0x125 value, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, because only this class's fields are encoded here; a
        // derived instance would silently lose its extra members, so it is rejected with an
        // exception before anything is written.
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCRankList_0x125)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCRankList_0x125), ((object) value).GetType());
        }
        
        {
            // Field 1 is a repeated message written unpacked, so each element gets its own header
            // rather than one header for the whole list.
            System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Level> tmp = value.level;
            // A null list writes nothing. An empty list also writes nothing, so after a round trip
            // the reader cannot tell null from empty.
            if (tmp != null) {
                foreach (game.net.data.StoC.SCRankList_0x125.Rank_Level elem in tmp) {
                    // Header byte is (1 << 3) | 2 = 0x0A: field 1 with the length-delimited wire
                    // type that nested messages need.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the nested block so its length prefix can be settled once
                    // the body is written. It must be paired with the EndSubItem below, in this
                    // order, or the prefix and the outer stream go out of step.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                    // Overload resolution picks the Write for the element type, which encodes the
                    // entry's own fields inside the open block.
                    Write(elem, dest);
                    // Closes the block and fixes the length prefix to the bytes written since
                    // StartSubItem.
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        
        {
            // Field 2 repeats the same unpacked nested-message pattern; its header byte is (2 <<
            // 3) | 2 = 0x12.
            System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Genlevel> tmp = value.genlevel;
            if (tmp != null) {
                foreach (game.net.data.StoC.SCRankList_0x125.Rank_Genlevel elem in tmp) {
                    // Same header layout as field 1. The field number alone tells the reader which
                    // list an entry belongs to.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                    Write(elem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        
        {
            // Field 3, header byte 0x1A, uses the same nested-message encoding.
            System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Arena> tmp = value.arena;
            if (tmp != null) {
                foreach (game.net.data.StoC.SCRankList_0x125.Rank_Arena elem in tmp) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                    Write(elem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        
        {
            // Field 4, header byte 0x22, uses the same nested-message encoding.
            System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Quiz> tmp = value.quiz;
            if (tmp != null) {
                foreach (game.net.data.StoC.SCRankList_0x125.Rank_Quiz elem in tmp) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                    Write(elem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        
        {
            // The flag is written unconditionally as a varint: false becomes header 0x28 followed
            // by byte 0x00, and true becomes 0x28 0x01.
            bool tmp = value.inquiz;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
        }
        
        {
            // An unsigned value uses a plain varint with no zigzag step. For example, 300 encodes
            // as bytes 0xAC 0x02 after header 0x30.
            uint tmp = value.quiz_charrank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        
        {
            // Field 7 comes after the two scalars so the output stays in field-number order. It
            // uses the same unpacked nested-message encoding as fields 1 to 4.
            System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Brawl> tmp = value.brawl;
            if (tmp != null) {
                foreach (game.net.data.StoC.SCRankList_0x125.Rank_Brawl elem in tmp) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                    Write(elem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        
        {
            // Written even when zero, so the reader always receives an explicit value for field 8.
            uint tmp = value.brawl_charrank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // Re-emits fields the reader did not recognise and stored on the object. They go after all
        // known fields, so unknown data survives a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Deserializes a rank list from source into value, creating the instance lazily when value is
    /// null. Fields may arrive in any order and are dispatched by number. The loop stops when the
    /// reader reports no more fields in the current message or sub-item.
    /// </summary>
    private static game.net.data.StoC.SCRankList_0x125 Read(game.net.data.StoC.SCRankList_0x125 value, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message, or at the end of the
        // enclosing sub-item when this runs nested, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The instance is created only when the first field arrives, and is registered
                    // with the reader through NoteObject straight after construction, before any
                    // of its fields are filled.
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCRankList_0x125();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // If value already holds a list, decoded entries are appended to it, so
                    // existing entries are kept and new ones accumulate after them.
                    System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Level> tmp = value.level;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Level>();
                    }
                    // Remembers the current field number so the loop below can keep consuming
                    // back-to-back headers with the same number.
                    int field = source.FieldNumber;
                    // Unpacked repeated entries usually arrive consecutively. This loop reads them
                    // all without going back through the switch for each one.
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Level> tmp2 = tmp;
                        // Reads the length prefix and limits the reader to this entry's bytes, so
                        // the nested Read stops at the entry's end instead of running into the
                        // outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh element rather than
                        // merge into an existing one.
                        game.net.data.StoC.SCRankList_0x125.Rank_Level tmpelem = Read((game.net.data.StoC.SCRankList_0x125.Rank_Level) null, source);
                        // Restores the outer message's limit. It must follow the nested Read and
                        // match its StartSubItem token.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp2.Add(tmpelem);
                    } while (source.TryReadFieldHeader(field));
                    // Goes back to the outer loop to read the next header.
                    continue;
                }
                case 2: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCRankList_0x125();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Field 2 follows the same lazy-list, repeated sub-item pattern as field 1.
                    System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Genlevel> tmp = value.genlevel;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Genlevel>();
                    }
                    // Field number saved for the consecutive-repeat loop, exactly as in case 1.
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Genlevel> tmp2 = tmp;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.SCRankList_0x125.Rank_Genlevel tmpelem = Read((game.net.data.StoC.SCRankList_0x125.Rank_Genlevel) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp2.Add(tmpelem);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                }
                case 3: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCRankList_0x125();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Field 3 entries are decoded by the Read overload for the arena element type.
                    System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Arena> tmp = value.arena;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Arena>();
                    }
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Arena> tmp2 = tmp;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.SCRankList_0x125.Rank_Arena tmpelem = Read((game.net.data.StoC.SCRankList_0x125.Rank_Arena) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp2.Add(tmpelem);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                }
                case 4: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCRankList_0x125();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Field 4 entries are decoded by the Read overload for the quiz element type.
                    System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Quiz> tmp = value.quiz;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Quiz>();
                    }
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Quiz> tmp2 = tmp;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.SCRankList_0x125.Rank_Quiz tmpelem = Read((game.net.data.StoC.SCRankList_0x125.Rank_Quiz) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp2.Add(tmpelem);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                }
                case 5: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCRankList_0x125();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Plain assignment, so if field 5 appears more than once the last value read
                    // wins.
                    value.inquiz = source.ReadBoolean();
                    continue;
                }
                case 6: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCRankList_0x125();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Read as an unsigned varint without a zigzag hint, matching the plain Variant
                    // the writer uses for field 6.
                    value.quiz_charrank = source.ReadUInt32();
                    continue;
                }
                case 7: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCRankList_0x125();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Field 7 uses the same repeated sub-item loop as fields 1 to 4.
                    System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Brawl> tmp = value.brawl;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Brawl>();
                    }
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.SCRankList_0x125.Rank_Brawl> tmp2 = tmp;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        game.net.data.StoC.SCRankList_0x125.Rank_Brawl tmpelem = Read((game.net.data.StoC.SCRankList_0x125.Rank_Brawl) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp2.Add(tmpelem);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                }
                case 8: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCRankList_0x125();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // As with field 6, the last occurrence of field 8 wins.
                    value.brawl_charrank = source.ReadUInt32();
                    continue;
                }
                // Any field number not listed above lands here instead of failing the read.
                default: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCRankList_0x125();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Stores the unrecognised field's raw data on the object, so the matching
                    // Write can emit it again through AppendExtensionData.
                    source.AppendExtensionData(value);
                    continue;
                }
            }
        }
        // An empty message produces no headers, so value may still be null here. Creating it
        // guarantees the method never returns null, even for zero-length input.
        if (((object) value) == null) {
            value = new game.net.data.StoC.SCRankList_0x125();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        // Returns either the caller's instance with fields merged in, or the one created during
        // the read.
        return value;
    }
    /// <summary>
    /// Serializes one parameter update as sixteen scalar fields in number order. Integers use
    /// zigzag varints and the four floats use 4-byte fixed encoding. Every field is written
    /// unconditionally, followed by any preserved unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralParamUpdateOne value, ProtoBuf.ProtoWriter dest) {
        // Exact-type check, for the same reason as in the rank list writer.
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCGeneralParamUpdateOne)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralParamUpdateOne), ((object) value).GetType());
        }
        
        {
            int tmp = value.idtemp;
            // SignedVariant applies zigzag before the varint, so small negatives stay short. For
            // example, -1 encodes as 1 and -3 as 5, where a plain varint for a negative int32
            // would take ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.strength;
            // Same zigzag encoding as field 1, under header byte (2 << 3) | 0 = 0x10.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.leadership;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.power;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            float tmp = value.hp;
            // Fixed32 writes the float's 4 bytes directly after header byte (5 << 3) | 5 = 0x2D,
            // whatever the value, so the size per field is constant.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        
        {
            float tmp = value.attack;
            // Fields 6 to 8 are floats written the same way as field 5.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        
        {
            float tmp = value.defense;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        
        {
            float tmp = value.spell;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
        }
        
        {
            int tmp = value.hit;
            // Integer fields resume at 9. Each is zigzag-encoded, so a value of 0 still costs the
            // header plus one byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.dodge;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.crit;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.crit_reduce;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.block;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.counter;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.final_damage_mod;
            // Field 15 carries a signed modifier, so a negative value stays small on the wire
            // because of zigzag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        {
            int tmp = value.final_protection_mod;
            // Last known field, number 16. Its header still fits one byte (16 << 3 = 128 needs two
            // varint bytes, 0x80 0x01), so this header is two bytes, not one.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        // Appends unknown fields captured on read, after all sixteen known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Deserializes one parameter update, creating the instance lazily when value is null. Each
    /// integer case hints signed decoding before reading, while float cases read directly. Repeated
    /// occurrences overwrite earlier values.
    /// </summary>
    private static game.net.data.StoC.SCGeneralParamUpdateOne Read(game.net.data.StoC.SCGeneralParamUpdateOne value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    // Hint tells the reader that a plain varint on the wire should be
                    // zigzag-decoded. Without it the 5 written for -3 would come back as 5.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    // Decoded after the hint, so this matches the writer's SignedVariant encoding
                    // of idtemp.
                    tmpvalue.idtemp = source.ReadInt32();
                    continue;
                }
                case 2: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    // Each integer case repeats the hint, since a hint only applies to the field
                    // just read.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.strength = source.ReadInt32();
                    continue;
                }
                case 3: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.leadership = source.ReadInt32();
                    continue;
                }
                case 4: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.power = source.ReadInt32();
                    continue;
                }
                case 5: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // No hint is needed: the Fixed32 wire type in the header already tells
                    // ReadSingle to take four raw bytes.
                    value.hp = source.ReadSingle();
                    continue;
                }
                case 6: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Float fields 6 to 8 read the same way as field 5.
                    value.attack = source.ReadSingle();
                    continue;
                }
                case 7: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.defense = source.ReadSingle();
                    continue;
                }
                case 8: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.spell = source.ReadSingle();
                    continue;
                }
                case 9: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    // Integer fields 9 to 16 return to the hinted zigzag decoding used for fields
                    // 1 to 4.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.hit = source.ReadInt32();
                    continue;
                }
                case 10: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.dodge = source.ReadInt32();
                    continue;
                }
                case 11: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.crit = source.ReadInt32();
                    continue;
                }
                case 12: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.crit_reduce = source.ReadInt32();
                    continue;
                }
                case 13: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.block = source.ReadInt32();
                    continue;
                }
                case 14: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.counter = source.ReadInt32();
                    continue;
                }
                case 15: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    // Without the hint, negative modifiers sent by a SignedVariant writer would be
                    // read as large positive or wrong values.
                    tmpvalue.final_damage_mod = source.ReadInt32();
                    continue;
                }
                case 16: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdateOne tmpvalue = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.final_protection_mod = source.ReadInt32();
                    continue;
                }
                // Unknown field numbers are kept as extension data rather than rejected.
                default: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdateOne();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    continue;
                }
            }
        }
        // Same guarantee as the rank list reader: an empty sub-item still yields a non-null
        // default instance.
        if (((object) value) == null) {
            value = new game.net.data.StoC.SCGeneralParamUpdateOne();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serializes a per-user update: a zigzag-encoded 64-bit id, then each parameter entry as a
    /// nested message using the single-entry writer above, then preserved unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralParamUpdate_0x126 value, ProtoBuf.ProtoWriter dest) {
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCGeneralParamUpdate_0x126)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralParamUpdate_0x126), ((object) value).GetType());
        }
        
        {
            long tmp = value.iduser;
            // The 64-bit id is zigzag-encoded like the 32-bit fields; WriteInt64 is used because
            // the value is a long.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
        }
        
        {
            // Field 2 repeats unpacked, one length-delimited entry per element. A null list is
            // skipped and an empty list also writes nothing.
            System.Collections.Generic.List<game.net.data.StoC.SCGeneralParamUpdateOne> tmp = value.param;
            if (tmp != null) {
                foreach (game.net.data.StoC.SCGeneralParamUpdateOne elem in tmp) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                    // Resolves to the SCGeneralParamUpdateOne writer above, which writes all
                    // sixteen fields inside this entry's block.
                    Write(elem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Unknown fields go last, after the id and all entries.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Deserializes a per-user update. The id is zigzag-decoded and the nested entries are decoded
    /// with the single-entry reader above, appended in arrival order.
    /// </summary>
    private static game.net.data.StoC.SCGeneralParamUpdate_0x126 Read(game.net.data.StoC.SCGeneralParamUpdate_0x126 value, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdate_0x126();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    game.net.data.StoC.SCGeneralParamUpdate_0x126 tmpvalue = value;
                    // The hint is required here too. Without it the reader would return the raw
                    // zigzag number instead of the signed id.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    tmpvalue.iduser = source.ReadInt64();
                    continue;
                }
                case 2: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdate_0x126();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    System.Collections.Generic.List<game.net.data.StoC.SCGeneralParamUpdateOne> tmp = value.param;
                    if (tmp == null) {
                        tmp = new System.Collections.Generic.List<game.net.data.StoC.SCGeneralParamUpdateOne>();
                    }
                    // Captured so consecutive field-2 headers are drained in the loop below, as in
                    // the rank list reader.
                    int field = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<game.net.data.StoC.SCGeneralParamUpdateOne> tmp2 = tmp;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Calls the SCGeneralParamUpdateOne reader above with null, so each entry
                        // is a new object bounded by the sub-item limit.
                        game.net.data.StoC.SCGeneralParamUpdateOne tmpelem = Read((game.net.data.StoC.SCGeneralParamUpdateOne) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Entries keep wire order, so the list order matches the order in which
                        // the writer emitted them.
                        tmp2.Add(tmpelem);
                    } while (source.TryReadFieldHeader(field));
                    continue;
                }
                default: {
                    if (((object) value) == null) {
                        value = new game.net.data.StoC.SCGeneralParamUpdate_0x126();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Unrecognised fields are retained on the object for re-emission on write.
                    source.AppendExtensionData(value);
                    continue;
                }
            }
        }
        // A message with no fields still returns a new, empty instance instead of null.
        if (((object) value) == null) {
            value = new game.net.data.StoC.SCGeneralParamUpdate_0x126();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serializes a full parameter update as a list of per-parameter entries under field 1,
    /// followed by preserved unknown fields.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGeneralParamUpdateAll_0x127 value, ProtoBuf.ProtoWriter dest) {
        // The exact-type check comes first, before any bytes are written.
        if (((object) value).GetType() != typeof(game.net.data.StoC.SCGeneralParamUpdateAll_0x127)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGeneralParamUpdateAll_0x127), ((object) value).GetType());
        }
        
        {
            // Field 1 holds every entry. A null or empty list produces no bytes for this field.
            System.Collections.Generic.List<game.net.data.StoC.SCGeneralParamOneParam> tmp = value.param;
            if (tmp != null) {
                foreach (game.net.data.StoC.SCGeneralParamOneParam elem in tmp) {
                    // Header 0x0A, the same as the rank list's first field: field 1 with the
                    // length-delimited wire type.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                    // Overload resolution selects the writer for SCGeneralParamOneParam, whose
                    // fields are written inside this entry's length-delimited block.
                    Write(elem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Written last so that known fields always precede any preserved unknown ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
