/*
 * Reads and writes a group of server-to-client table records in protobuf wire format, as static
 * overloads on this partial TypeModel that use protobuf-net's ProtoReader and ProtoWriter. Each
 * Write first checks that the object is exactly the expected type. It then emits fields in
 * ascending field-number order, skipping any that hold zero or an empty string, and finally
 * replays stored unknown fields. Each Read loops over field headers until the reader reports 0,
 * creating its target lazily on the first field, assigning known fields and saving unknown ones as
 * extension data for the next Write.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Merges the current message into value, or into a new instance when value is null. Field 1
    /// and fields 3 to 9 are plain unsigned varints, and field 2 is a string. A field absent from
    /// the stream keeps whatever value already held: pass an object with ratio1 = 5 and a message
    /// carrying only field 4, and the same object comes back with ratio1 still 5.
    /// </summary>
    private static game.net.data.StoC.db_gem_type_ratio Read(game.net.data.StoC.db_gem_type_ratio value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, or 0 once the message or group ends, and
        // that 0 stops the loop. A field repeated in the stream is simply assigned again, so its
        // last occurrence wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Creation waits until a field actually arrives. NoteObject registers the new
                    // instance with the reader at once, so reference tracking sees it before any
                    // of its fields are filled. The same guard repeats in every case because any
                    // field number may come first.
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // Read as an unsigned varint with no hint, so the bytes are taken as they are:
                    // 300 arrives as 0xAC 0x02 and becomes 300.
                    value.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_gem_type_ratio nameTarget = value;
                    string nameText = source.ReadString();
                    // A null result leaves the existing name untouched instead of clearing it.
                    // Both branches then move on to the next header.
                    if (nameText != null)
                    {
                        nameTarget.name = nameText;
                        continue;
                    }
                    continue;
                case 3:
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // ratio1 through ratio7 sit on field numbers 3 through 9 in order. Renumbering
                    // a case moves stored values into a different slot.
                    value.ratio1 = source.ReadUInt32();
                    continue;
                case 4:
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.ratio2 = source.ReadUInt32();
                    continue;
                case 5:
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.ratio3 = source.ReadUInt32();
                    continue;
                case 6:
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.ratio4 = source.ReadUInt32();
                    continue;
                case 7:
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.ratio5 = source.ReadUInt32();
                    continue;
                case 8:
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.ratio6 = source.ReadUInt32();
                    continue;
                case 9:
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.ratio7 = source.ReadUInt32();
                    continue;
                default:
                    if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // Any field number without a case, such as a field 10, is copied into the
                    // object's extension store rather than dropped, so a later Write can emit it
                    // again.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Reached without creating an object only when the message had no fields. An empty message
        // still returns a new, registered instance, so callers never get null back.
        if (value == null) { game.net.data.StoC.db_gem_type_ratio newvalue = new game.net.data.StoC.db_gem_type_ratio(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

        return value;
    }

    /// <summary>
    /// Writes five unsigned fields as plain varints at field numbers 1 to 5. value must be
    /// non-null, because GetType is called on it before anything else.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_adjust value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
        // before any byte is written, since this method writes only the base type's fields.
        if (value.GetType() != typeof(game.net.data.StoC.db_general_adjust)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_adjust), value.GetType());
        uint id = value.id;
        // Zero is omitted entirely. A reader starting from a fresh object gets 0 back, but one
        // merging into an existing object keeps that object's old id. With id = 7 the output is
        // header byte 0x08 (field 1, varint) followed by 0x07.
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        // Each bound is written on its own; the code makes no comparison between a min and its
        // max.
        uint minState = value.minstate;
        if (minState != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(minState, dest);
        }
        uint maxState = value.maxstate;
        if (maxState != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(maxState, dest);
        }
        uint minStateGold = value.minstate_gold;
        if (minStateGold != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(minStateGold, dest);
        }
        uint maxStateGold = value.maxstate_gold;
        if (maxStateGold != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(maxStateGold, dest);
        }
        // Unknown fields captured by an earlier Read are appended after the known ones, so data in
        // field numbers this code does not model survives a read-write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Counterpart of the Write above, using the same five field numbers. A field not present in
    /// the stream keeps its prior value on a supplied object, or its default on a new one.
    /// </summary>
    private static game.net.data.StoC.db_general_adjust Read(game.net.data.StoC.db_general_adjust value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Lazy creation as in the other readers: no object exists until the first
                    // field header is seen.
                    if (value == null) { game.net.data.StoC.db_general_adjust newvalue = new game.net.data.StoC.db_general_adjust(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == null) { game.net.data.StoC.db_general_adjust newvalue = new game.net.data.StoC.db_general_adjust(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.minstate = source.ReadUInt32();
                    continue;
                case 3:
                    if (value == null) { game.net.data.StoC.db_general_adjust newvalue = new game.net.data.StoC.db_general_adjust(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.maxstate = source.ReadUInt32();
                    continue;
                case 4:
                    if (value == null) { game.net.data.StoC.db_general_adjust newvalue = new game.net.data.StoC.db_general_adjust(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.minstate_gold = source.ReadUInt32();
                    continue;
                case 5:
                    if (value == null) { game.net.data.StoC.db_general_adjust newvalue = new game.net.data.StoC.db_general_adjust(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.maxstate_gold = source.ReadUInt32();
                    continue;
                default:
                    if (value == null) { game.net.data.StoC.db_general_adjust newvalue = new game.net.data.StoC.db_general_adjust(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // Unmatched fields are kept as extension data, which the Write above appends
                    // back after field 5.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty message yields a new default instance rather than null.
        if (value == null) { game.net.data.StoC.db_general_adjust newvalue = new game.net.data.StoC.db_general_adjust(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

        return value;
    }

    /// <summary>
    /// idgeneral_attrib is a signed int sent with zigzag encoding (SignedVariant), so small
    /// negative ids stay short: -1 is sent as 1, 1 as 2 and -2 as 3.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_attrib value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_general_attrib)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_attrib), value.GetType());
        int attribId = value.idgeneral_attrib;
        if (attribId != 0)
        {
            // On the wire the header still carries varint wire type 0, so field 1 starts with byte
            // 0x08. SignedVariant only switches the following WriteInt32 to zigzag.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(attribId, dest);
        }
        string name = value.name;
        // Null and empty are both skipped, so a reader cannot tell them apart. A name of "ab"
        // appears as header 0x12 (field 2, length-delimited), length 0x02, then its UTF-8 bytes.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Counterpart of the Write above. Field 1 must be decoded as zigzag to match how it was
    /// written, and field 2 is a string.
    /// </summary>
    private static game.net.data.StoC.db_general_attrib Read(game.net.data.StoC.db_general_attrib value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { game.net.data.StoC.db_general_attrib newvalue = new game.net.data.StoC.db_general_attrib(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_attrib idTarget = value;
                    // The hint must come before ReadInt32. It tells the reader that a varint in
                    // this field is zigzag-encoded, so the 1 written for -1 decodes back to -1;
                    // without it the same byte would come back as 1.
                    source.Hint(WireType.SignedVariant);
                    idTarget.idgeneral_attrib = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null) { game.net.data.StoC.db_general_attrib newvalue = new game.net.data.StoC.db_general_attrib(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_attrib nameTarget = value;
                    string nameText = source.ReadString();
                    // A null string leaves any earlier name in place.
                    if (nameText != null)
                    {
                        nameTarget.name = nameText;
                        continue;
                    }
                    continue;
                default:
                    if (value == null) { game.net.data.StoC.db_general_attrib newvalue = new game.net.data.StoC.db_general_attrib(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // Unknown field numbers are stored for the Write above to append again.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // No fields at all still produces a fresh, registered object.
        if (value == null) { game.net.data.StoC.db_general_attrib newvalue = new game.net.data.StoC.db_general_attrib(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

        return value;
    }

    /// <summary>
    /// Same layout as db_general_attrib: a zigzag-encoded signed id at field 1 and a text field,
    /// here desc, at field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_battle_type value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_general_battle_type)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_battle_type), value.GetType());
        int id = value.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        string desc = value.desc;
        // An empty or null desc produces no bytes, so it reads back as whatever default a fresh
        // object holds.
        if (desc != null && desc != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(desc, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Counterpart of the Write above, with the same lazy creation and merge behaviour as the other
    /// readers.
    /// </summary>
    private static game.net.data.StoC.db_general_battle_type Read(game.net.data.StoC.db_general_battle_type value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { game.net.data.StoC.db_general_battle_type newvalue = new game.net.data.StoC.db_general_battle_type(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_battle_type idTarget = value;
                    // Needed because Write zigzag-encodes id. Without the hint a negative id would
                    // decode as a positive number.
                    source.Hint(WireType.SignedVariant);
                    idTarget.id = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null) { game.net.data.StoC.db_general_battle_type newvalue = new game.net.data.StoC.db_general_battle_type(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_battle_type descTarget = value;
                    string descText = source.ReadString();
                    // Null leaves the existing desc as it was.
                    if (descText != null)
                    {
                        descTarget.desc = descText;
                        continue;
                    }
                    continue;
                default:
                    if (value == null) { game.net.data.StoC.db_general_battle_type newvalue = new game.net.data.StoC.db_general_battle_type(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Reached without creating an object only for an empty message; the caller still gets an
        // instance back.
        if (value == null) { game.net.data.StoC.db_general_battle_type newvalue = new game.net.data.StoC.db_general_battle_type(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

        return value;
    }

    /// <summary>
    /// Writes ten fields that mix encodings. id, enemyid and gennum are unsigned plain varints,
    /// while the three param_type/param pairs and level are signed and zigzag-encoded. Reader and
    /// writer must agree field by field, because the same bytes decode to different numbers under
    /// the two schemes: byte 0x03 is 3 as plain and -2 as zigzag.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_book_template value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_general_book_template)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_book_template), value.GetType());
        uint id = value.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(id, dest);
        }
        // Each type/value pair sits on adjacent field numbers: 2 and 3 for the first pair, 4 and 5
        // for the second, 6 and 7 for the third.
        int paramType1 = value.param_type1;
        if (paramType1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(paramType1, dest);
        }
        int param1 = value.param1;
        if (param1 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param1, dest);
        }
        int paramType2 = value.param_type2;
        if (paramType2 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(paramType2, dest);
        }
        int param2 = value.param2;
        if (param2 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param2, dest);
        }
        int paramType3 = value.param_type3;
        if (paramType3 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(paramType3, dest);
        }
        int param3 = value.param3;
        if (param3 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param3, dest);
        }
        // Unsigned, so no zigzag here, unlike the signed level that follows.
        uint enemyId = value.enemyid;
        if (enemyId != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(enemyId, dest);
        }
        int level = value.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }
        // Field 10 gives header value 80 (10 << 3 | 0), written as the single byte 0x50; any field
        // number up to 15 fits in one header byte.
        uint genNum = value.gennum;
        if (genNum != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(genNum, dest);
        }
        // Extension data goes last, after field 10, whatever field numbers it holds.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Counterpart of the Write above. Only the signed fields call Hint; the unsigned ones read
    /// plain varints.
    /// </summary>
    private static game.net.data.StoC.db_general_book_template Read(game.net.data.StoC.db_general_book_template value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // No hint: id was written as an unsigned plain varint.
                    value.id = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_book_template paramType1Target = value;
                    // Matches the zigzag encoding Write uses for param_type1. The same
                    // hint-then-ReadInt32 pattern applies to fields 3 to 7 and 9.
                    source.Hint(WireType.SignedVariant);
                    paramType1Target.param_type1 = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_book_template param1Target = value;
                    source.Hint(WireType.SignedVariant);
                    param1Target.param1 = source.ReadInt32();
                    continue;
                case 4:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_book_template paramType2Target = value;
                    source.Hint(WireType.SignedVariant);
                    paramType2Target.param_type2 = source.ReadInt32();
                    continue;
                case 5:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_book_template param2Target = value;
                    source.Hint(WireType.SignedVariant);
                    param2Target.param2 = source.ReadInt32();
                    continue;
                case 6:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_book_template paramType3Target = value;
                    source.Hint(WireType.SignedVariant);
                    paramType3Target.param_type3 = source.ReadInt32();
                    continue;
                case 7:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_book_template param3Target = value;
                    source.Hint(WireType.SignedVariant);
                    param3Target.param3 = source.ReadInt32();
                    continue;
                case 8:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // Unsigned like id, so it is read without a hint.
                    value.enemyid = source.ReadUInt32();
                    continue;
                case 9:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_book_template levelTarget = value;
                    source.Hint(WireType.SignedVariant);
                    // level is signed and zigzag-encoded in Write, hence the hint above.
                    levelTarget.level = source.ReadInt32();
                    continue;
                case 10:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // Unsigned gennum, plain varint, matching field 10 in Write.
                    value.gennum = source.ReadUInt32();
                    continue;
                default:
                    if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // Any other field number is kept as extension data, not lost.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty message still returns a new instance rather than null.
        if (value == null) { game.net.data.StoC.db_general_book_template newvalue = new game.net.data.StoC.db_general_book_template(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

        return value;
    }

    /// <summary>
    /// id and idgenernal_template are signed and zigzag-encoded, while idgen and idarmy are
    /// unsigned plain varints. Field numbers 1 to 4 follow that order.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_book_user_army value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_general_book_user_army)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_book_user_army), value.GetType());
        int id = value.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        uint genId = value.idgen;
        if (genId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(genId, dest);
        }
        uint armyId = value.idarmy;
        if (armyId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(armyId, dest);
        }
        // Signed like id, so it is zigzag-encoded; a value of -3 goes out as 5.
        int templateId = value.idgenernal_template;
        if (templateId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(templateId, dest);
        }
        // Stored unknown fields follow field 4.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Counterpart of the Write above. Fields 1 and 4 need the zigzag hint, and fields 2 and 3 do
    /// not.
    /// </summary>
    private static game.net.data.StoC.db_general_book_user_army Read(game.net.data.StoC.db_general_book_user_army value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { game.net.data.StoC.db_general_book_user_army newvalue = new game.net.data.StoC.db_general_book_user_army(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_book_user_army idTarget = value;
                    // Without this hint a zigzag id would decode wrongly: 5 would stay 5 instead
                    // of becoming -3.
                    source.Hint(WireType.SignedVariant);
                    idTarget.id = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null) { game.net.data.StoC.db_general_book_user_army newvalue = new game.net.data.StoC.db_general_book_user_army(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // Plain unsigned varints for idgen and idarmy, matching Write.
                    value.idgen = source.ReadUInt32();
                    continue;
                case 3:
                    if (value == null) { game.net.data.StoC.db_general_book_user_army newvalue = new game.net.data.StoC.db_general_book_user_army(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    value.idarmy = source.ReadUInt32();
                    continue;
                case 4:
                    if (value == null) { game.net.data.StoC.db_general_book_user_army newvalue = new game.net.data.StoC.db_general_book_user_army(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_book_user_army templateTarget = value;
                    source.Hint(WireType.SignedVariant);
                    // Same zigzag rule as field 1, because Write sends idgenernal_template as
                    // SignedVariant.
                    templateTarget.idgenernal_template = source.ReadInt32();
                    continue;
                default:
                    if (value == null) { game.net.data.StoC.db_general_book_user_army newvalue = new game.net.data.StoC.db_general_book_user_army(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty message yields a new default instance.
        if (value == null) { game.net.data.StoC.db_general_book_user_army newvalue = new game.net.data.StoC.db_general_book_user_army(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

        return value;
    }

    /// <summary>
    /// Writes two signed zigzag fields, id and idgroup, at 1 and 2, then the unsigned idgen at 3.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_group value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_general_group)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_group), value.GetType());
        int id = value.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        // Zero idgroup is left out, the same as every other zero field in these writers.
        int groupId = value.idgroup;
        if (groupId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(groupId, dest);
        }
        uint genId = value.idgen;
        if (genId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(genId, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Counterpart of the Write above: hints for the two signed fields, and a plain read for idgen.
    /// </summary>
    private static game.net.data.StoC.db_general_group Read(game.net.data.StoC.db_general_group value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { game.net.data.StoC.db_general_group newvalue = new game.net.data.StoC.db_general_group(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_group idTarget = value;
                    source.Hint(WireType.SignedVariant);
                    idTarget.id = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null) { game.net.data.StoC.db_general_group newvalue = new game.net.data.StoC.db_general_group(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    game.net.data.StoC.db_general_group groupTarget = value;
                    // The hint matches the SignedVariant encoding Write used for idgroup.
                    source.Hint(WireType.SignedVariant);
                    groupTarget.idgroup = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null) { game.net.data.StoC.db_general_group newvalue = new game.net.data.StoC.db_general_group(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    // idgen is unsigned and is read without a hint.
                    value.idgen = source.ReadUInt32();
                    continue;
                default:
                    if (value == null) { game.net.data.StoC.db_general_group newvalue = new game.net.data.StoC.db_general_group(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Reached without creating an object only when the message had no fields; the result is
        // never null.
        if (value == null) { game.net.data.StoC.db_general_group newvalue = new game.net.data.StoC.db_general_group(); ProtoReader.NoteObject(newvalue, source); value = newvalue; }

        return value;
    }

    /// <summary>
    /// Writes seven signed zigzag fields followed by the name string at field 8. Each paramN_type
    /// comes just before its paramN, on field numbers 2 to 7.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_group_bonus value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_general_group_bonus)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_group_bonus), value.GetType());
        int id = value.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        // param1_type at field 2 and param1 at field 3 form the first pair; the other two pairs
        // follow on 4 and 5, then 6 and 7.
        int param1Type = value.param1_type;
        if (param1Type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param1Type, dest);
        }
        int param1 = value.param1;
        if (param1 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param1, dest);
        }
        int param2Type = value.param2_type;
        if (param2Type != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param2Type, dest);
        }
        int param2 = value.param2;
        if (param2 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param2, dest);
        }
        int param3Type = value.param3_type;
        if (param3Type != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param3Type, dest);
        }
        int param3 = value.param3;
        if (param3 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(param3, dest);
        }
        string name = value.name;
        // Null and empty names are both omitted, so neither writes any bytes for field 8.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        // Appended after field 8, so unknown fields read earlier go back out unchanged.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
