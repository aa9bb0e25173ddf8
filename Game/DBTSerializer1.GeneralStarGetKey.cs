/*
 * Serializes and deserializes six server-to-client row types in protobuf-net's wire format, with
 * one hand-written Write and one Read per type, plus the type lookup the model uses. Each Write
 * rejects subclasses. It then emits only the fields that differ from zero, null or empty, in
 * ascending field number, and finally re-emits any unknown fields that were kept. Each Read loops
 * over field headers until the reader reports the end and creates the object the first time it is
 * needed. It stores unrecognized fields as extension data, so a later Write writes them back out.
 * GetKeyImpl maps a Type to its index in knownTypes, or to -1 when the type is absent.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class DBTSerializer1: TypeModel
{

    /// <summary>
    /// Writes soul_gather_level, blue_rate, purple_rate and orange_rate as fields 1 to 4 in that
    /// order; a row with all four at zero produces no field bytes apart from any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_soul_type_rate obj, ProtoWriter writer)
    {
        // Exact type check: a derived instance would lose its extra members because only this
        // type's fields are written, so it is rejected with an exception instead.
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_general_soul_type_rate)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_soul_type_rate), ((object)obj).GetType());

        // Zero is skipped, since an absent field reads back as whatever a fresh object holds.
        // SignedVariant uses zigzag varints: soul_gather_level = 1 becomes 2 on the wire, after
        // header byte 0x08 (field 1 shifted left 3, wire type 0).
        int field = obj.soul_gather_level;
        if (field != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(field, writer);
        }


        // For example, blue_rate = -3 zigzags to 5, giving bytes 0x10 0x05; without zigzag, a
        // negative int32 would take ten bytes.
        field = obj.blue_rate;
        if (field != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(field, writer);
        }


        field = obj.purple_rate;
        if (field != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(field, writer);
        }


        field = obj.orange_rate;
        if (field != default(int)) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(field, writer);
        }



        // Re-emits fields this code did not recognize when the object was read, so fields with
        // unknown numbers survive a read and write cycle.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// obj may be null or an existing instance to merge into; fields present in the stream
    /// overwrite it and absent ones are left alone.
    /// </summary>
    private static game.net.data.StoC.db_general_soul_type_rate Read(game.net.data.StoC.db_general_soul_type_rate obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; a field
        // repeated in the stream simply overwrites the earlier value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // The object is created lazily on the first field, and NoteObject registers it
                    // with the reader right away, so the reader knows the instance before its
                    // fields are filled.
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_soul_type_rate(), reader);
                    // Tells the reader the value is zigzag encoded, matching the SignedVariant
                    // header written by Write, so the wire value 5 reads back as -3.
                    reader.Hint(WireType.SignedVariant);
                    obj.soul_gather_level = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_soul_type_rate(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.blue_rate = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_soul_type_rate(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.purple_rate = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_soul_type_rate(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.orange_rate = reader.ReadInt32();
                    break;

                // Unknown field numbers are kept as extension data instead of being dropped;
                // AppendExtensionData in Write later emits them again.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_soul_type_rate(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still returns a new object rather than null, so this method never
        // returns null.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_soul_type_rate(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the category row: id_category_level as a zigzag varint in field 1 and category as a
    /// length-delimited string in field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_star_category obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_general_star_category)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_star_category), ((object)obj).GetType());

        int field = obj.id_category_level;
        if (field != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(field, writer);
        }


        string fieldStr = obj.category;
        // Null and empty strings are both skipped, so they cannot be told apart after a round
        // trip; category "ab" is written as 0x12 0x02 'a' 'b' (field 2, wire type 2, length 2).
        if(fieldStr!= null && fieldStr!="") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(fieldStr, writer);
        }


    
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields may arrive in any order; each case creates the object on demand before storing into
    /// it.
    /// </summary>
    private static game.net.data.StoC.db_general_star_category Read(game.net.data.StoC.db_general_star_category obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_category(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.id_category_level = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_category(), reader);
                    // A null result leaves any earlier category value in place; an empty string
                    // present in the stream is stored as is.
                    string fieldStr_2 = reader.ReadString();
                    if(fieldStr_2 != null) obj.category = fieldStr_2;
                    break;
    
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_category(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_category(), reader);
        return obj;
    }
    /// <summary>
    /// Field 1 here is a uint written as a plain varint without zigzag, so idcategory 300 becomes
    /// 0xAC 0x02 after header 0x08.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_star_category_name obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_general_star_category_name)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_star_category_name), ((object)obj).GetType());

        uint field = obj.idcategory;
        if (field != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(field, writer);
        }


        string fieldStr = obj.name;
        if(fieldStr!= null && fieldStr!="") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(fieldStr, writer);
        }


    
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static game.net.data.StoC.db_general_star_category_name Read(game.net.data.StoC.db_general_star_category_name obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_category_name(), reader);
                    // No Hint is needed: unsigned values use plain Variant, the same wire type
                    // Write declares.
                    obj.idcategory = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_category_name(), reader);
                    string fieldStr_2 = reader.ReadString();
                    if(fieldStr_2 != null) obj.name = fieldStr_2;
                    break;
    
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_category_name(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_category_name(), reader);
        return obj;
    }
    /// <summary>
    /// Mixes one unsigned field with three signed ones; the separate uint and int locals keep each
    /// WriteUInt32 or WriteInt32 call matched to its field type.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_star_challenge_cost obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_general_star_challenge_cost)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_star_challenge_cost), ((object)obj).GetType());

        uint field = obj.idchallenge_time;
        if (field != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(field, writer);
        }


        // A separate int local is needed because field is a uint holding idchallenge_time.
        int intField = obj.treasure_type;
        if (intField != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(intField, writer);
        }


        intField = obj.param0;
        if (intField != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(intField, writer);
        }


        intField = obj.param1;
        if (intField != default(int)) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(intField, writer);
        }



        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// When merging into an existing obj, its treasure_type, param0 and param1 stay unchanged
    /// unless fields 2 to 4 appear in the stream.
    /// </summary>
    private static game.net.data.StoC.db_general_star_challenge_cost Read(game.net.data.StoC.db_general_star_challenge_cost obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_challenge_cost(), reader);
                    // Plain varint read for field 1; fields 2 to 4 below need the signed hint
                    // because Write used SignedVariant for them.
                    obj.idchallenge_time = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_challenge_cost(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.treasure_type = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_challenge_cost(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.param0 = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_challenge_cost(), reader);
                    reader.Hint(WireType.SignedVariant);
                    obj.param1 = reader.ReadInt32();
                    break;

                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_challenge_cost(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_challenge_cost(), reader);
        return obj;
    }
    /// <summary>
    /// Both fields are unsigned varints, so the single uint local is reused for number.
    /// </summary>
    private static void Write(game.net.data.StoC.db_general_star_enemy_number obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_general_star_enemy_number)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_general_star_enemy_number), ((object)obj).GetType());

        uint field = obj.idround;
        if (field != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(field, writer);
        }


        field = obj.number;
        if (field != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(field, writer);
        }


    
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static game.net.data.StoC.db_general_star_enemy_number Read(game.net.data.StoC.db_general_star_enemy_number obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_enemy_number(), reader);
                    // idround and number are read without a hint, matching WireType.Variant in
                    // Write.
                    obj.idround = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_enemy_number(), reader);
                    obj.number = reader.ReadUInt32();
                    break;
    
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_enemy_number(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_general_star_enemy_number(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the text row: id as a varint in field 1, then name, desc and text_chs as strings in
    /// fields 2 to 4, each skipped when null or empty.
    /// </summary>
    private static void Write(game.net.data.StoC.db_text obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.db_text)) 
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_text), ((object)obj).GetType());

        uint field = obj.id;
        if (field != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(field, writer);
        }


        string fieldStr = obj.name;
        if(fieldStr!= null && fieldStr!="") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(fieldStr, writer);
        }


        fieldStr = obj.desc;
        if(fieldStr!= null && fieldStr!="") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(fieldStr, writer);
        }


        fieldStr = obj.text_chs;
        if(fieldStr!= null && fieldStr!="") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(fieldStr, writer);
        }


    
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each string case reads into its own local and stores it only when non-null, so a field
    /// missing from the stream keeps the merged object's value.
    /// </summary>
    private static game.net.data.StoC.db_text Read(game.net.data.StoC.db_text obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_text(), reader);
                    obj.id = reader.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_text(), reader);
                    string fieldStr_2 = reader.ReadString();
                    if(fieldStr_2 != null) obj.name = fieldStr_2;
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_text(), reader);
                    string fieldStr_3 = reader.ReadString();
                    if(fieldStr_3 != null) obj.desc = fieldStr_3;
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_text(), reader);
                    string fieldStr_4 = reader.ReadString();
                    if(fieldStr_4 != null) obj.text_chs = fieldStr_4;
                    break;
    
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_text(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.db_text(), reader);
        return obj;
    }

    /// <summary>
    /// Returns the type's index from knownTypes, or -1 when the type is not present there.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        int index;
        // TryGetValue answers an absent key with false rather than an exception, so a type not in
        // knownTypes falls through to the -1 below.
        if (knownTypes.TryGetValue(key, out index)) {
            return index;
        }
        return -1;
    }
}
