/*
 * Encodes and decodes protobuf messages from the imported message namespace for this TypeModel,
 * with one static Write and one static Read per message type. Each Write shown first rejects any
 * runtime subclass, then writes the known fields in ascending field-number order, then appends any
 * extension data stored on the instance. Each Read loops over field headers until the reader
 * reports the end of the message. It creates the instance on demand and registers it with
 * NoteObject, decodes the fields it knows, and keeps every other field as extension data. A Read
 * always returns a non-null object, even when the input holds no fields at all.
 */
using game.net.data.CtoS;

public sealed partial class PBSerializer2 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Has no field cases, so every field that arrives is treated as unknown and stored as
    /// extension data. The message round-trips its contents without this code reading any of them.
    /// </summary>
    private static CSConvoyBuyRob_0x372 Read(CSConvoyBuyRob_0x372 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-message, so the loop stops
        // there; a positive value is the field number of the next field.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The caller may pass null to ask for a fresh object. It is created only when the
            // first field shows up, and NoteObject registers it with the reader so reference
            // tracking can resolve it.
            if (instance is null)
            {
                var obj = new CSConvoyBuyRob_0x372();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            // Consumes the field's value and keeps its raw bytes on the instance, so a later Write
            // can emit it again through ProtoWriter.AppendExtensionData. Skipping this call would
            // leave the reader stuck on an unread value.
            source.AppendExtensionData(instance);
        }

        // Reached with null when the input is empty (zero bytes) and no instance was supplied; the
        // caller still gets a new default object rather than null.
        if (instance is null)
        {
            var obj = new CSConvoyBuyRob_0x372();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Writes no fields of its own; the output is only whatever extension data a previous Read
    /// stored on the instance.
    /// </summary>
    private static void Write(CSConvoyRefreshNPC_0x373 instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact type comparison: a subclass could carry members this method never writes, so it
        // throws instead of silently dropping them.
        if (instance.GetType() != typeof(CSConvoyRefreshNPC_0x373))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSConvoyRefreshNPC_0x373), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Same shape as the Read above: no field cases, so every incoming field goes to extension
    /// data, and an empty input still yields a new object.
    /// </summary>
    private static CSConvoyRefreshNPC_0x373 Read(CSConvoyRefreshNPC_0x373 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (instance is null)
            {
                var obj = new CSConvoyRefreshNPC_0x373();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSConvoyRefreshNPC_0x373();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Like the Write for the 0x373 message, it emits only stored extension data after the
    /// exact-type check.
    /// </summary>
    private static void Write(CSConvoyBuyTopNPC_0x374 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSConvoyBuyTopNPC_0x374))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSConvoyBuyTopNPC_0x374), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field in the stream is kept as extension data, and the instance is created and noted
    /// on the first header.
    /// </summary>
    private static CSConvoyBuyTopNPC_0x374 Read(CSConvoyBuyTopNPC_0x374 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (instance is null)
            {
                var obj = new CSConvoyBuyTopNPC_0x374();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSConvoyBuyTopNPC_0x374();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// A null list writes nothing, and so does an empty one. Otherwise each element gets its own
    /// field-1 varint header (unpacked form). Example: {5, 300} encodes as 08 05 08 AC 02, where
    /// 0x08 is field 1 with wire type 0 and 300 needs two varint bytes.
    /// </summary>
    private static void Write(CSConvoyDelReport_0x375 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSConvoyDelReport_0x375))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSConvoyDelReport_0x375), instance.GetType());
        if (instance.idlist != null)
        {
            var list = instance.idlist;
            // Elements are written in list order; duplicates are written as they stand.
            foreach (ulong elem in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(elem, dest);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes field 1 as a repeated unsigned 64-bit value. It accepts both the unpacked form (one
    /// header per element) and the packed form (one length-delimited block). Any other field number
    /// goes to extension data.
    /// </summary>
    private static CSConvoyDelReport_0x375 Read(CSConvoyDelReport_0x375 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Field 1 may be the first field seen, so the instance is created here too
                    // before its list is read.
                    if (instance is null)
                    {
                        var obj = new CSConvoyDelReport_0x375();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // When the member holds no list yet, a new empty List<ulong> is used to
                    // collect the values.
                    var list = instance.idlist;
                    if (list is null)
                        list = new global::System.Collections.Generic.List<ulong>();
                    // Any wire type other than String (length-delimited) means unpacked varints. A
                    // String wire type means the sender packed all the values into one block.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // Set to the current field number (1 here), so TryReadFieldHeader only
                        // accepts a following header for that same field.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            // The do-while reads the value whose header was already consumed.
                            // TryReadFieldHeader then consumes the next header only if it is field
                            // 1 again, so a run of adjacent repeats is read in one pass. A
                            // different field is left for the outer loop.
                            list.Add(source.ReadUInt64());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // StartSubItem limits reading to the block's declared length. HasSubValue
                        // stays true while bytes remain, and EndSubItem restores the outer
                        // position. Example: 0A 03 05 AC 02 yields 5 and 300.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            list.Add(source.ReadUInt64());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    // Skips the extension-data path below, because this field's bytes have already
                    // been consumed.
                    continue;
            }

            // Any field number other than 1 arrives here and is kept as raw extension data.
            if (instance is null)
            {
                var obj = new CSConvoyDelReport_0x375();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        // Empty input with a null argument still produces a new instance, whose list member is
        // left as it was constructed.
        if (instance is null)
        {
            var obj = new CSConvoyDelReport_0x375();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Writes only the stored extension data after the exact-type check.
    /// </summary>
    private static void Write(CSZhaoyunQuest_0x376 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSZhaoyunQuest_0x376))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSZhaoyunQuest_0x376), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// No known fields: every field is stored as extension data, and an empty input returns a fresh
    /// instance.
    /// </summary>
    private static CSZhaoyunQuest_0x376 Read(CSZhaoyunQuest_0x376 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (instance is null)
            {
                var obj = new CSZhaoyunQuest_0x376();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSZhaoyunQuest_0x376();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Same as the preceding Write: exact-type check, then stored extension data only.
    /// </summary>
    private static void Write(CSZhaoyunQuestGold_0x377 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSZhaoyunQuestGold_0x377))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSZhaoyunQuestGold_0x377), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// All fields are retained as extension data. The instance is created lazily on the first
    /// header or at the end if none arrived.
    /// </summary>
    private static CSZhaoyunQuestGold_0x377 Read(CSZhaoyunQuestGold_0x377 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (instance is null)
            {
                var obj = new CSZhaoyunQuestGold_0x377();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSZhaoyunQuestGold_0x377();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Field 1 is written every time, even when its value is 0, so a zero autotype still costs two
    /// bytes (08 00) rather than being omitted.
    /// </summary>
    private static void Write(CSConvoySetAuto_0x378 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSConvoySetAuto_0x378))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSConvoySetAuto_0x378), instance.GetType());
        uint autotype = instance.autotype;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(autotype, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes field 1 as a uint32 into autotype; everything else goes to extension data.
    /// </summary>
    private static CSConvoySetAuto_0x378 Read(CSConvoySetAuto_0x378 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance is null)
                    {
                        var obj = new CSConvoySetAuto_0x378();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // If field 1 appears more than once, each read overwrites the last, so the
                    // final occurrence wins.
                    instance.autotype = source.ReadUInt32();
                    continue;
            }

            // Fields other than 1 reach this path; the instance is created first because the
            // message may contain only unknown fields.
            if (instance is null)
            {
                var obj = new CSConvoySetAuto_0x378();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSConvoySetAuto_0x378();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Always writes id as field 1 varint, including 0. Example: id 300 gives 08 AC 02.
    /// </summary>
    private static void Write(CSNationFameLotteryStart_0x379 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSNationFameLotteryStart_0x379))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSNationFameLotteryStart_0x379), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into id, keeps all other fields as extension data, and returns a new instance
    /// on empty input.
    /// </summary>
    private static CSNationFameLotteryStart_0x379 Read(CSNationFameLotteryStart_0x379 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance is null)
                    {
                        var obj = new CSNationFameLotteryStart_0x379();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // A repeated field 1 overwrites id; only the last value is kept.
                    instance.id = source.ReadUInt32();
                    continue;
            }

            if (instance is null)
            {
                var obj = new CSNationFameLotteryStart_0x379();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSNationFameLotteryStart_0x379();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Writes removecards the same way the 0x375 Write writes its list, but as uint32 varints. A
    /// null or empty list emits no field 1 at all.
    /// </summary>
    private static void Write(CSNationFameLotteryDraw_0x37A instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSNationFameLotteryDraw_0x37A))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSNationFameLotteryDraw_0x37A), instance.GetType());
        if (instance.removecards != null)
        {
            var list = instance.removecards;
            foreach (uint elem in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(elem, dest);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes field 1 as repeated uint32 in either packed or unpacked form, like the 0x375 Read
    /// with 32-bit values.
    /// </summary>
    private static CSNationFameLotteryDraw_0x37A Read(CSNationFameLotteryDraw_0x37A instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance is null)
                    {
                        var obj = new CSNationFameLotteryDraw_0x37A();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // A null member is replaced by a new empty List<uint> to collect the values.
                    var list = instance.removecards;
                    if (list is null)
                        list = new global::System.Collections.Generic.List<uint>();
                    // An unpacked run reads values while the next header is still field 1. A
                    // String wire type instead signals a single packed block.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // A packed block is read until its declared length is used up. Example: 0A
                        // 02 01 02 yields 1 and 2.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            list.Add(source.ReadUInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    // Returns to the outer loop so the consumed field is not also stored as
                    // extension data.
                    continue;
            }

            if (instance is null)
            {
                var obj = new CSNationFameLotteryDraw_0x37A();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSNationFameLotteryDraw_0x37A();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Field 1 carries id and is always written, even when zero, then any stored extension data
    /// follows.
    /// </summary>
    private static void Write(CSPuzzleDraw_0x37B instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSPuzzleDraw_0x37B))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSPuzzleDraw_0x37B), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Only field 1 is recognised. Unknown fields survive as extension data, and an empty stream
    /// still returns an object with default values.
    /// </summary>
    private static CSPuzzleDraw_0x37B Read(CSPuzzleDraw_0x37B instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance is null)
                    {
                        var obj = new CSPuzzleDraw_0x37B();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Later occurrences of field 1 replace earlier ones.
                    instance.id = source.ReadUInt32();
                    continue;
            }

            if (instance is null)
            {
                var obj = new CSPuzzleDraw_0x37B();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSPuzzleDraw_0x37B();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Writes id as field 1 varint unconditionally, followed by stored extension data.
    /// </summary>
    private static void Write(CSHeroTokenBuy_0x37C instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSHeroTokenBuy_0x37C))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSHeroTokenBuy_0x37C), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into id and stores all other fields as extension data; a null instance is
    /// created on the first header.
    /// </summary>
    private static CSHeroTokenBuy_0x37C Read(CSHeroTokenBuy_0x37C instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance is null)
                    {
                        var obj = new CSHeroTokenBuy_0x37C();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.id = source.ReadUInt32();
                    continue;
            }

            if (instance is null)
            {
                var obj = new CSHeroTokenBuy_0x37C();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSHeroTokenBuy_0x37C();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Same layout as the other single-id messages: field 1 varint, always present, then extension
    /// data.
    /// </summary>
    private static void Write(CSPuzzleDrawGold_0x37D instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSPuzzleDrawGold_0x37D))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSPuzzleDrawGold_0x37D), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills id, the last occurrence wins, and unknown fields are kept for
    /// re-serialization.
    /// </summary>
    private static CSPuzzleDrawGold_0x37D Read(CSPuzzleDrawGold_0x37D instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance is null)
                    {
                        var obj = new CSPuzzleDrawGold_0x37D();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.id = source.ReadUInt32();
                    continue;
            }

            if (instance is null)
            {
                var obj = new CSPuzzleDrawGold_0x37D();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSPuzzleDrawGold_0x37D();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Emits field 1 with id regardless of its value, then appends extension data.
    /// </summary>
    private static void Write(CSPuzzleGet_0x37E instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSPuzzleGet_0x37E))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSPuzzleGet_0x37E), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes field 1 into id; any other field is preserved as extension data, and empty input
    /// yields a default instance.
    /// </summary>
    private static CSPuzzleGet_0x37E Read(CSPuzzleGet_0x37E instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance is null)
                    {
                        var obj = new CSPuzzleGet_0x37E();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.id = source.ReadUInt32();
                    continue;
            }

            if (instance is null)
            {
                var obj = new CSPuzzleGet_0x37E();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSPuzzleGet_0x37E();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// Writes id as field 1 varint even when it is 0, then stored extension data.
    /// </summary>
    private static void Write(CSPuzzleDrawGoldAll_0x37F instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSPuzzleDrawGoldAll_0x37F))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSPuzzleDrawGoldAll_0x37F), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Recognises only field 1. A message with no fields still produces a new instance, registered
    /// with NoteObject.
    /// </summary>
    private static CSPuzzleDrawGoldAll_0x37F Read(CSPuzzleDrawGoldAll_0x37F instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance is null)
                    {
                        var obj = new CSPuzzleDrawGoldAll_0x37F();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.id = source.ReadUInt32();
                    continue;
            }

            if (instance is null)
            {
                var obj = new CSPuzzleDrawGoldAll_0x37F();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        if (instance is null)
        {
            var obj = new CSPuzzleDrawGoldAll_0x37F();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }

    /// <summary>
    /// All four fields are always written in order 1 to 4. Example: id 7 with lock1 true and the
    /// others false encodes as 08 07 10 01 18 00 20 00.
    /// </summary>
    private static void Write(CSEquipmentForge_0x380 instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(CSEquipmentForge_0x380))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSEquipmentForge_0x380), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);

        bool lock1 = instance.lock1;
        // Booleans use wire type Variant and are written as a single 0 or 1 byte after the header.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(lock1, dest);

        bool lock2 = instance.lock2;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(lock2, dest);

        bool lock3 = instance.lock3;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(lock3, dest);

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// The switch handles fields 1 to 4 independently, so they may arrive in any order and any may
    /// be missing; missing ones keep the instance's current values.
    /// </summary>
    private static CSEquipmentForge_0x380 Read(CSEquipmentForge_0x380 instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance is null)
                    {
                        var obj = new CSEquipmentForge_0x380();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.id = source.ReadUInt32();
                    continue;
                // Each case re-checks for null because any field, not only field 1, may be the
                // first one in the stream.
                case 2:
                    if (instance is null)
                    {
                        var obj = new CSEquipmentForge_0x380();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // ReadBoolean treats the varint as true when it is non-zero.
                    instance.lock1 = source.ReadBoolean();
                    continue;
                case 3:
                    if (instance is null)
                    {
                        var obj = new CSEquipmentForge_0x380();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.lock2 = source.ReadBoolean();
                    continue;
                case 4:
                    if (instance is null)
                    {
                        var obj = new CSEquipmentForge_0x380();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.lock3 = source.ReadBoolean();
                    // Like the other cases, a repeated field 2, 3 or 4 overwrites its value with
                    // the last occurrence.
                    continue;
            }

            // Field numbers outside 1 to 4 land here and are kept as extension data rather than
            // discarded.
            if (instance is null)
            {
                var obj = new CSEquipmentForge_0x380();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }

        // With no fields and a null argument, a new instance is created here, so the method never
        // returns null.
        if (instance is null)
        {
            var obj = new CSEquipmentForge_0x380();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }

        return instance;
    }
}
