/*
 * Serializes and deserializes a set of server-to-client message types and game records for
 * protobuf-net, one Write and one Read overload per type. Each Write first rejects any subclass
 * instance, then emits the fields in field-number order, each as a header followed by a value, and
 * ends by re-emitting any unknown fields the object carried in from an earlier Read. Each Read
 * loops over field headers until the reader reports the end of the current message. It creates the
 * target object only when the first field arrives, or at the end if none did. Unknown field
 * numbers are stored as extension data rather than dropped. Nested messages are wrapped in
 * StartSubItem/EndSubItem pairs around the overload for the nested type. Every signed integer uses
 * zigzag (SignedVariant) encoding, so each Write and its Read must agree on that hint field by
 * field.
 */
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer3 : TypeModel
{
    private static readonly Dictionary<Type, int> knownTypes;

    /// <summary>
    /// Writes the single timestamp as field 1 even when it is 0, because there is no default-value
    /// check, so the output is never empty. Example: timestamp 300 gives header byte 0x08 (field 1,
    /// varint) followed by the varint bytes 0xAC 0x02.
    /// </summary>
    private static void Write(SCPing_0x00 obj, ProtoWriter writer)
    {
        // The check compares exact types, so an instance of a derived class throws here instead of
        // being written with only this type's fields.
        if (obj.GetType() != typeof(SCPing_0x00)) TypeModel.ThrowUnexpectedSubtype(typeof(SCPing_0x00), obj.GetType());
        uint timestamp = obj.timestamp;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(timestamp, writer);
        // Writes back fields that a previous Read stored as extension data, so a message received
        // with unknown fields keeps them when it is re-serialized.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// If obj is non-null, the incoming fields are merged into it. ReadFieldHeader returns 0 at the
    /// end of the message or of the enclosing sub-item, which ends the loop. A repeated field 1
    /// overwrites the earlier value, so the last one on the wire wins.
    /// </summary>
    private static SCPing_0x00 Read(SCPing_0x00 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            SCPing_0x00 created = new SCPing_0x00();
                            // The new instance is registered with the reader as soon as it is
                            // created, before any field value is stored on it.
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.timestamp = reader.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            SCPing_0x00 created = new SCPing_0x00();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unknown field numbers are kept on the object as extension data rather
                        // than skipped, and the matching Write re-emits them.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // Reached when the payload had no fields at all. An empty message therefore still yields a
        // new instance, never null.
        if (obj == null)
        {
            SCPing_0x00 created = new SCPing_0x00();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// The type field is always written. Title and content are written only when non-null, so a
    /// null string and an absent field look the same on the wire, while an empty string is sent as
    /// a zero-length field. Example: title "Hi" becomes header 0x12 (field 2, length-delimited),
    /// length byte 0x02, then the two UTF-8 bytes.
    /// </summary>
    private static void Write(SCMessage_0x01 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SCMessage_0x01)) TypeModel.ThrowUnexpectedSubtype(typeof(SCMessage_0x01), obj.GetType());
        uint type = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(type, writer);
        string title = obj.title;
        if (title != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(title, writer);
        }
        string content = obj.content;
        if (content != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(content, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The fields may arrive in any order. Each case creates the object lazily before storing its
    /// value, so whichever field comes first triggers creation.
    /// </summary>
    private static SCMessage_0x01 Read(SCMessage_0x01 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            SCMessage_0x01 created = new SCMessage_0x01();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.type = reader.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            SCMessage_0x01 created = new SCMessage_0x01();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        SCMessage_0x01 target = obj;
                        // The text is stored only when ReadString returns a non-null value.
                        // Otherwise the title already on a merged object is left as it was.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            target.title = text;
                            continue;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            SCMessage_0x01 created = new SCMessage_0x01();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        SCMessage_0x01 target = obj;
                        // This follows the same rule as title: a later occurrence of field 3
                        // replaces content, and a null result leaves content unchanged.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            target.content = text;
                            continue;
                        }
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            SCMessage_0x01 created = new SCMessage_0x01();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unknown fields go to extension data here as well, so Write can reproduce
                        // them.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            SCMessage_0x01 created = new SCMessage_0x01();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Location is written as a plain unsigned varint and soldier as a zigzag varint. Example:
    /// soldier -1 zigzags to 1, giving header 0x10 and the single byte 0x01. A plain varint would
    /// need ten bytes for -1.
    /// </summary>
    private static void Write(DemonArmySoldier obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(DemonArmySoldier)) TypeModel.ThrowUnexpectedSubtype(typeof(DemonArmySoldier), obj.GetType());
        uint location = obj.location;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(location, writer);
        int soldier = obj.soldier;
        // SignedVariant here must be matched by the Hint in Read, or the reader will decode the
        // value with the wrong mapping.
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(soldier, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static DemonArmySoldier Read(DemonArmySoldier obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            DemonArmySoldier demonArmySoldier = new DemonArmySoldier();
                            ProtoReader.NoteObject(demonArmySoldier, reader);
                            obj = demonArmySoldier;
                        }
                        // This is read as a plain unsigned varint with no hint, matching the
                        // Variant wire type used in Write.
                        obj.location = reader.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            DemonArmySoldier demonArmySoldier = new DemonArmySoldier();
                            ProtoReader.NoteObject(demonArmySoldier, reader);
                            obj = demonArmySoldier;
                        }
                        DemonArmySoldier target = obj;
                        // The hint makes the reader undo the zigzag mapping. Without it, a sent -1
                        // (wire value 1) would read back as 1.
                        reader.Hint(WireType.SignedVariant);
                        target.soldier = reader.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            DemonArmySoldier demonArmySoldier = new DemonArmySoldier();
                            ProtoReader.NoteObject(demonArmySoldier, reader);
                            obj = demonArmySoldier;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            DemonArmySoldier demonArmySoldier = new DemonArmySoldier();
            ProtoReader.NoteObject(demonArmySoldier, reader);
            obj = demonArmySoldier;
        }
        return obj;
    }

    /// <summary>
    /// Writes all three fields unconditionally. Server_time is unsigned, while time_zone and
    /// offset_time use zigzag, so small negative offsets stay short. Example: time_zone -8 zigzags
    /// to 15 and is sent as the single byte 0x0F after header 0x10.
    /// </summary>
    private static void Write(SCServerTime_0x05 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SCServerTime_0x05)) TypeModel.ThrowUnexpectedSubtype(typeof(SCServerTime_0x05), obj.GetType());
        uint serverTime = obj.server_time;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(serverTime, writer);
        int timeZone = obj.time_zone;
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(timeZone, writer);
        int offsetTime = obj.offset_time;
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(offsetTime, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each of the three fields is handled on its own, so a payload with only some of them leaves
    /// the rest at whatever the created or passed-in object already holds.
    /// </summary>
    private static SCServerTime_0x05 Read(SCServerTime_0x05 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            SCServerTime_0x05 created = new SCServerTime_0x05();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.server_time = reader.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            SCServerTime_0x05 created = new SCServerTime_0x05();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        SCServerTime_0x05 target = obj;
                        // The zigzag hint must precede ReadInt32, matching the SignedVariant
                        // header written for field 2.
                        reader.Hint(WireType.SignedVariant);
                        target.time_zone = reader.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            SCServerTime_0x05 created = new SCServerTime_0x05();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        SCServerTime_0x05 target = obj;
                        // The same hint is needed for field 3. Reading 15 without it would give 15
                        // instead of -8.
                        reader.Hint(WireType.SignedVariant);
                        target.offset_time = reader.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            SCServerTime_0x05 created = new SCServerTime_0x05();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            SCServerTime_0x05 created = new SCServerTime_0x05();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the boolean as field 1, varint 0 or 1, even when it is false.
    /// </summary>
    private static void Write(SCFCM_0x06 obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SCFCM_0x06)) TypeModel.ThrowUnexpectedSubtype(typeof(SCFCM_0x06), obj.GetType());
        bool isfcm = obj.isfcm;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isfcm, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static SCFCM_0x06 Read(SCFCM_0x06 obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            SCFCM_0x06 created = new SCFCM_0x06();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadBoolean decodes the varint written by WriteBoolean. A later
                        // occurrence of field 1 overwrites the earlier one.
                        obj.isfcm = reader.ReadBoolean();
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            SCFCM_0x06 created = new SCFCM_0x06();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            SCFCM_0x06 created = new SCFCM_0x06();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Field 1 holds one nested campaign message, and fields 2 and 3 hold one nested entry per
    /// chest and per troop. StartSubItem opens a length-delimited scope, the element type's own
    /// Write fills it, and EndSubItem closes it with the token returned by the matching
    /// StartSubItem. The pairs must nest in that order.
    /// </summary>
    private static void Write(Campaign obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Campaign)) TypeModel.ThrowUnexpectedSubtype(typeof(Campaign), obj.GetType());
        // A null campaign writes no field 1 at all.
        db_character_campaign campaign = obj.campaign;
        if (campaign != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(campaign, writer);
            Write(campaign, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // A null list and an empty list both write nothing for field 2, so they cannot be told
        // apart after reading.
        List<db_character_campaign_chest> chests = obj.chests;
        if (chests != null)
        {
            List<db_character_campaign_chest> list = chests;
            using (List<db_character_campaign_chest>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    db_character_campaign_chest current = enumerator.Current;
                    // Each element gets its own field-2 header rather than a packed block.
                    // Example: three chests produce three consecutive field-2 entries in list
                    // order.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        List<db_character_campaign_troop> troops = obj.troops;
        if (troops != null)
        {
            List<db_character_campaign_troop> list2 = troops;
            using (List<db_character_campaign_troop>.Enumerator enumerator2 = list2.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    db_character_campaign_troop current2 = enumerator2.Current;
                    // Troops use the same per-element layout under field 3, after all chests.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current2, writer);
                    Write(current2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// This reads a campaign message, handling the nested single field, the two repeated nested
    /// fields, and unknown fields.
    /// </summary>
    private static Campaign Read(Campaign obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Campaign created = new Campaign();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        Campaign target = obj;
                        // The campaign already on the object is passed to the nested Read as its
                        // starting object instead of null.
                        db_character_campaign existing = obj.campaign;
                        // StartSubItem limits the reader to the nested message's length, so the
                        // nested Read loop stops at its end. EndSubItem must follow to return to
                        // the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        db_character_campaign loaded = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces the campaign field.
                        if (loaded != null)
                        {
                            target.campaign = loaded;
                            continue;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            Campaign created = new Campaign();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<db_character_campaign_chest> list = obj.chests;
                        if (list == null)
                        {
                            list = new List<db_character_campaign_chest>();
                        }
                        // The current field number is saved so that TryReadFieldHeader consumes
                        // the next header only if it is another field 2. Example: fields 2, 2, 3
                        // in a row add two chests in one pass, and the loop then leaves field 3
                        // for the outer switch.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<db_character_campaign_chest> target = list;
                            SubItemToken token2 = ProtoReader.StartSubItem(reader);
                            // Each entry is read starting from null, so every wire entry becomes a
                            // separate new chest object appended to the list.
                            db_character_campaign_chest item = Read((db_character_campaign_chest)null, reader);
                            ProtoReader.EndSubItem(token2, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            Campaign created = new Campaign();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<db_character_campaign_troop> list2 = obj.troops;
                        if (list2 == null)
                        {
                            list2 = new List<db_character_campaign_troop>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<db_character_campaign_troop> target = list2;
                            SubItemToken token2 = ProtoReader.StartSubItem(reader);
                            // Troop entries follow the same rule: each one is read fresh and added
                            // in wire order.
                            db_character_campaign_troop item2 = Read((db_character_campaign_troop)null, reader);
                            ProtoReader.EndSubItem(token2, reader);
                            target.Add(item2);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            Campaign created = new Campaign();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            Campaign created = new Campaign();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Name is written only when non-null. The other six fields, ids, time, param and the two
    /// flags, are always written, in field order 1 through 7, all as unsigned or boolean varints.
    /// </summary>
    private static void Write(EventParam obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(EventParam)) TypeModel.ThrowUnexpectedSubtype(typeof(EventParam), obj.GetType());
        string name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        uint eventid = obj.eventid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(eventid, writer);
        uint time = obj.time;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(time, writer);
        uint param = obj.param;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(param, writer);
        bool isread = obj.isread;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isread, writer);
        bool isonline = obj.isonline;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isonline, writer);
        uint id = obj.id;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// This decodes the seven fields in any order. Each case creates the object lazily the first
    /// time any field appears.
    /// </summary>
    private static EventParam Read(EventParam obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            EventParam eventParam = new EventParam();
                            ProtoReader.NoteObject(eventParam, reader);
                            obj = eventParam;
                        }
                        EventParam target = obj;
                        // A null string leaves the existing name untouched. A non-null one,
                        // including an empty string, replaces it.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            target.name = text;
                            continue;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            EventParam eventParam2 = new EventParam();
                            ProtoReader.NoteObject(eventParam2, reader);
                            obj = eventParam2;
                        }
                        obj.eventid = reader.ReadUInt32();
                        continue;
                    }
                case 3:
                    // This case and the following ones are unbraced but follow the same pattern:
                    // create the object if needed, then overwrite the field.
                    if (obj == null)
                    {
                        EventParam eventParam3 = new EventParam();
                        ProtoReader.NoteObject(eventParam3, reader);
                        obj = eventParam3;
                    }
                    obj.time = reader.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null)
                    {
                        EventParam eventParam4 = new EventParam();
                        ProtoReader.NoteObject(eventParam4, reader);
                        obj = eventParam4;
                    }
                    obj.param = reader.ReadUInt32();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        EventParam eventParam5 = new EventParam();
                        ProtoReader.NoteObject(eventParam5, reader);
                        obj = eventParam5;
                    }
                    // Flags are read back from the 0/1 varints written by WriteBoolean.
                    obj.isread = reader.ReadBoolean();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        EventParam eventParam6 = new EventParam();
                        ProtoReader.NoteObject(eventParam6, reader);
                        obj = eventParam6;
                    }
                    obj.isonline = reader.ReadBoolean();
                    continue;
                case 7:
                    if (obj == null)
                    {
                        EventParam eventParam7 = new EventParam();
                        ProtoReader.NoteObject(eventParam7, reader);
                        obj = eventParam7;
                    }
                    obj.id = reader.ReadUInt32();
                    continue;
                default:
                    if (obj == null)
                    {
                        EventParam eventParam8 = new EventParam();
                        ProtoReader.NoteObject(eventParam8, reader);
                        obj = eventParam8;
                    }
                    // Unknown fields are stored for re-emission by Write.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null)
        {
            EventParam eventParam9 = new EventParam();
            ProtoReader.NoteObject(eventParam9, reader);
            obj = eventParam9;
        }
        return obj;
    }

    /// <summary>
    /// Id and spotnum are zigzag-encoded, available is a boolean varint, and generals is written
    /// unpacked, with one field-4 header per element, each zigzag. Example: generals [1, -2] gives
    /// 0x20 0x02 0x20 0x03.
    /// </summary>
    private static void Write(FormMap obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(FormMap)) TypeModel.ThrowUnexpectedSubtype(typeof(FormMap), obj.GetType());
        int id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(id, writer);
        bool avialable = obj.avialable;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(avialable, writer);
        int spotnum = obj.spotnum;
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(spotnum, writer);
        // A null generals list writes nothing for field 4.
        List<int> generals = obj.generals;
        if (generals != null)
        {
            List<int> list = generals;
            using (List<int>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the FormMap fields. Field 4 accepts either the unpacked form that Write produces or a
    /// packed block.
    /// </summary>
    private static FormMap Read(FormMap obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            FormMap formMap = new FormMap();
                            ProtoReader.NoteObject(formMap, reader);
                            obj = formMap;
                        }
                        FormMap target = obj;
                        // The zigzag hint matches the SignedVariant used for id in Write.
                        reader.Hint(WireType.SignedVariant);
                        target.id = reader.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            FormMap formMap2 = new FormMap();
                            ProtoReader.NoteObject(formMap2, reader);
                            obj = formMap2;
                        }
                        obj.avialable = reader.ReadBoolean();
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            FormMap formMap3 = new FormMap();
                            ProtoReader.NoteObject(formMap3, reader);
                            obj = formMap3;
                        }
                        FormMap target = obj;
                        reader.Hint(WireType.SignedVariant);
                        target.spotnum = reader.ReadInt32();
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            FormMap formMap4 = new FormMap();
                            ProtoReader.NoteObject(formMap4, reader);
                            obj = formMap4;
                        }
                        // The elements read below are added to this list, which is the object's
                        // existing generals list, or a new one when that is null.
                        List<int> list = obj.generals;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // The wire type of the field 4 header decides the layout. A varint means
                        // one element per header. A length-delimited (String) wire type means a
                        // packed block holding many values.
                        if (reader.WireType != WireType.String)
                        {
                            // For the unpacked form, consecutive field-4 headers are consumed in
                            // one loop, and a header with a different number is left for the outer
                            // loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<int> target = list;
                                // Each value needs the zigzag hint, because Write used
                                // SignedVariant for every element.
                                reader.Hint(WireType.SignedVariant);
                                target.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // For the packed form, StartSubItem bounds the block, and HasSubValue
                            // stays true while bytes remain inside it. Example: a block of length
                            // 2 containing 0x02 0x03 yields 1 and then -2.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.SignedVariant, reader))
                            {
                                List<int> target = list;
                                reader.Hint(WireType.SignedVariant);
                                target.Add(reader.ReadInt32());
                            }
                            // Closing the sub-item returns the reader to the outer FormMap scope
                            // so the field loop can continue.
                            ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            FormMap formMap5 = new FormMap();
                            ProtoReader.NoteObject(formMap5, reader);
                            obj = formMap5;
                        }
                        // Unknown fields are kept as extension data for re-emission by Write.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // A FormMap payload with no fields still yields a new, registered instance.
        if (obj == null)
        {
            FormMap formMap6 = new FormMap();
            ProtoReader.NoteObject(formMap6, reader);
            obj = formMap6;
        }
        return obj;
    }
}
