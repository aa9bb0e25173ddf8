/*
 * Converts several server-to-client character records (guild, heaven, their troops and armies,
 * hero treasure, mail) to and from protocol buffers bytes through protobuf-net's ProtoWriter and
 * ProtoReader, as one part of a TypeModel subclass. Each Write checks that the value is exactly
 * the expected type. It then emits fields in ascending number order as a header plus a value,
 * skips any field equal to its default, and finally appends extension data kept from an earlier
 * read. Each Read loops over field headers and switches on the field number. It creates the target
 * object only when the first field arrives, registers it with the reader, and copies fields it
 * does not know into the object's extension data. For each type, the Write and Read must agree on
 * field numbers and wire types, so a number or a signed encoding cannot change on one side alone.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Reads a db_character_guild message into instance, or into a new object when instance is
    /// null, and returns it. A field present in the stream overwrites the matching member, and an
    /// absent field leaves it as it was, so passing an already filled instance merges the stream
    /// into it rather than replacing it. Field 1 is read as a 64-bit unsigned varint, fields 7 and
    /// 9 as booleans, and the rest as 32-bit unsigned varints.
    /// </summary>
    private static game.net.data.StoC.db_character_guild Read(game.net.data.StoC.db_character_guild instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and keeps its wire type for the following
        // Read call. A result of zero or less marks the end of this message and ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Every handled case ends in continue, so control falls out of the switch only for
            // field numbers not listed here.
            switch (num)
            {
                case 1:
                    // The object is created only on the first field, so an instance supplied by
                    // the caller is reused and never replaced. NoteObject registers the new object
                    // with the reader as soon as it exists, before any member is filled.
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Only this field is 64-bit, and the reader decodes the following varint as a
                    // ulong.
                    instance.idguild = source.ReadUInt64();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.contribution = source.ReadUInt32();
                    continue;

                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.total_contribution = source.ReadUInt32();
                    continue;

                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.today_donate = source.ReadUInt32();
                    continue;

                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.guild_lottery_count = source.ReadUInt32();
                    continue;

                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.class_type = source.ReadUInt32();
                    continue;

                case 7:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // A boolean arrives as a varint; 0 gives false and 1 gives true.
                    instance.tree_refresh = source.ReadBoolean();
                    continue;

                case 8:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.donate_refresh = source.ReadUInt32();
                    continue;

                case 9:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.tree_viewresult = source.ReadBoolean();
                    continue;

                case 10:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.sealdevil_flag = source.ReadUInt32();
                    continue;
            }
            // Reached only for an unknown field number. The object is still created if needed, so
            // the unknown field has somewhere to go.
            if (instance == null)
            {
                game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Copies the unknown field's raw data into the object's extension data instead of
            // dropping it. A Write that calls AppendExtensionData can then send it on unchanged.
            source.AppendExtensionData(instance);
        }
        // A message with no fields at all still yields a fresh object rather than null, so the
        // caller always receives a non-null result.
        if (instance == null)
        {
            game.net.data.StoC.db_character_guild created = new game.net.data.StoC.db_character_guild();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        // The returned object is either the caller's instance, now updated, or the one created
        // above.
        return instance;
    }

    /// <summary>
    /// Writes a db_character_guild_troop as fields 1 to 5 in order, leaving out every member at its
    /// default. For example, idguild_campaign_entity 7, an empty name, level 3, killed false and
    /// is_rush true emit only headers 1, 3 and 5. A reader then leaves name and killed at whatever
    /// value its object already holds.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_guild_troop value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance is rejected by
        // ThrowUnexpectedSubtype, because this method would write none of the subclass's extra
        // members.
        if (value.GetType() != typeof(game.net.data.StoC.db_character_guild_troop))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_guild_troop), value.GetType());
        }
        // Each member is copied into a local once, and that value is used both for the default
        // test and for the write.
        uint idguild_campaign_entity = value.idguild_campaign_entity;
        if (idguild_campaign_entity != 0)
        {
            // WriteFieldHeader must come before every value. With the Variant wire type, field 1
            // holding 300 becomes header byte 0x08 followed by the varint bytes 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idguild_campaign_entity, dest);
        }
        string name = value.name;
        // A null name and an empty name are both skipped, so a reader cannot tell them apart; it
        // never sees field 2 and keeps its existing name.
        if ((name != null) && (name != ""))
        {
            // The String wire type is length-delimited: a varint byte count followed by the UTF-8
            // bytes of the text.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        uint level = value.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(level, dest);
        }
        bool killed = value.killed;
        // A boolean is written only when true, as varint 1 after the header; false produces no
        // bytes at all.
        if (killed)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(killed, dest);
        }
        bool is_rush = value.is_rush;
        if (is_rush)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(is_rush, dest);
        }
        // Appends any unknown fields this object picked up during an earlier Read, so data this
        // code does not understand survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_character_guild_troop using the same lazy creation, merge and unknown-field
    /// handling as the guild reader. It decodes fields 1 to 5 with the same types the Write above
    /// uses.
    /// </summary>
    private static game.net.data.StoC.db_character_guild_troop Read(game.net.data.StoC.db_character_guild_troop instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild_troop created = new game.net.data.StoC.db_character_guild_troop();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.idguild_campaign_entity = source.ReadUInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild_troop created = new game.net.data.StoC.db_character_guild_troop();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // name is assigned only when ReadString returns non-null, so an existing name
                    // is never overwritten with null. An empty string present on the wire does
                    // replace it.
                    string name = source.ReadString();
                    if (name != null)
                    {
                        instance.name = name;
                    }
                    continue;

                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild_troop created = new game.net.data.StoC.db_character_guild_troop();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.level = source.ReadUInt32();
                    continue;

                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild_troop created = new game.net.data.StoC.db_character_guild_troop();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.killed = source.ReadBoolean();
                    continue;

                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild_troop created = new game.net.data.StoC.db_character_guild_troop();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.is_rush = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                game.net.data.StoC.db_character_guild_troop created = new game.net.data.StoC.db_character_guild_troop();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Unknown field numbers, for example a field 6 from another writer, are kept in
            // extension data rather than raising an error.
            source.AppendExtensionData(instance);
        }
        // An empty troop message returns a new default object.
        if (instance == null)
        {
            game.net.data.StoC.db_character_guild_troop created = new game.net.data.StoC.db_character_guild_troop();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_guild_troop_army: location, idarmy and idarmy_name as unsigned varints
    /// in fields 1 to 3, and army_name as a length-delimited string in field 4. Zero numbers and
    /// null or empty text are omitted.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_guild_troop_army value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_guild_troop_army))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_guild_troop_army), value.GetType());
        }
        // These three members are unsigned here and use plain Variant encoding. The heaven army
        // writer further down uses SignedVariant for its location and idarmy.
        uint location = value.location;
        if (location != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(location, dest);
        }
        uint idarmy = value.idarmy;
        if (idarmy != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idarmy, dest);
        }
        uint idarmy_name = value.idarmy_name;
        if (idarmy_name != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idarmy_name, dest);
        }
        string army_name = value.army_name;
        // An army_name that is null or empty is not written, so the reader keeps its prior value
        // for field 4.
        if ((army_name != null) && (army_name != ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(army_name, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads what the Write above produces: fields 1 to 3 as 32-bit unsigned varints, and field 4
    /// as a string that is kept only when non-null. The object is created lazily, and unknown
    /// fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_guild_troop_army Read(game.net.data.StoC.db_character_guild_troop_army instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild_troop_army created = new game.net.data.StoC.db_character_guild_troop_army();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.location = source.ReadUInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild_troop_army created = new game.net.data.StoC.db_character_guild_troop_army();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.idarmy = source.ReadUInt32();
                    continue;

                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild_troop_army created = new game.net.data.StoC.db_character_guild_troop_army();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.idarmy_name = source.ReadUInt32();
                    continue;

                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_guild_troop_army created = new game.net.data.StoC.db_character_guild_troop_army();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // ReadString consumes the length prefix and decodes the text. The null check
                    // keeps a previously set army_name from being cleared.
                    string army_name = source.ReadString();
                    if (army_name != null)
                    {
                        instance.army_name = army_name;
                    }
                    continue;
            }
            if (instance == null)
            {
                game.net.data.StoC.db_character_guild_troop_army created = new game.net.data.StoC.db_character_guild_troop_army();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.AppendExtensionData(instance);
        }
        // A message with no fields yields a new object rather than null.
        if (instance == null)
        {
            game.net.data.StoC.db_character_guild_troop_army created = new game.net.data.StoC.db_character_guild_troop_army();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_heaven record in fields 1 to 6. idheaven, level and progress are
    /// unsigned varints and started and finished are booleans, each skipped at its default.
    /// next_refresh_time is a signed int and the only field here with zigzag encoding.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_heaven value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_heaven))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_heaven), value.GetType());
        }
        uint idheaven = value.idheaven;
        if (idheaven != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idheaven, dest);
        }
        uint level = value.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(level, dest);
        }
        bool started = value.started;
        if (started)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(started, dest);
        }
        bool finished = value.finished;
        if (finished)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(finished, dest);
        }
        uint progress = value.progress;
        if (progress != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(progress, dest);
        }
        int next_refresh_time = value.next_refresh_time;
        if (next_refresh_time != 0)
        {
            // SignedVariant applies zigzag encoding, which maps -1 to 1, 1 to 2 and -2 to 3 before
            // the varint is written. A plain varint spends ten bytes on any negative int, while
            // zigzag keeps small negatives short. The reader must decode with the same scheme.
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(next_refresh_time, dest);
        }
        // Carries over unknown fields that an earlier Read stored on this object.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_character_heaven, merging the fields present into instance or into a lazily
    /// created object. Field 6 is decoded as zigzag to match the writer.
    /// </summary>
    private static game.net.data.StoC.db_character_heaven Read(game.net.data.StoC.db_character_heaven instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven created = new game.net.data.StoC.db_character_heaven();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.idheaven = source.ReadUInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven created = new game.net.data.StoC.db_character_heaven();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.level = source.ReadUInt32();
                    continue;

                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven created = new game.net.data.StoC.db_character_heaven();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.started = source.ReadBoolean();
                    continue;

                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven created = new game.net.data.StoC.db_character_heaven();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.finished = source.ReadBoolean();
                    continue;

                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven created = new game.net.data.StoC.db_character_heaven();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.progress = source.ReadUInt32();
                    continue;

                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven created = new game.net.data.StoC.db_character_heaven();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Hint makes the reader treat field 6's plain varint as zigzag before
                    // ReadInt32 runs. Without it, a written -1, stored on the wire as 1, would be
                    // read back as 1.
                    source.Hint(WireType.SignedVariant);
                    instance.next_refresh_time = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                game.net.data.StoC.db_character_heaven created = new game.net.data.StoC.db_character_heaven();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Fields outside 1 to 6 land in extension data, so a later Write can send them on
            // unchanged.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            game.net.data.StoC.db_character_heaven created = new game.net.data.StoC.db_character_heaven();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_heaven_troop: level and idtroop as unsigned varints in fields 1 and 2,
    /// and canattack and killed as booleans in fields 3 and 4. Each is written only when non-zero
    /// or true.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_heaven_troop value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_heaven_troop))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_heaven_troop), value.GetType());
        }
        uint level = value.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(level, dest);
        }
        uint idtroop = value.idtroop;
        if (idtroop != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idtroop, dest);
        }
        // A false canattack emits nothing, so a reader merging into an object where canattack is
        // already true keeps it true.
        bool canattack = value.canattack;
        if (canattack)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(canattack, dest);
        }
        bool killed = value.killed;
        if (killed)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(killed, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_character_heaven_troop for field numbers 1 to 4, with the same types as its
    /// Write. Unknown fields are kept in extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_heaven_troop Read(game.net.data.StoC.db_character_heaven_troop instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven_troop created = new game.net.data.StoC.db_character_heaven_troop();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.level = source.ReadUInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven_troop created = new game.net.data.StoC.db_character_heaven_troop();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.idtroop = source.ReadUInt32();
                    continue;

                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven_troop created = new game.net.data.StoC.db_character_heaven_troop();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.canattack = source.ReadBoolean();
                    continue;

                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven_troop created = new game.net.data.StoC.db_character_heaven_troop();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.killed = source.ReadBoolean();
                    continue;
            }
            if (instance == null)
            {
                game.net.data.StoC.db_character_heaven_troop created = new game.net.data.StoC.db_character_heaven_troop();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.AppendExtensionData(instance);
        }
        // An empty message still returns a new default troop.
        if (instance == null)
        {
            game.net.data.StoC.db_character_heaven_troop created = new game.net.data.StoC.db_character_heaven_troop();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_heaven_troop_army. location (field 1) and idarmy (field 3) are signed
    /// ints with zigzag encoding, captain (field 2) is a boolean, idarmy_name (field 4) is an
    /// unsigned varint and army_name (field 5) is a string. Default values are skipped.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_heaven_troop_army value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_heaven_troop_army))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_heaven_troop_army), value.GetType());
        }
        int location = value.location;
        if (location != 0)
        {
            // For example, location -3 is zigzag encoded as 5, so field 1 becomes header byte 0x08
            // followed by the single byte 0x05. On the wire, SignedVariant still uses varint wire
            // type 0.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(location, dest);
        }
        bool captain = value.captain;
        if (captain)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(captain, dest);
        }
        int idarmy = value.idarmy;
        if (idarmy != 0)
        {
            // idarmy is signed here, unlike the unsigned idarmy in the guild army record, so its
            // read must also use the SignedVariant hint.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(idarmy, dest);
        }
        uint idarmy_name = value.idarmy_name;
        if (idarmy_name != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idarmy_name, dest);
        }
        string army_name = value.army_name;
        if ((army_name != null) && (army_name != ""))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(army_name, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_character_heaven_troop_army. It applies the zigzag hint to fields 1 and 3 so that
    /// their signed values match the writer, reads field 2 as a boolean and field 4 as unsigned,
    /// and keeps field 5's string only when non-null.
    /// </summary>
    private static game.net.data.StoC.db_character_heaven_troop_army Read(game.net.data.StoC.db_character_heaven_troop_army instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven_troop_army created = new game.net.data.StoC.db_character_heaven_troop_army();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The hint must come before ReadInt32 for this field. Otherwise a zigzag value
                    // such as 5 would be returned as 5 instead of -3.
                    source.Hint(WireType.SignedVariant);
                    instance.location = source.ReadInt32();
                    continue;

                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven_troop_army created = new game.net.data.StoC.db_character_heaven_troop_army();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.captain = source.ReadBoolean();
                    continue;

                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven_troop_army created = new game.net.data.StoC.db_character_heaven_troop_army();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The same zigzag hint applies to idarmy, which is written with SignedVariant
                    // as field 3.
                    source.Hint(WireType.SignedVariant);
                    instance.idarmy = source.ReadInt32();
                    continue;

                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven_troop_army created = new game.net.data.StoC.db_character_heaven_troop_army();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.idarmy_name = source.ReadUInt32();
                    continue;

                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_heaven_troop_army created = new game.net.data.StoC.db_character_heaven_troop_army();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // A null string leaves the existing army_name in place, while a non-null one,
                    // including an empty one, replaces it.
                    string army_name = source.ReadString();
                    if (army_name != null)
                    {
                        instance.army_name = army_name;
                    }
                    continue;
            }
            if (instance == null)
            {
                game.net.data.StoC.db_character_heaven_troop_army created = new game.net.data.StoC.db_character_heaven_troop_army();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            game.net.data.StoC.db_character_heaven_troop_army created = new game.net.data.StoC.db_character_heaven_troop_army();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_hero_treasure with a single field, idheroshop, as unsigned varint
    /// field 1, which is omitted when it is zero. The extension data is then appended.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_hero_treasure value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_hero_treasure))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_hero_treasure), value.GetType());
        }
        uint idheroshop = value.idheroshop;
        if (idheroshop != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // When idheroshop is zero only the extension data is written, and an object with no
            // extension data produces an empty message.
            ProtoWriter.WriteUInt32(idheroshop, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a db_character_hero_treasure. Only field 1 is known, and every other field number goes
    /// to extension data.
    /// </summary>
    private static game.net.data.StoC.db_character_hero_treasure Read(game.net.data.StoC.db_character_hero_treasure instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_character_hero_treasure created = new game.net.data.StoC.db_character_hero_treasure();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.idheroshop = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                game.net.data.StoC.db_character_hero_treasure created = new game.net.data.StoC.db_character_hero_treasure();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.AppendExtensionData(instance);
        }
        // An empty message, such as one written for idheroshop 0, reads back as a new object, not
        // null.
        if (instance == null)
        {
            game.net.data.StoC.db_character_hero_treasure created = new game.net.data.StoC.db_character_hero_treasure();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes a db_character_mail in fields 1 to 10, skipping defaults. idmail and timestamp are
    /// unsigned 32-bit, type is a signed int with zigzag encoding, idsender is an unsigned 64-bit
    /// varint, title and content are strings, and read, trash, taken and attach are booleans
    /// written only when true.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_mail value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_mail))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_mail), value.GetType());
        }
        uint idmail = value.idmail;
        if (idmail != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idmail, dest);
        }
        int type = value.type;
        if (type != 0)
        {
            // type is zigzag encoded, so a negative type such as -1 takes a single byte; a
            // matching reader must hint SignedVariant for field 2.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        ulong idsender = value.idsender;
        // idsender is compared with 0L and written with WriteUInt64, so ids above the 32-bit range
        // keep their full width.
        if (idsender != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(idsender, dest);
        }
        string title = value.title;
        // A null and an empty title are treated the same and neither is sent; the same holds for
        // content below.
        if ((title != null) && (title != ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(title, dest);
        }
        string content = value.content;
        if ((content != null) && (content != ""))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(content, dest);
        }
        uint timestamp = value.timestamp;
        if (timestamp != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(timestamp, dest);
        }
        bool read = value.read;
        // The four flags are each written only when true, so a reader that merges into an existing
        // object cannot clear a flag from true to false through this message.
        if (read)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(read, dest);
        }
        bool trash = value.trash;
        if (trash)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(trash, dest);
        }
        bool taken = value.taken;
        if (taken)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(taken, dest);
        }
        bool attach = value.attach;
        if (attach)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(attach, dest);
        }
        // Appends unknown fields kept from an earlier Read of this mail, after all the known
        // fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
