/*
 * Encodes and decodes the protobuf wire form of several server-to-client messages about building
 * monsters, building areas, building speed-ups, interactions and demon battles. Each message type
 * has a Write overload that emits its fields in field-number order and a Read overload that loops
 * over field headers until the reader reports the end of the message. Nested messages are passed
 * to the matching Read or Write overload for their type, with each call wrapped in a sub-item
 * token pair so the length prefix and boundary are handled. Any field number a Read does not
 * recognise is kept as extension data. Write appends that extension data after the known fields,
 * so unknown fields survive a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Merges the fields it finds into the given instance. If the caller passes null, it creates
    /// the object only when first needed. Field 5 is a 64-bit unsigned value and field 8 is a plain
    /// number here, unlike the cooldown sub-message used by SCDemonBattle_0x492. Fields absent from
    /// the stream keep whatever value the instance already had.
    /// </summary>
    private static game.net.data.StoC.SCBuildingMonsterBattle_0x48D Read(game.net.data.StoC.SCBuildingMonsterBattle_0x48D instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends the
        // loop. Each case ends with continue, so only unmatched field numbers fall through to the
        // extension-data code below the switch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        // The object is created lazily and registered with NoteObject before any
                        // field is assigned. The reader can then track it as the object under
                        // construction. Every case repeats this so that any field arriving first
                        // works.
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
                    }
                    instance.id = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
                    }
                    instance.iswin = source.ReadBoolean();
                    continue;
                case 4:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
                    }
                    // AppendBytes is given the current array so a repeated occurrence of field 4
                    // extends it rather than replacing it. The result is only stored when
                    // non-null, so an existing report is not cleared.
                    byte[] report = ProtoReader.AppendBytes(instance.report, source);
                    if (report != null)
                    {
                        instance.report = report;
                    }
                    continue;
                }
                case 5:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
                    }
                    instance.idkiller = source.ReadUInt64();
                    continue;
                case 6:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
                    }
                    // The null check keeps any killer_name already on a merged instance if the
                    // reader yields no string.
                    string killerName = source.ReadString();
                    if (killerName != null)
                    {
                        instance.killer_name = killerName;
                    }
                    continue;
                }
                case 7:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
                    }
                    instance.next_monster_time = source.ReadUInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
                    }
                    instance.cooldown = source.ReadUInt32();
                    continue;
                case 9:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
                    }
                    // The token from StartSubItem marks where the nested Treasures message ends.
                    // EndSubItem must be called with that same token after the inner Read, or the
                    // outer loop would continue inside the nested bytes. The existing bonuses
                    // object is passed so its contents are merged into rather than discarded.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Treasures treasures = Read(instance.bonuses, source);
                    ProtoReader.EndSubItem(token, source);
                    if (treasures != null)
                    {
                        instance.bonuses = treasures;
                    }
                    continue;
                }
            }
            // Field numbers the switch does not handle land here. Creating the instance first is
            // needed because extension data is stored on the object itself.
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
            }
            // AppendExtensionData consumes the unknown field's payload and keeps it on the
            // instance. Without this the reader would not advance past the field.
            source.AppendExtensionData(instance);
        }
        // A message with no fields at all still produces a new empty instance rather than null, so
        // callers always get an object back.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterBattle_0x48D(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes fields 1 and 2 unconditionally, even when zero. Fields 3 and 4 are written only when
    /// they are non-zero or non-null, which is why the matching Read leaves them untouched when
    /// they are missing.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuildingMonsterClear_0x48E instance, ProtoWriter dest)
    {
        // The runtime type is compared exactly, so a subclass is rejected. This writer only knows
        // the fields of this exact class and would silently drop any extra ones a derived type
        // adds.
        Type expected = ((object)instance).GetType();
        if (expected != typeof(game.net.data.StoC.SCBuildingMonsterClear_0x48E))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuildingMonsterClear_0x48E), expected);
        }
        uint num = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        // Zero is the protobuf default for this field, so skipping it saves bytes. A reader that
        // sees no field 3 keeps whatever next_monster_time the instance already holds.
        uint num3 = instance.next_monster_time;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num3, dest);
        }
        game.net.data.StoC.Treasures treasures = instance.bonuses;
        if (treasures != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            // StartSubItem reserves space for the length prefix of the nested message. EndSubItem
            // fills in that length once the nested Write has run, so the two calls must stay
            // paired around it.
            SubItemToken token = ProtoWriter.StartSubItem(treasures, dest);
            Write(treasures, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Re-emits any unknown fields captured when this instance was read, after all known
        // fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Uses the same lazy-creation and merge pattern as the other Read overloads, covering four
    /// field numbers. Bonuses are merged into any existing Treasures object rather than replaced.
    /// </summary>
    private static game.net.data.StoC.SCBuildingMonsterClear_0x48E Read(game.net.data.StoC.SCBuildingMonsterClear_0x48E instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterClear_0x48E(), source);
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterClear_0x48E(), source);
                    }
                    instance.id = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterClear_0x48E(), source);
                    }
                    instance.next_monster_time = source.ReadUInt32();
                    continue;
                case 4:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterClear_0x48E(), source);
                    }
                    // Passing instance.bonuses lets an existing Treasures object be filled in
                    // place. A null argument makes the nested Read create a fresh one.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Treasures treasures = Read(instance.bonuses, source);
                    ProtoReader.EndSubItem(token, source);
                    if (treasures != null)
                    {
                        instance.bonuses = treasures;
                    }
                    continue;
                }
            }
            // Unrecognised field numbers, for example a field 5 added later by the server, are
            // kept as extension data instead of being lost.
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterClear_0x48E(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingMonsterClear_0x48E(), source);
        }
        return instance;
    }

    /// <summary>
    /// Only result and id exist on this message, and both are always written, so even a zero result
    /// is present on the wire.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuildingAreaUnlock_0x48F instance, ProtoWriter dest)
    {
        Type expected = ((object)instance).GetType();
        if (expected != typeof(game.net.data.StoC.SCBuildingAreaUnlock_0x48F))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuildingAreaUnlock_0x48F), expected);
        }
        uint num = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num2, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Handles field numbers 1 and 2 only. Everything else is captured as extension data, and an
    /// empty message still returns a new instance.
    /// </summary>
    private static game.net.data.StoC.SCBuildingAreaUnlock_0x48F Read(game.net.data.StoC.SCBuildingAreaUnlock_0x48F instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAreaUnlock_0x48F(), source);
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAreaUnlock_0x48F(), source);
                    }
                    instance.id = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAreaUnlock_0x48F(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAreaUnlock_0x48F(), source);
        }
        return instance;
    }

    /// <summary>
    /// Apart from result, every field is skipped when zero. Field 3 is a signed integer written
    /// with the zigzag-encoded SignedVariant wire type.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuildingAccelerate_0x490 instance, ProtoWriter dest)
    {
        Type expected = ((object)instance).GetType();
        if (expected != typeof(game.net.data.StoC.SCBuildingAccelerate_0x490))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuildingAccelerate_0x490), expected);
        }
        uint num = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.id;
        // Unlike the building messages above, id is optional here and omitted when zero.
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num2, dest);
        }
        int num3 = instance.gold;
        if (num3 != 0)
        {
            // SignedVariant uses zigzag encoding, which maps small negatives to small numbers. For
            // example, -1 encodes as 1 and 1 as 2, so a negative gold takes one byte instead of
            // the ten a plain varint of a negative int needs.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        uint num4 = instance.gold_consume;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num4, dest);
        }
        uint num5 = instance.start_time;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num5, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads up to five fields into the instance. Field 3 needs its signed encoding declared before
    /// it is read, otherwise the zigzag value would be misread.
    /// </summary>
    private static game.net.data.StoC.SCBuildingAccelerate_0x490 Read(game.net.data.StoC.SCBuildingAccelerate_0x490 instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAccelerate_0x490(), source);
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAccelerate_0x490(), source);
                    }
                    instance.id = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAccelerate_0x490(), source);
                    }
                    // The hint tells the reader to undo the zigzag encoding that the writer used
                    // for field 3. Without it, a stored 1 would come back as 1 instead of -1.
                    source.Hint(WireType.SignedVariant);
                    instance.gold = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAccelerate_0x490(), source);
                    }
                    instance.gold_consume = source.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAccelerate_0x490(), source);
                    }
                    instance.start_time = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAccelerate_0x490(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingAccelerate_0x490(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the result, then two optional nested messages: the interact record as field 2 and a
    /// single Treasure as field 3. Each nested message is written only when non-null.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuildingInteract_0x491 instance, ProtoWriter dest)
    {
        Type expected = ((object)instance).GetType();
        if (expected != typeof(game.net.data.StoC.SCBuildingInteract_0x491))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuildingInteract_0x491), expected);
        }
        uint num = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        // Both nested objects are written with their own token pair. Each length prefix covers
        // only that sub-message.
        game.net.data.StoC.db_character_building_interact interact = instance.interact;
        if (interact != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(interact, dest);
            Write(interact, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        game.net.data.StoC.Treasure bonus = instance.bonus;
        if (bonus != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(bonus, dest);
            Write(bonus, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 2 and field 3 are each decoded by the nested Read for their own type, and the outcome
    /// is merged into the existing interact or bonus object when one is present.
    /// </summary>
    private static game.net.data.StoC.SCBuildingInteract_0x491 Read(game.net.data.StoC.SCBuildingInteract_0x491 instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingInteract_0x491(), source);
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingInteract_0x491(), source);
                    }
                    // The sub-item token bounds the nested interact message. The inner Read stops
                    // at its end, and EndSubItem moves the reader back to the outer message.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.db_character_building_interact interact = Read(instance.interact, source);
                    ProtoReader.EndSubItem(token, source);
                    if (interact != null)
                    {
                        instance.interact = interact;
                    }
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingInteract_0x491(), source);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Treasure bonus = Read(instance.bonus, source);
                    ProtoReader.EndSubItem(token, source);
                    if (bonus != null)
                    {
                        instance.bonus = bonus;
                    }
                    continue;
                }
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingInteract_0x491(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuildingInteract_0x491(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a demon battle result with an optional win flag, a byte report, bonuses, a cooldown
    /// sub-message and a list of soldiers. The soldiers are written as repeated field 6.
    /// </summary>
    private static void Write(game.net.data.StoC.SCDemonBattle_0x492 instance, ProtoWriter dest)
    {
        Type expected = ((object)instance).GetType();
        if (expected != typeof(game.net.data.StoC.SCDemonBattle_0x492))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDemonBattle_0x492), expected);
        }
        uint num = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        // Only true is written, because false is the protobuf default. A reader therefore sees
        // iswin unchanged when the battle was not won.
        bool flag = instance.iswin;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag, dest);
        }
        // The byte array is written as a length-delimited field. An empty array is still written,
        // since only null is skipped.
        byte[] array = instance.report;
        if (array != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteBytes(array, dest);
        }
        game.net.data.StoC.Treasures treasures = instance.bonuses;
        if (treasures != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(treasures, dest);
            Write(treasures, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Here cooldown is a nested message of its own type, written as field 5. The building
        // monster battle message instead carries cooldown as a plain number.
        game.net.data.StoC.db_character_cooldown cooldown = instance.cooldown;
        if (cooldown != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(cooldown, dest);
            Write(cooldown, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Each soldier gets its own field 6 header and sub-item, so the list is written unpacked,
        // one length-delimited entry per element. A null list writes nothing, and so does an empty
        // one.
        List<game.net.data.StoC.DemonArmySoldier> list = instance.soldiers;
        if (list != null)
        {
            using (List<game.net.data.StoC.DemonArmySoldier>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    game.net.data.StoC.DemonArmySoldier soldier = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(soldier, dest);
                    Write(soldier, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the demon battle message. Fields 1 and 2 are read directly, and field 3 is appended
    /// as bytes. Fields 4 and 5 are merged into existing nested objects, and field 6 is read as a
    /// run of soldiers.
    /// </summary>
    private static game.net.data.StoC.SCDemonBattle_0x492 Read(game.net.data.StoC.SCDemonBattle_0x492 instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonBattle_0x492(), source);
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonBattle_0x492(), source);
                    }
                    instance.iswin = source.ReadBoolean();
                    continue;
                case 3:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonBattle_0x492(), source);
                    }
                    // As in the monster battle read, the report bytes are appended to any existing
                    // array rather than overwriting it.
                    byte[] report = ProtoReader.AppendBytes(instance.report, source);
                    if (report != null)
                    {
                        instance.report = report;
                    }
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonBattle_0x492(), source);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Treasures treasures = Read(instance.bonuses, source);
                    ProtoReader.EndSubItem(token, source);
                    if (treasures != null)
                    {
                        instance.bonuses = treasures;
                    }
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonBattle_0x492(), source);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The existing cooldown object, if any, is passed in so its fields are updated
                    // in place.
                    game.net.data.StoC.db_character_cooldown cooldown = Read(instance.cooldown, source);
                    ProtoReader.EndSubItem(token, source);
                    if (cooldown != null)
                    {
                        instance.cooldown = cooldown;
                    }
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonBattle_0x492(), source);
                    }
                    List<game.net.data.StoC.DemonArmySoldier> soldiers = instance.soldiers;
                    if (soldiers == null)
                    {
                        soldiers = new List<game.net.data.StoC.DemonArmySoldier>();
                    }
                    // The current field number is saved so the loop below can keep consuming
                    // headers only while they repeat that same number.
                    int fieldNumber = source.FieldNumber;
                    // The do-while reads the soldier whose header was already consumed by the
                    // outer loop. TryReadFieldHeader then advances only if the next header is also
                    // field 6. For a stream holding three consecutive field 6 entries, this loop
                    // adds three soldiers before returning to the outer loop. Each soldier is read
                    // into a fresh object because null is passed.
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        game.net.data.StoC.DemonArmySoldier soldier = Read((game.net.data.StoC.DemonArmySoldier)null, source);
                        ProtoReader.EndSubItem(token, source);
                        soldiers.Add(soldier);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonBattle_0x492(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonBattle_0x492(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the result as field 1 and, when present, bonuses as nested field 2, followed by any
    /// preserved extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCDemonClear_0x493 instance, ProtoWriter dest)
    {
        Type expected = ((object)instance).GetType();
        if (expected != typeof(game.net.data.StoC.SCDemonClear_0x493))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDemonClear_0x493), expected);
        }
        uint num = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        game.net.data.StoC.Treasures treasures = instance.bonuses;
        if (treasures != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(treasures, dest);
            Write(treasures, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the result and merges bonuses. Every other field number is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCDemonClear_0x493 Read(game.net.data.StoC.SCDemonClear_0x493 instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonClear_0x493(), source);
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                case 2:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonClear_0x493(), source);
                    }
                    // The nested Treasures message is bounded by this token. Its fields are merged
                    // into any bonuses object the instance already holds.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.Treasures treasures = Read(instance.bonuses, source);
                    ProtoReader.EndSubItem(token, source);
                    if (treasures != null)
                    {
                        instance.bonuses = treasures;
                    }
                    continue;
                }
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonClear_0x493(), source);
            }
            // Unknown fields are stored on the instance, which is why the instance must exist
            // before this call.
            source.AppendExtensionData(instance);
        }
        // An empty demon clear message still yields a new instance with default values rather than
        // null.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCDemonClear_0x493(), source);
        }
        return instance;
    }
}
