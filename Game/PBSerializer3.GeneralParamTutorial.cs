/*
 * Converts a family of server-to-client protobuf messages to and from the wire format for the
 * PBSerializer3 type model, using overloaded Write and Read methods per message type. Each Write
 * first checks the exact runtime type. It then emits the known fields in ascending field number,
 * with 32- and 64-bit integers as zigzag varints, and finishes by re-appending any stored
 * extension data. Each Read loops over field headers until ReadFieldHeader returns 0, creates the
 * instance lazily, and keeps unknown fields as extension data so a later Write can emit them
 * again. Nested messages recurse through the overloads: SCGeneralParam_0x10c holds
 * SCGeneralParamOneGen_0x10b entries, which hold SCGeneralParamOneParam entries. Each nested
 * message is bracketed by paired StartSubItem and EndSubItem calls on the shared reader or writer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;
public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Builds or fills an SCGeneralParamOneParam from the current message. A non-null instance is
    /// updated in place; a null one is created at the first field header, or after the loop if no
    /// field arrives, so the result is never null.
    /// </summary>
    private static SCGeneralParamOneParam Read(SCGeneralParamOneParam instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the message or sub-item, which ends the loop. A
        // field number seen twice overwrites the earlier value, so the last occurrence wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new SCGeneralParamOneParam();
                    // The freshly created object is registered with the reader before any field
                    // value is stored into it.
                    ProtoReader.NoteObject(instance, source);
                }
                SCGeneralParamOneParam instanceCopy = instance;
                // The hint marks the varint as zigzag-encoded, matching the SignedVariant the
                // writers use, so ReadInt32 decodes it: wire values 0, 1, 2, 3 become 0, -1, 1,
                // -2.
                source.Hint(WireType.SignedVariant);
                instanceCopy.id = source.ReadInt32();
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new SCGeneralParamOneParam();
                    ProtoReader.NoteObject(instance, source);
                }
                // Field 2 is read as a single-precision float with no wire-type hint.
                instance.value = source.ReadSingle();
                continue;
            }
            }
            // Reached only for field numbers with no case above, since every case ends with
            // continue. The unknown field is stored as extension data rather than dropped, so
            // writing this object again re-emits it.
            if (instance == null)
            {
                instance = new SCGeneralParamOneParam();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // A message with no fields at all still yields a default instance rather than null.
        if (instance == null)
        {
            instance = new SCGeneralParamOneParam();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes SCGeneralParamOneGen_0x10b as field 1 (zigzag int id), followed by one
    /// length-prefixed field-2 sub-message per list element.
    /// </summary>
    private static void Write(SCGeneralParamOneGen_0x10b instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a subclass throws here instead of being
        // written with this layout and losing its extra members.
        if(instance.GetType() != typeof(SCGeneralParamOneGen_0x10b)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCGeneralParamOneGen_0x10b), instance.GetType());
        }
        // id is written even when zero; zero zigzag-encodes to a single 0 byte after the header.
        int num = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<SCGeneralParamOneParam> list = instance.param;
        // A null list writes nothing for field 2, which a reader cannot tell apart from an empty
        // list.
        if (list != null)
        {
            // The struct enumerator is disposed in finally. Changing the list while this loop runs
            // makes MoveNext throw.
            List<SCGeneralParamOneParam>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    SCGeneralParamOneParam current = enumerator.Current;
                    // Each element gets its own header with the length-delimited wire type,
                    // because repeated messages are written one per header, not packed.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem opens a length-prefixed nested message. Its token must go to
                    // the matching EndSubItem after the nested Write, so the two calls stay paired
                    // around exactly one element.
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Emits any unknown fields stored on the instance by an earlier Read, after all known
        // fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an SCGeneralParamOneGen_0x10b, recursing into the SCGeneralParamOneParam reader once
    /// for each field-2 sub-message.
    /// </summary>
    private static SCGeneralParamOneGen_0x10b Read(SCGeneralParamOneGen_0x10b instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new SCGeneralParamOneGen_0x10b();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGeneralParamOneGen_0x10b instanceCopy = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy.id = source.ReadInt32();
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new SCGeneralParamOneGen_0x10b();
                    ProtoReader.NoteObject(instance, source);
                }
                // Takes the instance's current param list, or a new local list when that is null.
                List<SCGeneralParamOneParam> list = instance.param;
                if (list == null)
                {
                    list = new List<SCGeneralParamOneParam>();
                }
                // Keeps the field number so the inner loop can consume further consecutive field-2
                // headers without going back through the outer switch.
                int fieldNumber2 = source.FieldNumber;
                // The do-while reads one element for the header already consumed.
                // TryReadFieldHeader then advances only if the next header is also field 2. For
                // headers 2, 2, 1 it reads two elements and leaves field 1 to the outer loop.
                do
                {
                    List<SCGeneralParamOneParam> instanceCopy2 = list;
                    // Opens the length-prefixed sub-message. The nested Read stops at its end
                    // because ReadFieldHeader returns 0 there, and EndSubItem returns the reader
                    // to the outer message.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read create a new element every time, so list
                    // entries never share an object.
                    SCGeneralParamOneParam item = PBSerializer3.Read((SCGeneralParamOneParam)null, source);
                    ProtoReader.EndSubItem(token, source);
                    instanceCopy2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber2));
                continue;
            }
            }
            if (instance == null)
            {
                instance = new SCGeneralParamOneGen_0x10b();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SCGeneralParamOneGen_0x10b();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(SCGeneralParam_0x10c instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(SCGeneralParam_0x10c)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCGeneralParam_0x10c), instance.GetType());
        }
        // The @ prefix lets the C# keyword params be used as a field name. A null list produces a
        // message holding only extension data.
        List<SCGeneralParamOneGen_0x10b> list = instance.@params;
        if (list != null)
        {
            List<SCGeneralParamOneGen_0x10b>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    SCGeneralParamOneGen_0x10b current = enumerator.Current;
                    // Same unpacked, length-delimited layout as the nested list writer, but under
                    // field 1.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads SCGeneralParam_0x10c. Field 1 is the only known field, so an if/else takes the place
    /// of a switch.
    /// </summary>
    private static SCGeneralParam_0x10c Read(SCGeneralParam_0x10c instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    instance = new SCGeneralParam_0x10c();
                    ProtoReader.NoteObject(instance, source);
                }
                List<SCGeneralParamOneGen_0x10b> list = instance.@params;
                if (list == null)
                {
                    list = new List<SCGeneralParamOneGen_0x10b>();
                }
                // Consecutive field-1 headers are gathered in one pass. The first different header
                // ends the inner loop and is handled by the outer while.
                int fieldNumber2 = source.FieldNumber;
                do
                {
                    List<SCGeneralParamOneGen_0x10b> instanceCopy = list;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each entry is read by the SCGeneralParamOneGen_0x10b reader, which reads its
                    // own nested parameters in turn, giving two levels of recursion.
                    SCGeneralParamOneGen_0x10b item = PBSerializer3.Read((SCGeneralParamOneGen_0x10b)null, source);
                    ProtoReader.EndSubItem(token, source);
                    instanceCopy.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber2));
            }
            else
            {
                if (instance == null)
                {
                    instance = new SCGeneralParam_0x10c();
                    ProtoReader.NoteObject(instance, source);
                }
                // Any field other than 1 is kept as extension data for a later Write.
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            instance = new SCGeneralParam_0x10c();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the tutorials list as repeated field 1: one zigzag varint per entry, each with its
    /// own header (unpacked).
    /// </summary>
    private static void Write(SCTutorial_0x10f instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(SCTutorial_0x10f)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCTutorial_0x10f), instance.GetType());
        }
        List<int> list = instance.tutorials;
        if (list != null)
        {
            List<int>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // For a list [3, -1] this emits bytes 08 06 08 01, since the header for field
                    // 1 with varint type is 08 and zigzag maps 3 to 6 and -1 to 1.
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
                    ProtoWriter.WriteInt32(current, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads tutorials in either repeated layout: separate unpacked varints, as the writer emits,
    /// or one packed length-delimited block.
    /// </summary>
    private static SCTutorial_0x10f Read(SCTutorial_0x10f instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    instance = new SCTutorial_0x10f();
                    ProtoReader.NoteObject(instance, source);
                }
                List<int> list = instance.tutorials;
                if (list == null)
                {
                    list = new List<int>();
                }
                // A length-delimited wire type on an integer field signals the packed form. Any
                // other wire type is read as unpacked values.
                if (source.WireType != WireType.String)
                {
                    // Unpacked form: keeps adding values while the following headers are also
                    // field 1, so headers 1, 1, 1 yield three entries in one pass.
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        List<int> instanceCopy = list;
                        source.Hint(WireType.SignedVariant);
                        instanceCopy.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                }
                else
                {
                    // Packed form: HasSubValue stays true until the block's length is used up.
                    // After the header, bytes 02 06 01 give a two-byte block that adds 3 and -1.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.SignedVariant, source))
                    {
                        List<int> instanceCopy = list;
                        source.Hint(WireType.SignedVariant);
                        instanceCopy.Add(source.ReadInt32());
                    }
                    // Closes the packed block and returns the reader to the outer message,
                    // whatever number of values it held, zero included.
                    ProtoReader.EndSubItem(token, source);
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new SCTutorial_0x10f();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            instance = new SCTutorial_0x10f();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes SCTutorialAdd_0x110 as a single zigzag int id in field 1, present even when zero.
    /// </summary>
    private static void Write(SCTutorialAdd_0x110 instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(SCTutorialAdd_0x110)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCTutorialAdd_0x110), instance.GetType());
        }
        int num = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads SCTutorialAdd_0x110. If field 1 appears more than once, the last id read is kept.
    /// </summary>
    private static SCTutorialAdd_0x110 Read(SCTutorialAdd_0x110 instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    instance = new SCTutorialAdd_0x110();
                    ProtoReader.NoteObject(instance, source);
                }
                SCTutorialAdd_0x110 instanceCopy = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy.id = source.ReadInt32();
            }
            else
            {
                if (instance == null)
                {
                    instance = new SCTutorialAdd_0x110();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            instance = new SCTutorialAdd_0x110();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes SCTutrialFinish_0x111: field 1 as a plain varint boolean, field 2 as a zigzag int id.
    /// </summary>
    private static void Write(SCTutrialFinish_0x111 instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(SCTutrialFinish_0x111)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCTutrialFinish_0x111), instance.GetType());
        }
        bool state = instance.state;
        // Booleans use the plain Variant wire type, not zigzag, so true is the byte 01 after the
        // header and false is 00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(state, dest);
        int num = instance.id;
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads SCTutrialFinish_0x111. ReadBoolean takes the varint without a hint because booleans
    /// are written unsigned.
    /// </summary>
    private static SCTutrialFinish_0x111 Read(SCTutrialFinish_0x111 instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new SCTutrialFinish_0x111();
                    ProtoReader.NoteObject(instance, source);
                }
                SCTutrialFinish_0x111 instanceCopy = instance;
                instanceCopy.state = source.ReadBoolean();
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new SCTutrialFinish_0x111();
                    ProtoReader.NoteObject(instance, source);
                }
                SCTutrialFinish_0x111 instanceCopy2 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy2.id = source.ReadInt32();
                continue;
            }
            }
            if (instance == null)
            {
                instance = new SCTutrialFinish_0x111();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SCTutrialFinish_0x111();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes SCActivityVipFinish with the same layout as SCTutrialFinish_0x111, plus cost as a
    /// zigzag int in field 3.
    /// </summary>
    private static void Write(SCActivityVipFinish instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(SCActivityVipFinish)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCActivityVipFinish), instance.GetType());
        }
        bool state = instance.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(state, dest);
        int num = instance.id;
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int cost = instance.cost;
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(cost, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads SCActivityVipFinish. state, id and cost are each optional on the wire; any that are
    /// absent keep the instance's prior value.
    /// </summary>
    private static SCActivityVipFinish Read(SCActivityVipFinish instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new SCActivityVipFinish();
                    ProtoReader.NoteObject(instance, source);
                }
                SCActivityVipFinish instanceCopy = instance;
                instanceCopy.state = source.ReadBoolean();
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new SCActivityVipFinish();
                    ProtoReader.NoteObject(instance, source);
                }
                SCActivityVipFinish instanceCopy2 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy2.id = source.ReadInt32();
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    instance = new SCActivityVipFinish();
                    ProtoReader.NoteObject(instance, source);
                }
                SCActivityVipFinish instanceCopy3 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy3.cost = source.ReadInt32();
                continue;
            }
            }
            if (instance == null)
            {
                instance = new SCActivityVipFinish();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SCActivityVipFinish();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes SCGuildMember's thirteen fields in ascending field order. The two strings, nickname
    /// and desc, are omitted when null; every integer and the boolean are always written.
    /// </summary>
    private static void Write(SCGuildMember instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(SCGuildMember)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCGuildMember), instance.GetType());
        }
        // id is 64-bit and written with WriteInt64 under zigzag, so values beyond int range keep
        // their value; the reader pairs it with ReadInt64.
        long num = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt64(num, dest);
        string nickname = instance.nickname;
        // A null nickname writes no field 2, while an empty string still writes a header with a
        // zero length.
        if (nickname != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(nickname, dest);
        }
        int level = instance.level;
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(level, dest);
        int icon = instance.icon;
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(icon, dest);
        int last_login = instance.last_login;
        ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(last_login, dest);
        int gclass = instance.gclass;
        ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(gclass, dest);
        int refresh_time = instance.refresh_time;
        ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(refresh_time, dest);
        int contribution = instance.contribution;
        ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(contribution, dest);
        string desc = instance.desc;
        // desc follows the same rule as nickname: absent when null, written with a zero length
        // when empty.
        if (desc != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(desc, dest);
        }
        int total_contribution = instance.total_contribution;
        ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(total_contribution, dest);
        int lottery_count = instance.lottery_count;
        ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(lottery_count, dest);
        int lottery_refresh = instance.lottery_refresh;
        ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(lottery_refresh, dest);
        // sex is a boolean and, like the other booleans, uses the plain Variant wire type.
        bool sex = instance.sex;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(sex, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads SCGuildMember field by field. Any field absent from the input keeps what the passed-in
    /// instance held, or what the constructor set for a new instance.
    /// </summary>
    private static SCGuildMember Read(SCGuildMember instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy = instance;
                source.Hint(WireType.SignedVariant);
                // ReadInt64 with the zigzag hint mirrors WriteInt64 on the write side.
                instanceCopy.id = source.ReadInt64();
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy2 = instance;
                // nickname is assigned only when the value read is not null; otherwise it keeps
                // its existing value. Both branches continue to the next header.
                string value = source.ReadString();
                if (value != null)
                {
                    instanceCopy2.nickname = value;
                    continue;
                }
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy3 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy3.level = source.ReadInt32();
                continue;
            }
            case 4:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy4 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy4.icon = source.ReadInt32();
                continue;
            }
            case 5:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy5 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy5.last_login = source.ReadInt32();
                continue;
            }
            case 6:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy6 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy6.gclass = source.ReadInt32();
                continue;
            }
            case 7:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy7 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy7.refresh_time = source.ReadInt32();
                continue;
            }
            case 8:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy8 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy8.contribution = source.ReadInt32();
                continue;
            }
            case 9:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy9 = instance;
                // desc uses the same null check as nickname, so a null read leaves the earlier
                // desc in place.
                string value2 = source.ReadString();
                if (value2 != null)
                {
                    instanceCopy9.desc = value2;
                    continue;
                }
                continue;
            }
            case 10:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy10 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy10.total_contribution = source.ReadInt32();
                continue;
            }
            case 11:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy11 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy11.lottery_count = source.ReadInt32();
                continue;
            }
            case 12:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                SCGuildMember instanceCopy12 = instance;
                source.Hint(WireType.SignedVariant);
                instanceCopy12.lottery_refresh = source.ReadInt32();
                continue;
            }
            case 13:
            {
                if (instance == null)
                {
                    instance = new SCGuildMember();
                    ProtoReader.NoteObject(instance, source);
                }
                // Assigns to instance directly instead of through a local copy; the effect is the
                // same as in the other cases.
                instance.sex = source.ReadBoolean();
                continue;
            }
            }
            if (instance == null)
            {
                instance = new SCGuildMember();
                ProtoReader.NoteObject(instance, source);
            }
            // Fields numbered above 13, or any other unmatched number, are kept as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SCGuildMember();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes SCGuildRequest: a zigzag long id, optional nickname and desc strings skipped when
    /// null, and zigzag ints level, vip_level, icon and apply_time, in field order 1 to 7.
    /// </summary>
    private static void Write(SCGuildRequest instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(SCGuildRequest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SCGuildRequest), instance.GetType());
        }
        // As with SCGuildMember, id is a 64-bit zigzag varint, so large identifiers are not
        // truncated to 32 bits.
        long num = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt64(num, dest);
        string nickname = instance.nickname;
        if (nickname != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(nickname, dest);
        }
        int level = instance.level;
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(level, dest);
        int vip_level = instance.vip_level;
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(vip_level, dest);
        int icon = instance.icon;
        ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(icon, dest);
        string desc = instance.desc;
        if (desc != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(desc, dest);
        }
        int apply_time = instance.apply_time;
        ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(apply_time, dest);
        // Unknown fields stored on the request are appended after field 7, keeping them in the
        // output.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
