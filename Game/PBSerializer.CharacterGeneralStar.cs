/*
 * Converts a set of server-to-client character records to and from the protobuf wire format, as
 * part of a TypeModel partial class. Each record type gets a Write that first confirms the object
 * is exactly that type. It then emits each member that is not at its default value as a numbered
 * field header plus value, and ends by re-emitting any unknown fields kept from an earlier read.
 * Each matching Read loops over field headers until the reader reports none left. It creates the
 * object on the first field, stores known fields by number and keeps unknown ones as extension
 * data, so a Read followed by a Write carries over fields this code does not recognise.
 */
#pragma warning disable CS1591

public sealed partial class PBSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a db_character_general_new as its single field 1 followed by any kept extension data;
    /// a value of 0 produces no bytes for the field at all.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_general_new value, global::ProtoBuf.ProtoWriter writer)
    {
        // The runtime type must match exactly, so a subclass instance is not accepted. Its extra
        // members would be silently dropped by the field list below, so in that case
        // ThrowUnexpectedSubtype is called with the expected and the actual type.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_general_new)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general_new), ((global::System.Object)value).GetType());
        }
        int idgeneralTemplate = value.idgeneral_template;
        // Fields equal to their default are omitted, and a reader that never sees field 1 leaves
        // the member at 0, so skipping it loses nothing on a fresh object.
        if (idgeneralTemplate != default(int))
        {
            // SignedVariant writes a zigzag-encoded varint, so small negatives stay short: -1
            // becomes 1, -3 becomes 5, 2 becomes 4. The header is (1 << 3) | 0, the single byte
            // 0x08, because zigzag still travels as wire type 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(idgeneralTemplate, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Unknown fields captured by an earlier Read are appended after the known ones, so a
        // re-serialized message can list fields in a different order than it arrived in.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a db_character_general_new, merging into value when one is passed and creating one
    /// otherwise. Fields absent from the stream keep whatever value the passed object already had.
    /// </summary>
    private static game.net.data.StoC.db_character_general_new Read(game.net.data.StoC.db_character_general_new value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or 0 once the message or stream ends,
        // which is what ends the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                // The object is created lazily on the first field of any kind, so every branch
                // repeats this null check before touching value.
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_new created = new game.net.data.StoC.db_character_general_new();
                    // NoteObject registers the new instance with the reader as soon as it exists,
                    // before any of its fields are filled in.
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                game.net.data.StoC.db_character_general_new target = value;
                // Field 1 was written zigzag-encoded, but on the wire it is indistinguishable from
                // a plain varint. The hint makes ReadInt32 undo the zigzag; without it a written
                // -1 would read back as 1.
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.idgeneral_template = reader.ReadInt32();
            }
            else
            {
                // Any field number other than 1 is unknown to this type, but it still forces the
                // object into existence so there is somewhere to keep the data.
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_new created = new game.net.data.StoC.db_character_general_new();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }

                // The unknown field is stored in the object's extension data rather than skipped,
                // which is what Write's AppendExtensionData later re-emits.
                reader.AppendExtensionData(value);
            }
        }

        // An empty message never enters the loop, so this creates a default instance; the method
        // never returns null.
        if (value == null)
        {
            game.net.data.StoC.db_character_general_new created = new game.net.data.StoC.db_character_general_new();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a db_character_general_quest as field 1, an unsigned id, and field 2, a completion
    /// flag, each omitted when at its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_general_quest value, global::ProtoBuf.ProtoWriter writer)
    {
        // Same exact-type guard as the other Write methods: a derived type is reported via
        // ThrowUnexpectedSubtype instead of being written with only the base members.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_general_quest)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general_quest), ((global::System.Object)value).GetType());
        }
        uint idgeneralQuest = value.idgeneral_quest;
        if (idgeneralQuest != default(uint))
        {
            // Unsigned values use a plain varint with no zigzag. For example 300 is written as the
            // two bytes 0xAC 0x02 after the header byte 0x08.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idgeneralQuest, writer);
        }
        else
        {
            // Intentionally left blank
        }

        bool completeFlag = value.complete_flag;
        // Only true is ever written, as varint 1, under header 0x10 (field 2, wire type 0). A
        // false flag leaves no trace, and the reader's default supplies it.
        if (completeFlag != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(completeFlag, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Any kept unknown fields go out after fields 1 and 2.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a db_character_general_quest by field number. If a number repeats in the stream, the
    /// later value overwrites the earlier one.
    /// </summary>
    private static game.net.data.StoC.db_character_general_quest Read(game.net.data.StoC.db_character_general_quest value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_quest created = new game.net.data.StoC.db_character_general_quest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // No hint is needed here because uint fields were written as plain varints and
                // ReadUInt32 reads them as such.
                value.idgeneral_quest = reader.ReadUInt32();
            }
            else if (fieldNumber == 2)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_quest created = new game.net.data.StoC.db_character_general_quest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // ReadBoolean treats the varint as a flag, so the true written by Write comes back
                // as true.
                value.complete_flag = reader.ReadBoolean();
            }
            else
            {
                // Field numbers beyond 2 are unknown to this type and are preserved below rather
                // than dropped.
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_quest created = new game.net.data.StoC.db_character_general_quest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }

                reader.AppendExtensionData(value);
            }
        }

        // A message with no fields still yields a fresh object, so callers need no null check on
        // the result.
        if (value == null)
        {
            game.net.data.StoC.db_character_general_quest created = new game.net.data.StoC.db_character_general_quest();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a db_character_general_star as three fields: round (1) and category (2) as plain
    /// varints, and costid (3) as a zigzag signed varint.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_general_star value, global::ProtoBuf.ProtoWriter writer)
    {
        // Rejects anything but the exact db_character_general_star type, since only its three
        // members are written below.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_general_star)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general_star), ((global::System.Object)value).GetType());
        }
        uint round = value.round;
        // A round of 0 is skipped, so after a round trip 0 and "never set" look the same.
        if (round != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(round, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Category follows the same rule: written under header 0x10 only when non-zero.
        uint category = value.category;
        if (category != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(category, writer);
        }
        else
        {
            // Intentionally left blank
        }

        int costid = value.costid;
        if (costid != default(int))
        {
            // costid is signed, so it is zigzag-encoded under header 0x18 (field 3, wire type 0).
            // A costid of -3 travels as varint 5.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(costid, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Extension data from a prior Read is written last, after field 3.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a db_character_general_star. The branch for each field number must use the same
    /// encoding that Write used for it.
    /// </summary>
    private static game.net.data.StoC.db_character_general_star Read(game.net.data.StoC.db_character_general_star value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star created = new game.net.data.StoC.db_character_general_star();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Fields 1 and 2 were plain varints, so they are read directly with ReadUInt32.
                value.round = reader.ReadUInt32();
            }
            else if (fieldNumber == 2)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star created = new game.net.data.StoC.db_character_general_star();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.category = reader.ReadUInt32();
            }
            else if (fieldNumber == 3)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star created = new game.net.data.StoC.db_character_general_star();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                game.net.data.StoC.db_character_general_star target = value;
                // Only field 3 was zigzag-encoded, so only it gets the SignedVariant hint.
                // Dropping the hint would turn a written -3 into 5.
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.costid = reader.ReadInt32();
            }
            else
            {
                // Unknown field numbers still create the object and are kept as extension data.
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star created = new game.net.data.StoC.db_character_general_star();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }

                reader.AppendExtensionData(value);
            }
        }

        // Guarantees a non-null result even for an empty message.
        if (value == null)
        {
            game.net.data.StoC.db_character_general_star created = new game.net.data.StoC.db_character_general_star();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a db_character_general_star_army as three unsigned fields: location (1), idarmy (2)
    /// and level (3). Each is omitted when it is 0.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_general_star_army value, global::ProtoBuf.ProtoWriter writer)
    {
        // A subtype is refused here, as in every Write in this class, because the field list
        // covers only these three members.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_general_star_army)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general_star_army), ((global::System.Object)value).GetType());
        }
        uint location = value.location;
        if (location != default(uint))
        {
            // Header 0x08 followed by the location as a plain varint; a location of 5 takes the
            // two bytes 0x08 0x05.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(location, writer);
        }
        else
        {
            // Intentionally left blank
        }

        uint idarmy = value.idarmy;
        if (idarmy != default(uint))
        {
            // idarmy uses header 0x10; values up to 127 fit in one varint byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idarmy, writer);
        }
        else
        {
            // Intentionally left blank
        }

        uint level = value.level;
        if (level != default(uint))
        {
            // level uses header 0x18, so a level of 10 adds the bytes 0x18 0x0A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Re-emits any fields that were unknown when this object was read.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a db_character_general_star_army by merging into the given object, or into a new one
    /// if none is given. Members missing from the stream keep their current values, which on a new
    /// object are 0.
    /// </summary>
    private static game.net.data.StoC.db_character_general_star_army Read(game.net.data.StoC.db_character_general_star_army value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star_army created = new game.net.data.StoC.db_character_general_star_army();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // All three known fields are plain unsigned varints, so none of them needs a hint.
                value.location = reader.ReadUInt32();
            }
            else if (fieldNumber == 2)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star_army created = new game.net.data.StoC.db_character_general_star_army();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.idarmy = reader.ReadUInt32();
            }
            else if (fieldNumber == 3)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star_army created = new game.net.data.StoC.db_character_general_star_army();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.level = reader.ReadUInt32();
            }
            else
            {
                // Any other field number is kept in extension data so that a later Write can
                // reproduce it.
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star_army created = new game.net.data.StoC.db_character_general_star_army();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }

                reader.AppendExtensionData(value);
            }
        }

        // When the stream holds no fields, a default object is built and registered before it is
        // returned.
        if (value == null)
        {
            game.net.data.StoC.db_character_general_star_army created = new game.net.data.StoC.db_character_general_star_army();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a db_character_general_star_selected_gen as an unsigned id in field 1 and a flag in
    /// field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_general_star_selected_gen value, global::ProtoBuf.ProtoWriter writer)
    {
        // The runtime type must be exactly this class; otherwise ThrowUnexpectedSubtype is called
        // with both types.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_general_star_selected_gen)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_general_star_selected_gen), ((global::System.Object)value).GetType());
        }
        uint idgeneralTemplate = value.idgeneral_template;
        // Here idgeneral_template is a uint written as a plain varint, whereas
        // db_character_general_new writes its member of the same name as a zigzag int. The two
        // records therefore encode the same number differently: 2 is the varint 2 here but zigzag
        // 4 there.
        if (idgeneralTemplate != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idgeneralTemplate, writer);
        }
        else
        {
            // Intentionally left blank
        }

        bool isDead = value.is_dead;
        // is_dead is written only when true; false is left to the reader's default.
        if (isDead != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isDead, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Any unknown fields kept on the object follow the two known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a db_character_general_star_selected_gen. Field 1 is plain unsigned and field 2 is a
    /// boolean.
    /// </summary>
    private static game.net.data.StoC.db_character_general_star_selected_gen Read(game.net.data.StoC.db_character_general_star_selected_gen value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star_selected_gen created = new game.net.data.StoC.db_character_general_star_selected_gen();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // ReadUInt32 without a hint, matching the plain varint Write used for this field.
                value.idgeneral_template = reader.ReadUInt32();
            }
            else if (fieldNumber == 2)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star_selected_gen created = new game.net.data.StoC.db_character_general_star_selected_gen();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // A later field 2 in the same stream would overwrite this flag, since the last
                // value read wins.
                value.is_dead = reader.ReadBoolean();
            }
            else
            {
                // Unrecognised numbers are kept rather than skipped.
                if (value == null)
                {
                    game.net.data.StoC.db_character_general_star_selected_gen created = new game.net.data.StoC.db_character_general_star_selected_gen();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }

                reader.AppendExtensionData(value);
            }
        }

        // An empty message produces a default object rather than null.
        if (value == null)
        {
            game.net.data.StoC.db_character_general_star_selected_gen created = new game.net.data.StoC.db_character_general_star_selected_gen();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a db_character_gift as a string code (field 1), a zone number (field 2) and a
    /// template id (field 3), then any kept extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_gift value, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check stops a derived gift object from being written with only these
        // three members.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_gift)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_gift), ((global::System.Object)value).GetType());
        }
        string giftCode = value.code;
        // Both null and the empty string count as default for the code, so neither produces any
        // bytes. A reader then cannot tell a null code from an empty one.
        if (giftCode == null)
        {
            // do nothing
        }
        else if (giftCode == "")
        {
            // do nothing
        }
        else
        {
            // Strings use wire type 2, so the header for field 1 is 0x0A, followed by a length
            // prefix and the text bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(giftCode, writer);
        }

        uint zoneId = value.ZONEID;
        // ZONEID is an unsigned plain varint under header 0x10, skipped when 0.
        if (zoneId != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(zoneId, writer);
        }
        else
        {
            // Intentionally left blank
        }

        uint idgiftTemplate = value.idgift_template;
        if (idgiftTemplate != default(uint))
        {
            // idgift_template uses header 0x18 and is also skipped when 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idgiftTemplate, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Extension data comes last, after field 3.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a db_character_gift by merging into the given object. Fields not present keep their
    /// previous values, including a code already set.
    /// </summary>
    private static game.net.data.StoC.db_character_gift Read(game.net.data.StoC.db_character_gift value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gift created = new game.net.data.StoC.db_character_gift();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                game.net.data.StoC.db_character_gift target = value;
                // The string is read into a local first so that a null result can be told apart
                // from a real value.
                string text = reader.ReadString();
                // A null from ReadString leaves the existing code untouched instead of overwriting
                // it; an empty string read from the stream is still assigned.
                if (text != null)
                {
                    target.code = text;
                }
            }
            else if (fieldNumber == 2)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gift created = new game.net.data.StoC.db_character_gift();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // ZONEID and idgift_template are plain unsigned varints and need no hint.
                value.ZONEID = reader.ReadUInt32();
            }
            else if (fieldNumber == 3)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gift created = new game.net.data.StoC.db_character_gift();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.idgift_template = reader.ReadUInt32();
            }
            else
            {
                // Unknown field numbers are kept in extension data.
                if (value == null)
                {
                    game.net.data.StoC.db_character_gift created = new game.net.data.StoC.db_character_gift();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }

                reader.AppendExtensionData(value);
            }
        }

        // Ensures an empty gift message still returns an object.
        if (value == null)
        {
            game.net.data.StoC.db_character_gift created = new game.net.data.StoC.db_character_gift();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a db_character_god_troop as four fields: idtroop (1), killed (2), fail_count (3) and
    /// cd_time (4). All of them are plain varints, since none of the members is signed.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_god_troop value, global::ProtoBuf.ProtoWriter writer)
    {
        // Same exact-type rule as every Write here: a subclass is reported via
        // ThrowUnexpectedSubtype.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_god_troop)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_god_troop), ((global::System.Object)value).GetType());
        }
        uint idtroop = value.idtroop;
        if (idtroop != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idtroop, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // killed is written only when true, under header 0x10.
        bool killed = value.killed;
        if (killed != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(killed, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // fail_count of 0 is omitted. A count of 3 is written as 0x18 0x03.
        uint failCount = value.fail_count;
        if (failCount != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(failCount, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // cd_time uses header 0x20 (field 4, wire type 0). Values of 128 and above take two or
        // more varint bytes.
        uint cdTime = value.cd_time;
        if (cdTime != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(cdTime, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Unknown fields from an earlier read follow field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a db_character_god_troop. Each of the four branches creates the object on demand
    /// before storing its field.
    /// </summary>
    private static game.net.data.StoC.db_character_god_troop Read(game.net.data.StoC.db_character_god_troop value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_god_troop created = new game.net.data.StoC.db_character_god_troop();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.idtroop = reader.ReadUInt32();
            }
            else if (fieldNumber == 2)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_god_troop created = new game.net.data.StoC.db_character_god_troop();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // ReadBoolean maps the varint to the killed flag.
                value.killed = reader.ReadBoolean();
            }
            else if (fieldNumber == 3)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_god_troop created = new game.net.data.StoC.db_character_god_troop();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.fail_count = reader.ReadUInt32();
            }
            else if (fieldNumber == 4)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_god_troop created = new game.net.data.StoC.db_character_god_troop();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Field 4 was written unsigned, so ReadUInt32 reads it directly.
                value.cd_time = reader.ReadUInt32();
            }
            else
            {
                // Numbers other than 1 to 4 are kept as extension data.
                if (value == null)
                {
                    game.net.data.StoC.db_character_god_troop created = new game.net.data.StoC.db_character_god_troop();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }

                reader.AppendExtensionData(value);
            }
        }

        // An empty stream still gives back a registered default object.
        if (value == null)
        {
            game.net.data.StoC.db_character_god_troop created = new game.net.data.StoC.db_character_god_troop();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a db_character_gold_data with five signed members in fields 1 to 5 and two unsigned
    /// members in fields 6 and 7.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_gold_data value, global::ProtoBuf.ProtoWriter writer)
    {
        // A subclass is refused, since only these seven members would be written.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_gold_data)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_gold_data), ((global::System.Object)value).GetType());
        }
        int date = value.date;
        // date is a signed int, so it is zigzag-encoded; 0 is skipped like every other default.
        if (date != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(date, writer);
        }
        else
        {
            // Intentionally left blank
        }

        int charge = value.charge;
        // charge is zigzag-encoded under header 0x10. A negative charge stays short: -10 becomes
        // varint 19.
        if (charge != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(charge, writer);
        }
        else
        {
            // Intentionally left blank
        }

        int spent = value.spent;
        // spent follows the same zigzag rule under header 0x18.
        if (spent != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(spent, writer);
        }
        else
        {
            // Intentionally left blank
        }

        int possession = value.possession;
        // possession uses header 0x20 with zigzag. A value of 64 becomes 128, which needs two
        // varint bytes.
        if (possession != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(possession, writer);
        }
        else
        {
            // Intentionally left blank
        }

        int bonus = value.bonus;
        // bonus is the last signed field, header 0x28.
        if (bonus != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(bonus, writer);
        }
        else
        {
            // Intentionally left blank
        }

        uint vipDay = value.vip_day;
        if (vipDay != default(uint))
        {
            // vip_day switches to a plain varint because it is unsigned; its header is 0x30.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(vipDay, writer);
        }
        else
        {
            // Intentionally left blank
        }

        uint vipMonth = value.vip_month;
        if (vipMonth != default(uint))
        {
            // vip_month uses header 0x38. Field 7 is the highest that still fits a one-byte
            // header, since 7 << 3 is 56.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(vipMonth, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Extension data is appended after field 7.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a db_character_gold_data. Fields 1 to 5 need the zigzag hint, while fields 6 and 7 do
    /// not.
    /// </summary>
    private static game.net.data.StoC.db_character_gold_data Read(game.net.data.StoC.db_character_gold_data value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gold_data created = new game.net.data.StoC.db_character_gold_data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                game.net.data.StoC.db_character_gold_data target = value;
                // Each signed field repeats the hint before its read because the hint applies to
                // the next read only. Omitting it on one branch would double that field's value:
                // zigzag 4 would be read as 4 instead of 2.
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.date = reader.ReadInt32();
            }
            else if (fieldNumber == 2)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gold_data created = new game.net.data.StoC.db_character_gold_data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                game.net.data.StoC.db_character_gold_data target = value;
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.charge = reader.ReadInt32();
            }
            else if (fieldNumber == 3)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gold_data created = new game.net.data.StoC.db_character_gold_data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                game.net.data.StoC.db_character_gold_data target = value;
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.spent = reader.ReadInt32();
            }
            else if (fieldNumber == 4)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gold_data created = new game.net.data.StoC.db_character_gold_data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                game.net.data.StoC.db_character_gold_data target = value;
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.possession = reader.ReadInt32();
            }
            else if (fieldNumber == 5)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gold_data created = new game.net.data.StoC.db_character_gold_data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                game.net.data.StoC.db_character_gold_data target = value;
                reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.bonus = reader.ReadInt32();
            }
            else if (fieldNumber == 6)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gold_data created = new game.net.data.StoC.db_character_gold_data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // vip_day is read as a plain uint, matching Write.
                value.vip_day = reader.ReadUInt32();
            }
            else if (fieldNumber == 7)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_gold_data created = new game.net.data.StoC.db_character_gold_data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // vip_month is likewise a plain uint.
                value.vip_month = reader.ReadUInt32();
            }
            else
            {
                // Other field numbers are kept in extension data.
                if (value == null)
                {
                    game.net.data.StoC.db_character_gold_data created = new game.net.data.StoC.db_character_gold_data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }

                reader.AppendExtensionData(value);
            }
        }

        // Returns a default object for an empty message.
        if (value == null)
        {
            game.net.data.StoC.db_character_gold_data created = new game.net.data.StoC.db_character_gold_data();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a db_character_grave as an unsigned id (field 1) and two flags (fields 2 and 3).
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_grave value, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact-type guard; a derived grave object is reported instead of being written partially.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_grave)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_grave), ((global::System.Object)value).GetType());
        }
        uint idgrave = value.idgrave;
        if (idgrave != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idgrave, writer);
        }
        else
        {
            // Intentionally left blank
        }

        bool isopen = value.isopen;
        // isopen is written under header 0x10 only when true.
        if (isopen != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isopen, writer);
        }
        else
        {
            // Intentionally left blank
        }

        bool isfinish = value.isfinish;
        // isfinish is written under header 0x18 only when true, so a grave with both flags false
        // carries just its id.
        if (isfinish != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isfinish, writer);
        }
        else
        {
            // Intentionally left blank
        }

        // Unknown fields kept from a prior read come last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a db_character_grave. Absent flags keep their current values, which on a new object
    /// are false.
    /// </summary>
    private static game.net.data.StoC.db_character_grave Read(game.net.data.StoC.db_character_grave value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_grave created = new game.net.data.StoC.db_character_grave();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                value.idgrave = reader.ReadUInt32();
            }
            else if (fieldNumber == 2)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_grave created = new game.net.data.StoC.db_character_grave();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Field 2 is read as a boolean into isopen.
                value.isopen = reader.ReadBoolean();
            }
            else if (fieldNumber == 3)
            {
                if (value == null)
                {
                    game.net.data.StoC.db_character_grave created = new game.net.data.StoC.db_character_grave();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Field 3 is read as a boolean into isfinish.
                value.isfinish = reader.ReadBoolean();
            }
            else
            {
                // Unknown numbers still create the object and are kept.
                if (value == null)
                {
                    game.net.data.StoC.db_character_grave created = new game.net.data.StoC.db_character_grave();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }

                reader.AppendExtensionData(value);
            }
        }

        // An empty message yields a default grave object.
        if (value == null)
        {
            game.net.data.StoC.db_character_grave created = new game.net.data.StoC.db_character_grave();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a db_character_grave_army as seven fields that mix unsigned ids, a flag, a signed
    /// soldier count and a string name, each skipped at its default.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_grave_army value, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact db_character_grave_army type is written; any other runtime type goes to
        // ThrowUnexpectedSubtype.
        if (global::System.Object.ReferenceEquals(((global::System.Object)value).GetType(), typeof(game.net.data.StoC.db_character_grave_army)) == false)
        {
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_grave_army), ((global::System.Object)value).GetType());
        }
        uint idtroop = value.idtroop;
        if (idtroop != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idtroop, writer);
        }
        else
        {
            // Intentionally left blank
        }

        uint location = value.location;
        if (location != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(location, writer);
        }
        else
        {
            // Intentionally left blank
        }

        bool captain = value.captain;
        // captain is written only when true, under header 0x18.
        if (captain != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(captain, writer);
        }
        else
        {
            // Intentionally left blank
        }

        uint idarmy = value.idarmy;
        if (idarmy != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idarmy, writer);
        }
        else
        {
            // Intentionally left blank
        }

        uint idarmyName = value.idarmy_name;
        // idarmy_name is a separate unsigned field (5) from the army_name string (7); each is
        // written or skipped on its own.
        if (idarmyName != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idarmyName, writer);
        }
        else
        {
            // Intentionally left blank
        }

        int soldier = value.soldier;
        // soldier is the only signed member of this record, so it alone is zigzag-encoded. A
        // soldier count of -1 travels as varint 1 under header 0x30.
        if (soldier != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(soldier, writer);
        }
        else
        {
            // Intentionally left blank
        }

        string armyName = value.army_name;
        // As with the gift code, null and the empty string are both skipped, so they look the same
        // to a reader.
        if (armyName == null)
        {
            // do nothing
        }
        else if (armyName == "")
        {
            // do nothing
        }
        else
        {
            // Field 7 with wire type 2 gives header 0x3A, followed by the length prefix and the
            // text bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(armyName, writer);
        }

        // Kept unknown fields are re-emitted after field 7.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
