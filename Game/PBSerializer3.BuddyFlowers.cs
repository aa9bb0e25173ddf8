/*
 * Encodes and decodes a group of server-to-client protobuf messages by hand, as static Write and
 * Read overloads on a TypeModel subclass that are chosen by message type. Write emits the known
 * fields in ascending field number with fixed wire types, then appends any extension data the
 * object holds. Read loops over field headers until the reader reports the end, creates the
 * message lazily on its first field and hands unknown field numbers to extension data. Repeated
 * message fields are written as one length-delimited entry per element, and read back through the
 * element type's own Read or Write overload between StartSubItem and EndSubItem. The Operate enums
 * share one wire mapping in both directions, and any value outside it throws.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using Serializer = ProtoBuf.Serializer;
using game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel
{

    /// <summary>
    /// Fills the given SCBuddyLoadContact_0x324, or a new one when null is passed, from the current
    /// message or sub-item. ReadFieldHeader returns 0 at the end of that scope, and that ends the
    /// loop.
    /// </summary>
    private static SCBuddyLoadContact_0x324 Read(SCBuddyLoadContact_0x324 instance, ProtoReader source)
    {
        // key2 carries the decoded enum from the inner switch to the assignment. If field 1
        // appears twice, the later value wins.
        SCBuddyLoadContact_0x324.Operate key2 = default(SCBuddyLoadContact_0x324.Operate);
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    {
                        // The object is created only when a field actually arrives. NoteObject
                        // registers it with the reader before any value is stored on it.
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadContact_0x324(), source);
                        SCBuddyLoadContact_0x324 _0 = instance;
                        int num = source.ReadInt32();
                        // The wire values are fixed: 0 reads as OK and 1 as Error, whatever
                        // numbers the enum members themselves have.
                        switch (num)
                        {
                            case 0:
                                key2 = SCBuddyLoadContact_0x324.Operate.OK;
                                break;
                            case 1:
                                key2 = SCBuddyLoadContact_0x324.Operate.Error;
                                break;
                            default:
                                // ThrowEnumException throws, so the assignment below is never
                                // reached with a bad value. Example: wire 1 stores Error, wire 2
                                // throws.
                                source.ThrowEnumException(typeof(SCBuddyLoadContact_0x324.Operate), num);
                                break;
                        }
                        _0.operate = key2;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadContact_0x324(), source);
                        // Starts from the list already on the instance, so entries read into an
                        // existing object are added after the ones it holds.
                        List<ContactParam> _buddys5 = instance.buddys;
                        if (_buddys5 == null)
                            _buddys5 = new List<ContactParam>();
                        // key3 keeps the current field number, 2, so the loop below can keep
                        // taking entries while the next header repeats it.
                        int key3 = source.FieldNumber;
                        // Trace for fields 2, 2, 2, 3: the outer loop reads the first header.
                        // TryReadFieldHeader then matches 2 twice and fails on 3 without consuming
                        // it, so the outer ReadFieldHeader picks up field 3 next.
                        do
                        {
                            List<ContactParam> _1 = _buddys5;
                            ProtoReader _2 = source;
                            // Each entry is length-delimited. StartSubItem confines the reader to
                            // that entry so the nested Read stops at its end, and EndSubItem must
                            // follow to restore the outer bounds, or later fields would be read
                            // out of place.
                            SubItemToken token = ProtoReader.StartSubItem(_2);
                            // Passing null makes the nested Read build a fresh ContactParam for
                            // every entry, so entries never share an object.
                            ContactParam _3 = Read((ContactParam)null, _2);
                            ProtoReader.EndSubItem(token, _2);
                            _1.Add(_3);
                        }
                        while (source.TryReadFieldHeader(key3));
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadContact_0x324(), source);
                        // Counters 3 to 6 are plain varints read straight into uint fields. A
                        // repeated field overwrites the earlier value.
                        instance.newfans = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadContact_0x324(), source);
                        instance.newevent = source.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadContact_0x324(), source);
                        instance.flowers = source.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadContact_0x324(), source);
                        instance.newflower = source.ReadUInt32();
                        continue;
                    }
            }
            // A field number that none of the cases handle falls out of the switch to here.
            // AppendExtensionData stores it on the instance instead of dropping it, so Write can
            // send it out again.
            if (instance == null)
                ProtoReader.NoteObject(instance = new SCBuddyLoadContact_0x324(), source);
            source.AppendExtensionData(instance);
        }
        // An empty message still produces an object, so this method never returns null.
        if (instance == null)
            ProtoReader.NoteObject(instance = new SCBuddyLoadContact_0x324(), source);
        return instance;
    }

    /// <summary>
    /// Serializes SCBuddyLoadBlack_0x325 field by field in ascending field order.
    /// </summary>
    private static void Write(SCBuddyLoadBlack_0x325 value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws here, before anything is
        // written.
        if (value.GetType() != typeof(SCBuddyLoadBlack_0x325))
            TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyLoadBlack_0x325), value.GetType());
        SCBuddyLoadBlack_0x325.Operate _0 = value.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // OK goes out as 0 and Error as 1, which matches the mapping the Read methods expect.
        // Any other value throws rather than sending a number the reader would reject.
        switch (_0)
        {
            case SCBuddyLoadBlack_0x325.Operate.OK:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case SCBuddyLoadBlack_0x325.Operate.Error:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, _0);
                break;
        }
        // A null list writes nothing for field 2. An empty list writes nothing as well, so the
        // reader cannot tell the two apart.
        List<BlackParam> _1 = value.buddys;
        if (_1 != null)
        {
            List<BlackParam> _2 = _1;
            using (List<BlackParam>.Enumerator E = _2.GetEnumerator())
            {
                while (E.MoveNext())
                {
                    // Every element gets its own field-2 header with the length-delimited wire
                    // type. Elements are not packed, which is the layout the do/while in Read
                    // consumes.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    BlackParam _3 = E.Current;
                    // StartSubItem and EndSubItem bracket the nested Write so that the element's
                    // byte length is recorded as its prefix.
                    SubItemToken _4 = ProtoWriter.StartSubItem(_3, dest);
                    Write(_3, dest);
                    ProtoWriter.EndSubItem(_4, dest);
                }
            }
        }
        // Fields 3 to 6 are written on every call, zeros included, so the output always carries
        // all four counters.
        uint _5 = value.newfans;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_5, dest);
        uint _6 = value.newevent;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_6, dest);
        uint _7 = value.flowers;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_7, dest);
        uint _8 = value.newflower;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_8, dest);
        // Extension data goes last, after all known fields, so unknown fields kept by Read travel
        // on unchanged.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Same loop as the contact-list Read, except that field 2 holds BlackParam entries decoded
    /// through their own Read overload.
    /// </summary>
    private static SCBuddyLoadBlack_0x325 Read(SCBuddyLoadBlack_0x325 instance, ProtoReader source)
    {
        SCBuddyLoadBlack_0x325.Operate key2 = default(SCBuddyLoadBlack_0x325.Operate);
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadBlack_0x325(), source);
                        SCBuddyLoadBlack_0x325 _0 = instance;
                        int num = source.ReadInt32();
                        // Same fixed mapping as the Write above: 0 becomes OK, 1 becomes Error,
                        // and anything else throws.
                        switch (num)
                        {
                            case 0:
                                key2 = SCBuddyLoadBlack_0x325.Operate.OK;
                                break;
                            case 1:
                                key2 = SCBuddyLoadBlack_0x325.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(SCBuddyLoadBlack_0x325.Operate), num);
                                break;
                        }
                        _0.operate = key2;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadBlack_0x325(), source);
                        // Existing entries stay, and new ones are added after them in wire order.
                        List<BlackParam> _buddys5 = instance.buddys;
                        if (_buddys5 == null)
                            _buddys5 = new List<BlackParam>();
                        int key3 = source.FieldNumber;
                        do
                        {
                            List<BlackParam> _1 = _buddys5;
                            ProtoReader _2 = source;
                            SubItemToken token = ProtoReader.StartSubItem(_2);
                            // Each BlackParam is read inside its own sub-item bounds, from a null
                            // start, so a new object is made per entry.
                            BlackParam _3 = Read((BlackParam)null, _2);
                            ProtoReader.EndSubItem(token, _2);
                            _1.Add(_3);
                        }
                        while (source.TryReadFieldHeader(key3));
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadBlack_0x325(), source);
                        instance.newfans = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadBlack_0x325(), source);
                        instance.newevent = source.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadBlack_0x325(), source);
                        instance.flowers = source.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadBlack_0x325(), source);
                        instance.newflower = source.ReadUInt32();
                        continue;
                    }
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new SCBuddyLoadBlack_0x325(), source);
            // Unknown fields are stored on the instance, so an unrecognized field number does not
            // stop the decode.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new SCBuddyLoadBlack_0x325(), source);
        return instance;
    }

    /// <summary>
    /// Serializes SCBuddyLoadEvent_0x326. It has the same layout as the blacklist message, except
    /// that field 2 carries EventParam entries taken from events.
    /// </summary>
    private static void Write(SCBuddyLoadEvent_0x326 value, ProtoWriter dest)
    {
        // Rejects subclasses before any bytes reach the writer.
        if (value.GetType() != typeof(SCBuddyLoadEvent_0x326))
            TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyLoadEvent_0x326), value.GetType());
        SCBuddyLoadEvent_0x326.Operate _0 = value.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The wire mapping must stay OK = 0 and Error = 1 to agree with Read below.
        switch (_0)
        {
            case SCBuddyLoadEvent_0x326.Operate.OK:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case SCBuddyLoadEvent_0x326.Operate.Error:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, _0);
                break;
        }
        // With a null events list, field 2 is left out entirely.
        List<EventParam> _1 = value.events;
        if (_1 != null)
        {
            List<EventParam> _2 = _1;
            using (List<EventParam>.Enumerator E = _2.GetEnumerator())
            {
                while (E.MoveNext())
                {
                    // One header per element, length-delimited, matching the repeated-header loop
                    // in Read.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    EventParam _3 = E.Current;
                    SubItemToken _4 = ProtoWriter.StartSubItem(_3, dest);
                    Write(_3, dest);
                    ProtoWriter.EndSubItem(_4, dest);
                }
            }
        }
        // Fields 3 to 6 are always written, even when they are zero.
        uint _5 = value.newfans;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_5, dest);
        uint _6 = value.newevent;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_6, dest);
        uint _7 = value.flowers;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_7, dest);
        uint _8 = value.newflower;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_8, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes SCBuddyLoadEvent_0x326. Field 2 collects EventParam entries, and fields 3 to 6 are
    /// uint counters.
    /// </summary>
    private static SCBuddyLoadEvent_0x326 Read(SCBuddyLoadEvent_0x326 instance, ProtoReader source)
    {
        SCBuddyLoadEvent_0x326.Operate key2 = default(SCBuddyLoadEvent_0x326.Operate);
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadEvent_0x326(), source);
                        SCBuddyLoadEvent_0x326 _0 = instance;
                        int num = source.ReadInt32();
                        // Wire 0 reads as OK and 1 as Error. Any other number throws through
                        // ThrowEnumException.
                        switch (num)
                        {
                            case 0:
                                key2 = SCBuddyLoadEvent_0x326.Operate.OK;
                                break;
                            case 1:
                                key2 = SCBuddyLoadEvent_0x326.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(SCBuddyLoadEvent_0x326.Operate), num);
                                break;
                        }
                        _0.operate = key2;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadEvent_0x326(), source);
                        List<EventParam> _events5 = instance.events;
                        if (_events5 == null)
                            _events5 = new List<EventParam>();
                        // Field number 2 is kept so that consecutive event entries are read in one
                        // pass.
                        int key3 = source.FieldNumber;
                        do
                        {
                            List<EventParam> _1 = _events5;
                            ProtoReader _2 = source;
                            // Sub-item bounds keep the nested EventParam Read from running into
                            // the next outer field.
                            SubItemToken token = ProtoReader.StartSubItem(_2);
                            EventParam _3 = Read((EventParam)null, _2);
                            ProtoReader.EndSubItem(token, _2);
                            _1.Add(_3);
                        }
                        while (source.TryReadFieldHeader(key3));
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadEvent_0x326(), source);
                        instance.newfans = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadEvent_0x326(), source);
                        instance.newevent = source.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadEvent_0x326(), source);
                        instance.flowers = source.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyLoadEvent_0x326(), source);
                        instance.newflower = source.ReadUInt32();
                        continue;
                    }
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new SCBuddyLoadEvent_0x326(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new SCBuddyLoadEvent_0x326(), source);
        return instance;
    }

    /// <summary>
    /// Writes three counters at field numbers 1 to 3. In the load messages the same names sit at 3,
    /// 4 and 6, because field numbers are set per message and cannot be swapped between them.
    /// </summary>
    private static void Write(SCBuddyNewMessage_0x327 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SCBuddyNewMessage_0x327))
            TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyNewMessage_0x327), value.GetType());
        // All three values are written unconditionally as varints.
        uint _0 = value.newfans;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_0, dest);
        uint _1 = value.newevent;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_1, dest);
        uint _2 = value.newflower;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_2, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3 into newfans, newevent and newflower. Any other number goes to extension
    /// data.
    /// </summary>
    private static SCBuddyNewMessage_0x327 Read(SCBuddyNewMessage_0x327 instance, ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyNewMessage_0x327(), source);
                        instance.newfans = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyNewMessage_0x327(), source);
                        instance.newevent = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyNewMessage_0x327(), source);
                        instance.newflower = source.ReadUInt32();
                        continue;
                    }
            }
            // Unknown fields are kept on the instance. An empty message still yields a new object.
            if (instance == null)
                ProtoReader.NoteObject(instance = new SCBuddyNewMessage_0x327(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new SCBuddyNewMessage_0x327(), source);
        return instance;
    }

    /// <summary>
    /// Writes SCBuddyFlowerInfo_0x328: a 64-bit id, an optional name and three uint counters.
    /// </summary>
    private static void Write(SCBuddyFlowerInfo_0x328 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SCBuddyFlowerInfo_0x328))
            TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddyFlowerInfo_0x328), value.GetType());
        ulong _0 = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // id uses the 64-bit varint form. Read must use ReadUInt64 to get the full value back.
        ProtoWriter.WriteUInt64(_0, dest);
        string _1 = value.name;
        // A null name is left out. An empty string is still written as a zero-length field 2.
        if (_1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(_1, dest);
        }
        uint _2 = value.fans;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_2, dest);
        uint _3 = value.flowers;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_3, dest);
        // flowertime is written unconditionally, like fans and flowers.
        uint _4 = value.flowertime;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(_4, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// The switch matches on field number, so listing case 2 before case 1 has no effect on which
    /// fields are accepted or in what order.
    /// </summary>
    private static SCBuddyFlowerInfo_0x328 Read(SCBuddyFlowerInfo_0x328 instance, ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 2:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyFlowerInfo_0x328(), source);
                        SCBuddyFlowerInfo_0x328 _0 = instance;
                        // Thanks to the null check, name is only overwritten by a non-null string.
                        string str = source.ReadString();
                        if (str != null)
                            _0.name = str;
                        continue;
                    }
                case 1:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyFlowerInfo_0x328(), source);
                        // Read as 64-bit to match the WriteUInt64 above.
                        instance.id = source.ReadUInt64();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyFlowerInfo_0x328(), source);
                        instance.fans = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyFlowerInfo_0x328(), source);
                        instance.flowers = source.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddyFlowerInfo_0x328(), source);
                        instance.flowertime = source.ReadUInt32();
                        continue;
                    }
            }
            // Unrecognized fields are stored rather than skipped.
            if (instance == null)
                ProtoReader.NoteObject(instance = new SCBuddyFlowerInfo_0x328(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new SCBuddyFlowerInfo_0x328(), source);
        return instance;
    }

    /// <summary>
    /// SCBuddySendFlower_0x329 carries only its Operate result, written at field 1.
    /// </summary>
    private static void Write(SCBuddySendFlower_0x329 value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SCBuddySendFlower_0x329))
            TypeModel.ThrowUnexpectedSubtype(typeof(SCBuddySendFlower_0x329), value.GetType());
        SCBuddySendFlower_0x329.Operate _0 = value.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The same mapping as the other Operate enums: OK is 0, Error is 1, and other values
        // throw.
        switch (_0)
        {
            case SCBuddySendFlower_0x329.Operate.OK:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case SCBuddySendFlower_0x329.Operate.Error:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, _0);
                break;
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Only field 1 is recognized. Everything else goes to extension data.
    /// </summary>
    private static SCBuddySendFlower_0x329 Read(SCBuddySendFlower_0x329 instance, ProtoReader source)
    {
        SCBuddySendFlower_0x329.Operate key2 = default(SCBuddySendFlower_0x329.Operate);
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    {
                        if (instance == null)
                            ProtoReader.NoteObject(instance = new SCBuddySendFlower_0x329(), source);
                        SCBuddySendFlower_0x329 _0 = instance;
                        int num = source.ReadInt32();
                        // A value other than 0 or 1 throws, and the message is not decoded any
                        // further.
                        switch (num)
                        {
                            case 0:
                                key2 = SCBuddySendFlower_0x329.Operate.OK;
                                break;
                            case 1:
                                key2 = SCBuddySendFlower_0x329.Operate.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(SCBuddySendFlower_0x329.Operate), num);
                                break;
                        }
                        _0.operate = key2;
                        continue;
                    }
            }
            if (instance == null)
                ProtoReader.NoteObject(instance = new SCBuddySendFlower_0x329(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new SCBuddySendFlower_0x329(), source);
        return instance;
    }

    /// <summary>
    /// SCNewbieQuestFinish_0x32A has no fields of its own, so its output is whatever extension data
    /// the object holds.
    /// </summary>
    private static void Write(SCNewbieQuestFinish_0x32A value, ProtoWriter dest)
    {
        // The exact-type check still applies, even though nothing else is written.
        if (value.GetType() != typeof(SCNewbieQuestFinish_0x32A))
            TypeModel.ThrowUnexpectedSubtype(typeof(SCNewbieQuestFinish_0x32A), value.GetType());
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every field lands in extension data, because no field number is recognized.
    /// </summary>
    private static SCNewbieQuestFinish_0x32A Read(SCNewbieQuestFinish_0x32A instance, ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            // The object is created on the first field, or after the loop when the message is
            // empty, so the result is never null.
            if (instance == null)
                ProtoReader.NoteObject(instance = new SCNewbieQuestFinish_0x32A(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new SCNewbieQuestFinish_0x32A(), source);
        return instance;
    }
}
