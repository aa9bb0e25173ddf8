/*
 * Reads and writes protobuf wire data for a group of building-related server messages, as static
 * Read and Write overloads on a partial type model. Each Write rejects subclasses and emits fields
 * in ascending field-number order. It leaves out most zero, false, null or empty values, so a
 * reader keeps its defaults, and it ends by writing back any unknown fields that were kept. Each
 * Read loops over field headers until none are left, creates its target lazily, fills the known
 * fields and keeps unknown ones as extension data. Nested quest, monster and bonus values go
 * through other overloads of the same Read and Write, placed between StartSubItem and EndSubItem
 * calls that bound their length-prefixed bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Merges fields from source into instance, or into a new object created when the first header
    /// arrives if instance is null. Each of the eight known field numbers overwrites one member, so
    /// a scalar that appears twice keeps the last value read. For example, field 2 = 7 followed by
    /// field 2 = 9 leaves id at 9.
    /// </summary>
    private static global::game.net.data.StoC.SCBuildingProduce_0x486 Read(global::game.net.data.StoC.SCBuildingProduce_0x486 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more bytes, which
        // ends the loop. Every known case ends in continue, so only unrecognised field numbers
        // fall through to the code after the switch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The object is built only when a field actually arrives, so an instance
                    // passed in by the caller is reused for merging. NoteObject hands the new
                    // object to the reader before any of its members are filled.
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduce_0x486 next = new global::game.net.data.StoC.SCBuildingProduce_0x486();
                        global::ProtoBuf.ProtoReader.NoteObject(next, source);
                        instance = next;
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduce_0x486 next2 = new global::game.net.data.StoC.SCBuildingProduce_0x486();
                        global::ProtoBuf.ProtoReader.NoteObject(next2, source);
                        instance = next2;
                    }
                    instance.id = source.ReadUInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduce_0x486 next3 = new global::game.net.data.StoC.SCBuildingProduce_0x486();
                        global::ProtoBuf.ProtoReader.NoteObject(next3, source);
                        instance = next3;
                    }
                    instance.idproduct = source.ReadUInt32();
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduce_0x486 next4 = new global::game.net.data.StoC.SCBuildingProduce_0x486();
                        global::ProtoBuf.ProtoReader.NoteObject(next4, source);
                        instance = next4;
                    }
                    instance.start_time = source.ReadUInt32();
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduce_0x486 next5 = new global::game.net.data.StoC.SCBuildingProduce_0x486();
                        global::ProtoBuf.ProtoReader.NoteObject(next5, source);
                        instance = next5;
                    }
                    // Fields 5 and 8 are booleans carried as varints on the wire. Every other
                    // known field here is an unsigned 32-bit varint.
                    instance.lucky = source.ReadBoolean();
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduce_0x486 next6 = new global::game.net.data.StoC.SCBuildingProduce_0x486();
                        global::ProtoBuf.ProtoReader.NoteObject(next6, source);
                        instance = next6;
                    }
                    instance.gold_consume = source.ReadUInt32();
                    continue;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduce_0x486 next7 = new global::game.net.data.StoC.SCBuildingProduce_0x486();
                        global::ProtoBuf.ProtoReader.NoteObject(next7, source);
                        instance = next7;
                    }
                    instance.mana_consume = source.ReadUInt32();
                    continue;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduce_0x486 next8 = new global::game.net.data.StoC.SCBuildingProduce_0x486();
                        global::ProtoBuf.ProtoReader.NoteObject(next8, source);
                        instance = next8;
                    }
                    instance.is_immediate = source.ReadBoolean();
                    continue;
                }
            }
            // Unknown field numbers land here. The object is created even if this is the first
            // header of the stream. AppendExtensionData then consumes the field's payload and
            // keeps it on the instance, so a later Write can emit it again.
            if (instance == null)
            {
                global::game.net.data.StoC.SCBuildingProduce_0x486 next9 = new global::game.net.data.StoC.SCBuildingProduce_0x486();
                global::ProtoBuf.ProtoReader.NoteObject(next9, source);
                instance = next9;
            }
            source.AppendExtensionData(instance);
        }
        // Reached when the stream held no fields at all, for example a zero-length message read
        // with a null instance. In that case the caller still receives a new empty object rather
        // than null.
        if (instance == null)
        {
            global::game.net.data.StoC.SCBuildingProduce_0x486 next10 = new global::game.net.data.StoC.SCBuildingProduce_0x486();
            global::ProtoBuf.ProtoReader.NoteObject(next10, source);
            instance = next10;
        }
        return instance;
    }
    /// <summary>
    /// Serialises the remove reply. Field 1 is written even when it is zero, while field 2 is left
    /// out when zero. Because of this, a reader ends up with id 0 whether the value was sent as
    /// zero or not sent at all.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBuildingRemove_0x487 instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Writing a derived object with this method would emit only the members known here. For
        // that reason, any instance whose runtime type is not exactly this type is passed to
        // ThrowUnexpectedSubtype, which throws.
        if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuildingRemove_0x487))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingRemove_0x487), instance.GetType());
        }
        uint val = instance.result;
        // A field header is the field number shifted left three bits, combined with the wire type.
        // For field 1 as a varint this is the single byte 0x08, followed by the value's varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.id;
        if (val2 != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }
        // Unknown fields kept by an earlier Read are appended after the known ones. This lets a
        // message that passes through Read and then Write keep fields this code has no case for.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the remove reply using the same lazy-creation loop as the other Read methods, with two
    /// known fields. Any other field number goes to extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCBuildingRemove_0x487 Read(global::game.net.data.StoC.SCBuildingRemove_0x487 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingRemove_0x487 next = new global::game.net.data.StoC.SCBuildingRemove_0x487();
                        global::ProtoBuf.ProtoReader.NoteObject(next, source);
                        instance = next;
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingRemove_0x487 next2 = new global::game.net.data.StoC.SCBuildingRemove_0x487();
                        global::ProtoBuf.ProtoReader.NoteObject(next2, source);
                        instance = next2;
                    }
                    instance.id = source.ReadUInt32();
                    continue;
                }
            }
            if (instance == null)
            {
                global::game.net.data.StoC.SCBuildingRemove_0x487 next3 = new global::game.net.data.StoC.SCBuildingRemove_0x487();
                global::ProtoBuf.ProtoReader.NoteObject(next3, source);
                instance = next3;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::game.net.data.StoC.SCBuildingRemove_0x487 next4 = new global::game.net.data.StoC.SCBuildingRemove_0x487();
            global::ProtoBuf.ProtoReader.NoteObject(next4, source);
            instance = next4;
        }
        return instance;
    }
    /// <summary>
    /// Repeated ids are written unpacked, as one header and one varint per element. For example,
    /// ids {3, 300} become 0x10 0x03 0x10 0xAC 0x02, where 300 needs two varint bytes. A null or
    /// empty list writes nothing for field 2.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBuildingHarvestAll_0x488 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuildingHarvestAll_0x488))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingHarvestAll_0x488), instance.GetType());
        }
        uint val = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        if (instance.ids != null)
        {
            global::System.Collections.Generic.List<uint> ids = instance.ids;
            foreach (uint current in ids)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(current, dest);
            }
        }
        // start_time follows the ids, keeping fields in ascending number order. It is omitted when
        // zero.
        uint val2 = instance.start_time;
        if (val2 != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the harvest-all reply. Field 2 may arrive packed or unpacked, and both forms are
    /// handled.
    /// </summary>
    private static global::game.net.data.StoC.SCBuildingHarvestAll_0x488 Read(global::game.net.data.StoC.SCBuildingHarvestAll_0x488 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingHarvestAll_0x488 next = new global::game.net.data.StoC.SCBuildingHarvestAll_0x488();
                        global::ProtoBuf.ProtoReader.NoteObject(next, source);
                        instance = next;
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingHarvestAll_0x488 next2 = new global::game.net.data.StoC.SCBuildingHarvestAll_0x488();
                        global::ProtoBuf.ProtoReader.NoteObject(next2, source);
                        instance = next2;
                    }
                    global::System.Collections.Generic.List<uint> list = instance.ids;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<uint>();
                    }
                    // A length-delimited wire type on a repeated varint field means the values
                    // were packed into one block. StartSubItem limits reading to the declared
                    // length, and HasSubValue stops at its end. For example, the payload 0x03 0xAC
                    // 0x02 yields 3 and then 300.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            list.Add(source.ReadUInt32());
                        }
                        // EndSubItem must pair with the StartSubItem above so the reader's
                        // position and limit return to the enclosing message before the next
                        // header is read.
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // Unpacked form: the first value directly follows the header already
                        // consumed. TryReadFieldHeader then takes the next header only if it
                        // carries the same field number, so a run of adjacent field 2 entries is
                        // read in one pass. A non-adjacent field 2 enters this case again later.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingHarvestAll_0x488 next3 = new global::game.net.data.StoC.SCBuildingHarvestAll_0x488();
                        global::ProtoBuf.ProtoReader.NoteObject(next3, source);
                        instance = next3;
                    }
                    instance.start_time = source.ReadUInt32();
                    continue;
                }
            }
            if (instance == null)
            {
                global::game.net.data.StoC.SCBuildingHarvestAll_0x488 next4 = new global::game.net.data.StoC.SCBuildingHarvestAll_0x488();
                global::ProtoBuf.ProtoReader.NoteObject(next4, source);
                instance = next4;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::game.net.data.StoC.SCBuildingHarvestAll_0x488 next5 = new global::game.net.data.StoC.SCBuildingHarvestAll_0x488();
            global::ProtoBuf.ProtoReader.NoteObject(next5, source);
            instance = next5;
        }
        return instance;
    }
    /// <summary>
    /// Serialises the produce-all reply: result always, then each id as its own unpacked field 2
    /// entry. Nothing follows the ids except the kept extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBuildingProduceAll_0x489 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuildingProduceAll_0x489))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingProduceAll_0x489), instance.GetType());
        }
        uint val = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        // A null ids list and an empty one produce the same bytes, so a reader cannot tell them
        // apart.
        if (instance.ids != null)
        {
            global::System.Collections.Generic.List<uint> ids = instance.ids;
            foreach (uint current in ids)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(current, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the produce-all reply. It handles field 2 in both packed and unpacked encodings, the
    /// same way as the harvest-all reader.
    /// </summary>
    private static global::game.net.data.StoC.SCBuildingProduceAll_0x489 Read(global::game.net.data.StoC.SCBuildingProduceAll_0x489 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduceAll_0x489 next = new global::game.net.data.StoC.SCBuildingProduceAll_0x489();
                        global::ProtoBuf.ProtoReader.NoteObject(next, source);
                        instance = next;
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingProduceAll_0x489 next2 = new global::game.net.data.StoC.SCBuildingProduceAll_0x489();
                        global::ProtoBuf.ProtoReader.NoteObject(next2, source);
                        instance = next2;
                    }
                    global::System.Collections.Generic.List<uint> list = instance.ids;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<uint>();
                    }
                    // A wire type of String here signals the packed encoding of the repeated
                    // varints. Any other wire type is treated as a single unpacked value followed
                    // by possible repeats.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            list.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                }
            }
            if (instance == null)
            {
                global::game.net.data.StoC.SCBuildingProduceAll_0x489 next3 = new global::game.net.data.StoC.SCBuildingProduceAll_0x489();
                global::ProtoBuf.ProtoReader.NoteObject(next3, source);
                instance = next3;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::game.net.data.StoC.SCBuildingProduceAll_0x489 next4 = new global::game.net.data.StoC.SCBuildingProduceAll_0x489();
            global::ProtoBuf.ProtoReader.NoteObject(next4, source);
            instance = next4;
        }
        return instance;
    }
    /// <summary>
    /// Writes the quest list. Each quest becomes a separate field 1 entry holding a length-prefixed
    /// sub-message. A null or empty list writes no entries, so only extension data can follow.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBuildingQuests_0x48A instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuildingQuests_0x48A))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingQuests_0x48A), instance.GetType());
        }
        if (instance.quests != null)
        {
            global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_building_quest> quests = instance.quests;
            foreach (global::game.net.data.StoC.db_character_building_quest current in quests)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the quest's bytes get
                // their length prefix. The token ties the two calls together, so they must stay
                // paired and in order.
                SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the quest list, with field 1 holding repeated nested quest messages and every other
    /// field going to extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCBuildingQuests_0x48A Read(global::game.net.data.StoC.SCBuildingQuests_0x48A instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingQuests_0x48A next = new global::game.net.data.StoC.SCBuildingQuests_0x48A();
                        global::ProtoBuf.ProtoReader.NoteObject(next, source);
                        instance = next;
                    }
                    global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_building_quest> list = instance.quests;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_building_quest>();
                    }
                    // The wire type is not tested here, because repeated messages have no packed
                    // form. Each element is read into a fresh object by passing null to the nested
                    // Read inside its own sub-item. Adjacent field 1 headers are then taken by
                    // TryReadFieldHeader.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Casting null to the element type picks the Read overload for quests
                        // among the class's many Read methods.
                        global::game.net.data.StoC.db_character_building_quest item = Read((global::game.net.data.StoC.db_character_building_quest)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (instance == null)
            {
                global::game.net.data.StoC.SCBuildingQuests_0x48A next2 = new global::game.net.data.StoC.SCBuildingQuests_0x48A();
                global::ProtoBuf.ProtoReader.NoteObject(next2, source);
                instance = next2;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::game.net.data.StoC.SCBuildingQuests_0x48A next3 = new global::game.net.data.StoC.SCBuildingQuests_0x48A();
            global::ProtoBuf.ProtoReader.NoteObject(next3, source);
            instance = next3;
        }
        return instance;
    }
    /// <summary>
    /// Serialises the quest-finished reply. Field 1 is always written, field 2 only when nonzero,
    /// and field 3 as a nested quest message.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBuildingQuestFinished_0x48B instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuildingQuestFinished_0x48B))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingQuestFinished_0x48B), instance.GetType());
        }
        uint val = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.id;
        if (val2 != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }
        // The quest is optional. When it is null, nothing is written for field 3, and a reader
        // keeps whatever quest it already had.
        if (instance.quest != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(instance.quest, dest);
            Write(instance.quest, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the quest-finished reply, merging the nested quest instead of always building a new
    /// one.
    /// </summary>
    private static global::game.net.data.StoC.SCBuildingQuestFinished_0x48B Read(global::game.net.data.StoC.SCBuildingQuestFinished_0x48B instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingQuestFinished_0x48B next = new global::game.net.data.StoC.SCBuildingQuestFinished_0x48B();
                        global::ProtoBuf.ProtoReader.NoteObject(next, source);
                        instance = next;
                    }
                    instance.result = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingQuestFinished_0x48B next2 = new global::game.net.data.StoC.SCBuildingQuestFinished_0x48B();
                        global::ProtoBuf.ProtoReader.NoteObject(next2, source);
                        instance = next2;
                    }
                    instance.id = source.ReadUInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingQuestFinished_0x48B next3 = new global::game.net.data.StoC.SCBuildingQuestFinished_0x48B();
                        global::ProtoBuf.ProtoReader.NoteObject(next3, source);
                        instance = next3;
                    }
                    // The current quest is passed to the nested Read, so a second field 3 in the
                    // stream merges into the first rather than replacing it. The result is stored
                    // only when it is non-null.
                    global::game.net.data.StoC.SCBuildingQuestFinished_0x48B target = instance;
                    global::game.net.data.StoC.db_character_building_quest quest = instance.quest;
                    // The sub-item token limits the nested Read to the quest's own length. Without
                    // it, the nested loop would go on reading the outer message's fields.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::game.net.data.StoC.db_character_building_quest readQuest = Read(quest, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readQuest != null)
                    {
                        target.quest = readQuest;
                    }
                    continue;
                }
            }
            if (instance == null)
            {
                global::game.net.data.StoC.SCBuildingQuestFinished_0x48B next4 = new global::game.net.data.StoC.SCBuildingQuestFinished_0x48B();
                global::ProtoBuf.ProtoReader.NoteObject(next4, source);
                instance = next4;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::game.net.data.StoC.SCBuildingQuestFinished_0x48B next5 = new global::game.net.data.StoC.SCBuildingQuestFinished_0x48B();
            global::ProtoBuf.ProtoReader.NoteObject(next5, source);
            instance = next5;
        }
        return instance;
    }
    /// <summary>
    /// Writes the monster refresh. next_monster_time is written even when zero, then the cleared
    /// ids are written unpacked, then each monster as a length-prefixed field 3 entry.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C), instance.GetType());
        }
        uint val = instance.next_monster_time;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        // Null lists are skipped, so a message with no cleared ids and no monsters holds only
        // field 1 and any extension data.
        if (instance.idmonster_clear != null)
        {
            global::System.Collections.Generic.List<uint> idmonster_clear = instance.idmonster_clear;
            foreach (uint current in idmonster_clear)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(current, dest);
            }
        }
        if (instance.monsters != null)
        {
            global::System.Collections.Generic.List<global::game.net.data.StoC.BuildingMonster> monsters = instance.monsters;
            foreach (global::game.net.data.StoC.BuildingMonster current2 in monsters)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(current2, dest);
                Write(current2, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the monster refresh. Field 2 is handled in packed or unpacked form, and field 3 as
    /// repeated nested monster messages.
    /// </summary>
    private static global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C Read(global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C next = new global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C();
                        global::ProtoBuf.ProtoReader.NoteObject(next, source);
                        instance = next;
                    }
                    instance.next_monster_time = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C next2 = new global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C();
                        global::ProtoBuf.ProtoReader.NoteObject(next2, source);
                        instance = next2;
                    }
                    global::System.Collections.Generic.List<uint> list = instance.idmonster_clear;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<uint>();
                    }
                    // Same packed-or-unpacked choice as the other repeated id fields: String means
                    // one length-delimited block of varints.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            list.Add(source.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C next2 = new global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C();
                        global::ProtoBuf.ProtoReader.NoteObject(next2, source);
                        instance = next2;
                    }
                    global::System.Collections.Generic.List<global::game.net.data.StoC.BuildingMonster> monsterList = instance.monsters;
                    if (monsterList == null)
                    {
                        monsterList = new global::System.Collections.Generic.List<global::game.net.data.StoC.BuildingMonster>();
                    }
                    // Each monster is read into a new object inside its own sub-item.
                    // TryReadFieldHeader keeps going while the next header is also field 3.
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        global::game.net.data.StoC.BuildingMonster monster = Read((global::game.net.data.StoC.BuildingMonster)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        monsterList.Add(monster);
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                    continue;
                }
            }
            if (instance == null)
            {
                global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C next3 = new global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C();
                global::ProtoBuf.ProtoReader.NoteObject(next3, source);
                instance = next3;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C next4 = new global::game.net.data.StoC.SCBuildingMonsterRefresh_0x48C();
            global::ProtoBuf.ProtoReader.NoteObject(next4, source);
            instance = next4;
        }
        return instance;
    }
    /// <summary>
    /// Serialises the monster battle result. Fields 1 and 2 are always written, even when zero. The
    /// remaining scalars are left out at their defaults: iswin only when true, idkiller,
    /// next_monster_time and cooldown only when nonzero, and killer_name only when neither null nor
    /// empty.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCBuildingMonsterBattle_0x48D instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.SCBuildingMonsterBattle_0x48D))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingMonsterBattle_0x48D), instance.GetType());
        }
        uint val = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        bool val3 = instance.iswin;
        if (val3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val3, dest);
        }
        // The report bytes are written as one length-delimited field whenever the array is not
        // null. An empty array therefore still produces a header and a zero length, unlike
        // killer_name below, where an empty string writes nothing.
        byte[] report = instance.report;
        if (report != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteBytes(report, dest);
        }
        // idkiller is the one 64-bit field here and is written as a varint, so large values take
        // more bytes than small ones.
        ulong val4 = instance.idkiller;
        if (val4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(val4, dest);
        }
        // Comparing against the empty string omits a blank name, so a reader sees the default in
        // that case.
        string killer_name = instance.killer_name;
        if (killer_name != null && !(killer_name == ""))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(killer_name, dest);
        }
        uint val5 = instance.next_monster_time;
        if (val5 != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val5, dest);
        }
        uint val6 = instance.cooldown;
        if (val6 != 0u)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val6, dest);
        }
        // bonuses is a single optional nested message. It is written only when set, with its
        // length prefix added by the StartSubItem and EndSubItem pair.
        if (instance.bonuses != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(instance.bonuses, dest);
            Write(instance.bonuses, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Kept unknown fields go last, after field 9, so they are written back after all the known
        // fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
