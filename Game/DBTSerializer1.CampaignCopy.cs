/*
 * Holds the protobuf-net read and write routines for several server-to-client campaign record
 * types, one private static Read and one Write overload per type, picked by the record type's
 * parameter. Each Read loops over field headers until the reader reports the end of the message.
 * It creates the target object when it first needs one, fills members by field number, and keeps
 * unknown fields as extension data. Each Write first rejects subclasses, then emits only the
 * members that differ from their zero, false or empty value, and finally appends any stored
 * extension data. A Read and a Write for the same type must agree on field numbers and wire types,
 * or values will not round-trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Fills a db_campaign_copy from the reader and returns it. A non-null argument is merged into:
    /// only the fields present in the stream overwrite its members, and the rest keep their current
    /// values. With a null argument, a new instance is built. For example, a stream that carries
    /// only fields 1 and 8 sets idcampaign and base_mana and leaves every other member as it was.
    /// Fields 1 to 7 are unsigned varints, 8 to 10 are zigzag signed integers, and 11 is a string.
    /// </summary>
    private static global::game.net.data.StoC.db_campaign_copy Read(global::game.net.data.StoC.db_campaign_copy value, ProtoReader source)
    {
        // Holds the current field number. ReadFieldHeader returns zero or less at the end of this
        // message, which ends the loop.
        int field;
        // Each break inside a case leaves only the switch, not the while, so reading goes on with
        // the next header. Fields may arrive in any order, and a repeated field number simply
        // overwrites the earlier value.
        while ((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                // The instance is created lazily on the first field, so a caller passing null gets
                // an object. NoteObject registers the new instance with the reader before any
                // member is set. The same guard is repeated in every case because any field number
                // may come first.
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // ReadUInt32 decodes a plain varint. A value of zero on the wire is accepted and
                // stored like any other.
                value.idcampaign = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // Same pattern as field 1: an unsigned varint assigned directly, with no range
                // check against level_max or any other member.
                value.level_min = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.level_max = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // The player count bounds are read independently. Nothing here checks that the
                // minimum is not above the maximum.
                value.player_number_min = source.ReadUInt32();
                break;
            case 5:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.player_number_max = source.ReadUInt32();
                break;
            case 6:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // The stamina value is taken as sent. A zero here is indistinguishable from an
                // absent field once the object is built fresh.
                value.stamina_consume = source.ReadUInt32();
                break;
            case 7:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.category_max = source.ReadUInt32();
                break;
            case 8:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // Hint tells the reader that a plain Variant header for this field should be
                // decoded as zigzag. That matches a writer that sends SignedVariant. For example,
                // a zigzag byte of 3 decodes to -2 rather than 3.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                value.base_mana = source.ReadInt32();
                break;
            case 9:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                // Same signed handling as base_mana. Mixing signed and unsigned decoding between
                // writer and reader would turn small negatives into large positives.
                value.level_mana = source.ReadInt32();
                break;
            case 10:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                // valid_time is also zigzag-signed, so negative values survive the trip.
                value.valid_time = source.ReadInt32();
                break;
            case 11:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                {
                    // A null result leaves the existing enter_condition untouched. An empty string
                    // is still assigned, so a present-but-empty field clears an earlier value.
                    string __t = source.ReadString();
                    if (__t != null)
                        value.enter_condition = __t;
                    // This break sits inside an extra block that scopes __t, but it still exits
                    // the switch case as usual.
                    break;
                }
            // Any field number without a case lands here and is stored on the instance as
            // extension data rather than dropped. A later Write of the same object appends it
            // again, so newer fields pass through unchanged.
            default:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // The instance must exist before this call, which is why the lazy-creation guard
                // is repeated here too.
                source.AppendExtensionData(value);
                break;
        }
        // Reached when the message had no fields and no instance was supplied. Returning a fresh
        // registered instance means callers never receive null from this method.
        if (value == null)
        {
            global::game.net.data.StoC.db_campaign_copy __newinst = new global::game.net.data.StoC.db_campaign_copy();
            ProtoReader.NoteObject(__newinst, source);
            value = __newinst;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_campaign_copy_category as four optional fields: three unsigned varints and a
    /// string. Default values are skipped. For example, an object with id 0, idcampaign 5,
    /// idcategory 0 and a null name emits only field 2, followed by any extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_campaign_copy_category value, ProtoWriter dest)
    {
        // The exact type comparison means an instance of a derived class throws through
        // ThrowUnexpectedSubtype instead of being written as its base type, because these routines
        // know nothing of extra subclass members.
        if (((object)value).GetType() != typeof(global::game.net.data.StoC.db_campaign_copy_category)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_copy_category), ((object)value).GetType());
        uint num1 = value.id;
        // Zero is omitted, so the reader leaves that member at whatever value its instance already
        // held. Written and read values agree only when the target starts at the default.
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num1, dest);
        }
        uint num2 = value.idcampaign;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.idcategory;
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num3, dest);
        }
        string str = value.name;
        // Both null and empty names are skipped, so after a round trip the reader cannot tell
        // which of the two the sender had.
        if (str != null && str != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        // Re-emits unknown fields that a matching Read stored under its default case. They follow
        // the known fields in the output.
        ProtoWriter.AppendExtensionData((IExtensible)value, dest);
    }

    /// <summary>
    /// Mirror of the category Write: fields 1 to 3 as unsigned varints and 4 as a string. Field
    /// numbers must stay aligned with that Write. A null argument yields a new instance, and an
    /// empty stream still returns a non-null object.
    /// </summary>
    private static global::game.net.data.StoC.db_campaign_copy_category Read(global::game.net.data.StoC.db_campaign_copy_category value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_category __newinst = new global::game.net.data.StoC.db_campaign_copy_category();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.id = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_category __newinst = new global::game.net.data.StoC.db_campaign_copy_category();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idcampaign = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_category __newinst = new global::game.net.data.StoC.db_campaign_copy_category();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idcategory = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_category __newinst = new global::game.net.data.StoC.db_campaign_copy_category();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                {
                    // A null string keeps the current name, while an empty one replaces it.
                    string __t = source.ReadString();
                    if (__t != null)
                        value.name = __t;
                    break;
                }
            default:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_category __newinst = new global::game.net.data.StoC.db_campaign_copy_category();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // Unknown field numbers are kept on the instance so that the category Write can
                // append them back unchanged.
                source.AppendExtensionData(value);
                break;
        }
        // An empty message with a null argument still produces a registered, default-valued
        // instance.
        if (value == null)
        {
            global::game.net.data.StoC.db_campaign_copy_category __newinst = new global::game.net.data.StoC.db_campaign_copy_category();
            ProtoReader.NoteObject(__newinst, source);
            value = __newinst;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_campaign_copy_troop. Fields 1 to 4 are unsigned ids, 6 is the name string, and
    /// 5, 7 and 8 are signed integers sent zigzag-encoded under a SignedVariant header. Every field
    /// equal to zero, null or empty is left out, and extension data goes last.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_campaign_copy_troop value, ProtoWriter dest)
    {
        // Only the exact troop type may be written, and any subclass instance throws.
        if (((object)value).GetType() != typeof(global::game.net.data.StoC.db_campaign_copy_troop)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_copy_troop), ((object)value).GetType());
        uint num1 = value.id;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num1, dest);
        }
        uint num2 = value.idcampaign;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.idcategory;
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = value.idtroop;
        if (num4 != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num4, dest);
        }
        int num5 = value.difficulty;
        // Zero difficulty is omitted, and a negative value is written. The check is
        // not-equal-to-zero, not greater-than-zero.
        if (num5 != 0)
        {
            // SignedVariant applies zigzag encoding. For example, -1 becomes 1 and fits in one
            // byte, where a plain varint of a negative int32 would take ten bytes. The reader must
            // Hint the same wire type.
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num5, dest);
        }
        string str = value.name;
        if (str != null && str != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        // The icon is written signed, like difficulty and ratio. The matching Read hints
        // SignedVariant for field 7 to stay consistent.
        int num6 = value.icon;
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num6, dest);
        }
        int num7 = value.ratio;
        if (num7 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num7, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, dest);
    }

    /// <summary>
    /// Mirror of the troop Write, with the same eight field numbers. Cases 5, 7 and 8 call Hint
    /// before ReadInt32, so zigzag values come back with their sign. Case 6 keeps the old name when
    /// the reader returns null.
    /// </summary>
    private static global::game.net.data.StoC.db_campaign_copy_troop Read(global::game.net.data.StoC.db_campaign_copy_troop value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.id = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idcampaign = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idcategory = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idtroop = source.ReadUInt32();
                break;
            case 5:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // Without this hint, a field sent as plain Variant would be read unsigned. With
                // it, -3, zigzag-encoded as 5, is restored to -3.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                value.difficulty = source.ReadInt32();
                break;
            case 6:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                {
                    // The string read follows the same null-keeps-old rule used for every string
                    // member in this class.
                    string __t = source.ReadString();
                    if (__t != null)
                        value.name = __t;
                    break;
                }
            case 7:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                value.icon = source.ReadInt32();
                break;
            case 8:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                value.ratio = source.ReadInt32();
                break;
            default:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // Unrecognized fields are stored rather than skipped, so a later Write can carry
                // them forward.
                source.AppendExtensionData(value);
                break;
        }
        // Guarantees a non-null result even for a message with no fields at all.
        if (value == null)
        {
            global::game.net.data.StoC.db_campaign_copy_troop __newinst = new global::game.net.data.StoC.db_campaign_copy_troop();
            ProtoReader.NoteObject(__newinst, source);
            value = __newinst;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_campaign_copy_troop_army with twelve possible fields. It covers unsigned ids (1
    /// to 4, 9, 12), a signed location (5), three booleans (6 to 8) and two strings (10, 11). Each
    /// is emitted only when it is non-zero, true or non-empty, in ascending field order, followed
    /// by extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_campaign_copy_troop_army value, ProtoWriter dest)
    {
        // Subclass instances are refused here, as in the other Write routines.
        if (((object)value).GetType() != typeof(global::game.net.data.StoC.db_campaign_copy_troop_army)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_copy_troop_army), ((object)value).GetType());
        uint num1 = value.id;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num1, dest);
        }
        uint num2 = value.idcampaign;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.idcategory;
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = value.idtroop;
        if (num4 != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num4, dest);
        }
        int num5 = value.location;
        // A location of zero is skipped, and negatives are sent zigzag-encoded.
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num5, dest);
        }
        bool flag1 = value.captain;
        // Booleans are written only when true, so false is never sent and a reader keeps its
        // existing value when the field is absent. An object merged into a target that already
        // holds true stays true.
        if (flag1)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            // WriteBoolean emits a one-byte varint under a Variant header, which ReadBoolean on
            // the matching case decodes.
            ProtoWriter.WriteBoolean(flag1, dest);
        }
        bool flag2 = value.location_random;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag2, dest);
        }
        bool flag3 = value.army_random;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag3, dest);
        }
        uint num6 = value.idarmy;
        if (num6 != 0U)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num6, dest);
        }
        string str1 = value.army_name;
        // army_name and army_categorys follow the same skip-if-null-or-empty rule. Their contents
        // are sent as-is, with no parsing of the category text.
        if (str1 != null && str1 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(str1, dest);
        }
        string str2 = value.army_categorys;
        if (str2 != null && str2 != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            ProtoWriter.WriteString(str2, dest);
        }
        // idname is field 12, the highest number here. Reader and writer must both keep it at 12
        // for the value to round-trip.
        uint num7 = value.idname;
        if (num7 != 0U)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num7, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, dest);
    }

    /// <summary>
    /// Mirror of the army Write. Cases 1 to 4, 9 and 12 read unsigned varints, 5 reads a hinted
    /// signed value, 6 to 8 read booleans, and 10 and 11 read strings that keep the old value on
    /// null.
    /// </summary>
    private static global::game.net.data.StoC.db_campaign_copy_troop_army Read(global::game.net.data.StoC.db_campaign_copy_troop_army value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.id = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idcampaign = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idcategory = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idtroop = source.ReadUInt32();
                break;
            case 5:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                // The location sign is preserved through the zigzag hint.
                value.location = source.ReadInt32();
                break;
            case 6:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // A present field 6 sets captain from the decoded value, so an explicit false on
                // the wire clears a true already in the target. The matching Write never sends
                // false, though.
                value.captain = source.ReadBoolean();
                break;
            case 7:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.location_random = source.ReadBoolean();
                break;
            case 8:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // army_random is read the same way as the other two flags. Only a present field
                // changes the member.
                value.army_random = source.ReadBoolean();
                break;
            case 9:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idarmy = source.ReadUInt32();
                break;
            case 10:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                {
                    // A null read leaves army_name as it was, and an empty string still overwrites
                    // it.
                    string __t = source.ReadString();
                    if (__t != null)
                        value.army_name = __t;
                    break;
                }
            case 11:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                {
                    // army_categorys is stored as the raw string, with no splitting or validation
                    // at this layer.
                    string __t = source.ReadString();
                    if (__t != null)
                        value.army_categorys = __t;
                    break;
                }
            case 12:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idname = source.ReadUInt32();
                break;
            default:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // Fields above 12, or any number without a case, are kept as extension data on the
                // instance.
                source.AppendExtensionData(value);
                break;
        }
        // An empty message with a null argument still returns a fresh instance, never null.
        if (value == null)
        {
            global::game.net.data.StoC.db_campaign_copy_troop_army __newinst = new global::game.net.data.StoC.db_campaign_copy_troop_army();
            ProtoReader.NoteObject(__newinst, source);
            value = __newinst;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_campaign_drop: four unsigned fields (1 to 4) and two signed parameters (5 and 6)
    /// as zigzag varints. Zero values are skipped, and extension data follows.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_campaign_drop value, ProtoWriter dest)
    {
        // Refuses any subclass of db_campaign_drop by throwing before anything is written.
        if (((object)value).GetType() != typeof(global::game.net.data.StoC.db_campaign_drop)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_drop), ((object)value).GetType());
        uint num1 = value.id;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num1, dest);
        }
        uint num2 = value.idcampaign;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.idtreasure_type;
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num3, dest);
        }
        // star_level goes out as an unsigned varint when non-zero. No upper bound is enforced
        // here.
        uint num4 = value.star_level;
        if (num4 != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num4, dest);
        }
        // param0 and param1 are the only signed members of this type. Both use SignedVariant so
        // that negative values stay short on the wire.
        int num5 = value.param0;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num5, dest);
        }
        int num6 = value.param1;
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num6, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, dest);
    }

    /// <summary>
    /// Mirror of the drop Write. Fields 1 to 4 are read unsigned, and 5 and 6 are read as hinted
    /// zigzag integers. A null argument gets a new registered instance, and field order in the
    /// stream does not matter.
    /// </summary>
    private static global::game.net.data.StoC.db_campaign_drop Read(global::game.net.data.StoC.db_campaign_drop value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_drop __newinst = new global::game.net.data.StoC.db_campaign_drop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.id = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_drop __newinst = new global::game.net.data.StoC.db_campaign_drop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idcampaign = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_drop __newinst = new global::game.net.data.StoC.db_campaign_drop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.idtreasure_type = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_drop __newinst = new global::game.net.data.StoC.db_campaign_drop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                value.star_level = source.ReadUInt32();
                break;
            case 5:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_drop __newinst = new global::game.net.data.StoC.db_campaign_drop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                // Hinting keeps the reader consistent with a writer that tagged field 5 as
                // SignedVariant. For example, a wire value of 2 becomes +1.
                value.param0 = source.ReadInt32();
                break;
            case 6:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_drop __newinst = new global::game.net.data.StoC.db_campaign_drop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                value.param1 = source.ReadInt32();
                break;
            default:
                if (value == null)
                {
                    global::game.net.data.StoC.db_campaign_drop __newinst = new global::game.net.data.StoC.db_campaign_drop();
                    ProtoReader.NoteObject(__newinst, source);
                    value = __newinst;
                }
                // Unknown fields are stored on the instance, so a later drop Write can append them
                // again.
                source.AppendExtensionData(value);
                break;
        }
        // Guarantees a non-null result even when the stream held no fields.
        if (value == null)
        {
            global::game.net.data.StoC.db_campaign_drop __newinst = new global::game.net.data.StoC.db_campaign_drop();
            ProtoReader.NoteObject(__newinst, source);
            value = __newinst;
        }
        return value;
    }
    /// <summary>
    /// Writes a db_campaign_festival: id, idcampaign and four unsigned values (fields 3 to 6) named
    /// for a start and end month and day. Each is written only when non-zero, so a zero month or
    /// day never reaches the wire. No check is made that the numbers form a real calendar date or
    /// that the end comes after the start.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_campaign_festival value, ProtoWriter dest)
    {
        // Only the exact festival type is accepted, and a subclass instance throws.
        if (((object)value).GetType() != typeof(global::game.net.data.StoC.db_campaign_festival)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_campaign_festival), ((object)value).GetType());
        uint num1 = value.id;
        if (num1 != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num1, dest);
        }
        uint num2 = value.idcampaign;
        if (num2 != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.start_month;
        // The start and end values are independent varints with no range check, so a month of 13
        // would be written as given.
        if (num3 != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num3, dest);
        }
        uint num4 = value.start_day;
        if (num4 != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num4, dest);
        }
        uint num5 = value.end_month;
        if (num5 != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num5, dest);
        }
        uint num6 = value.end_day;
        if (num6 != 0U)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num6, dest);
        }
        // Appends stored extension data after field 6, matching the other Write routines.
        ProtoWriter.AppendExtensionData((IExtensible)value, dest);
    }

}
