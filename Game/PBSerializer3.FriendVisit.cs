/*
 * Converts the friend-visit and friend-battle server messages to and from protobuf wire format, as
 * static Write and Read overloads on a partial TypeModel. Each Write first rejects subclasses,
 * then emits known fields in ascending field-number order, skipping most default values, and ends
 * with any retained unknown fields. Each Read loops over field headers until ReadFieldHeader
 * returns 0, creates its instance only when needed, and merges into an instance passed in. Nested
 * messages recurse into the overload chosen by the argument's static type. Every nested Read or
 * Write sits between StartSubItem and EndSubItem with the same token, which bounds the inner
 * message to its length prefix.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Reads FriendInfo into obj, or into a new instance when obj is null. Fields may arrive in any
    /// order, and a later scalar value overwrites an earlier one.
    /// </summary>
    private static game.net.data.StoC.FriendInfo Read(game.net.data.StoC.FriendInfo obj, ProtoReader reader)
    {
        // fieldNumber holds only the number from the latest header. The wire type stays on the
        // reader, where case 5 checks it to choose between packed and unpacked input.
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // NoteObject registers the new instance with the reader before any of its
                    // fields are read, which protobuf-net uses for reference tracking. The
                    // instance is created only when the first field arrives.
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    // id is a varint read as ulong, so it covers the full 64-bit range. A second
                    // field 1 overwrites the first.
                    obj.id = reader.ReadUInt64();
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    // Plain scalar cases like this one assign directly. An absent field keeps the
                    // value obj already had, or whatever a new instance starts with.
                    obj.icon = reader.ReadUInt32();
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    { var __typed_deser = obj;
                    // ReadString decodes a length-prefixed UTF-8 string. A zero-length field gives
                    // an empty string, which does replace the name.
                    var token = reader.ReadString();
                    // A null string leaves the current name in place.
                    if (token != null) __typed_deser.name = token;
                    }
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    obj.level = reader.ReadUInt32();
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    List<uint> building_areas = obj.building_areas;
                    if (building_areas == null) building_areas = new List<uint>();
                    // A repeated uint may arrive packed (one length-delimited block, wire type
                    // String) or unpacked (one varint per field header), and both are accepted.
                    // For [3, 300], packed is 2A 03 03 AC 02 and unpacked is 28 03 28 AC 02.
                    if (reader.WireType != WireType.String)
                    {
                        // endFor pins the field number, so TryReadFieldHeader consumes only the
                        // headers for field 5 that follow directly. A later, non-adjacent run of
                        // field 5 enters this case again.
                        int endFor = reader.FieldNumber;
                        // ReadFieldHeader has already consumed the header of the first value, so
                        // the do-while reads one value before TryReadFieldHeader looks for
                        // another.
                        do
                        {
                            // Each varint is read as a uint32 and appended, so the values keep
                            // wire order under both encodings.
                            building_areas.Add(reader.ReadUInt32());
                        }
                        while (reader.TryReadFieldHeader(endFor));
                    }
                    else
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. For 2A 03 03 AC 02 the length is 3, so the loop reads 03 as 3 and
                        // AC 02 as 0x2C + 2 × 128 = 300, then stops.
                        var token = ProtoReader.StartSubItem(reader);
                        // HasSubValue turns false at the end of the length-delimited block, so the
                        // loop reads exactly the declared number of bytes.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            building_areas.Add(reader.ReadUInt32());
                        }
                        // EndSubItem takes the token from StartSubItem and restores the enclosing
                        // message's limit, so the outer loop continues after the packed block.
                        ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    List<game.net.data.StoC.db_character_building> buildings = obj.buildings;
                    if (buildings == null) buildings = new List<game.net.data.StoC.db_character_building>();
                    {
                        int endFor = reader.FieldNumber;
                        do
                        {
                            {
                                // Each element is its own length-delimited block. Inside it, the
                                // nested Read sees ReadFieldHeader return 0 at the block end,
                                // which is how it knows where one building stops and the next
                                // begins.
                                var token = ProtoReader.StartSubItem(reader);
                                // Passing null gives every list entry its own new instance, so
                                // entries never merge into an earlier element.
                                var item = Read((game.net.data.StoC.db_character_building)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                // An element is added only after its EndSubItem, so the list order
                                // matches the wire order of the field-6 entries.
                                buildings.Add(item);
                            }
                        }
                        while (reader.TryReadFieldHeader(endFor));
                    }
                    continue;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    List<game.net.data.StoC.BuildingMonster> building_monsters = obj.building_monsters;
                    if (building_monsters == null) building_monsters = new List<game.net.data.StoC.BuildingMonster>();
                    {
                        int endFor = reader.FieldNumber;
                        do
                        {
                            {
                                var token = ProtoReader.StartSubItem(reader);
                                // BuildingMonster entries use the same per-element bracketing as
                                // the buildings in field 6.
                                var item = Read((game.net.data.StoC.BuildingMonster)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                building_monsters.Add(item);
                            }
                        }
                        while (reader.TryReadFieldHeader(endFor));
                    }
                    continue;
                case 8:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    // A varint 0 reads as false. A later field 8 replaces the value.
                    obj.isfans = reader.ReadBoolean();
                    continue;
                case 9:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    obj.fans_count = reader.ReadUInt32();
                    continue;
                case 10:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    obj.flower_count = reader.ReadUInt32();
                    continue;
                case 11:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    obj.next_demon_time = reader.ReadUInt32();
                    continue;
                case 12:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    { var __typed_deser = obj;
                    var token = ProtoReader.StartSubItem(reader);
                    // Passing the current demon makes a repeated field 12 merge into the existing
                    // instance instead of replacing it. A null result leaves the member untouched.
                    var tmp = Read(obj.demon, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Without the guard, a null result would clear a demon already present on obj.
                    if (tmp != null) __typed_deser.demon = tmp;
                    }
                    continue;
                case 13:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    // server_sid is the highest known field number here, and any other number goes
                    // to the default branch.
                    obj.server_sid = reader.ReadUInt32();
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
                    // Unknown field numbers are kept on the object, so Write can emit them again
                    // through AppendExtensionData.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        // A message with no fields still yields a fresh instance, so a call that starts from null
        // never returns null.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.FriendInfo(), reader);
        // When obj was passed in, the same reference comes back, with any field absent from the
        // wire left as it was.
        return obj;
    }
    /// <summary>
    /// Writes result, then friend_info as a nested message, then extension data. With result 0 and
    /// no friend_info the output is 08 00. Header 0x08 is field 1 (1 &lt;&lt; 3) with wire type
    /// Variant (0), followed by the varint 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFriendVisit_0x4C0 obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass throws rather than being written with this
        // layout.
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCFriendVisit_0x4C0))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFriendVisit_0x4C0), ((object)obj).GetType());
        var token = default(SubItemToken);
        uint val = default(uint);
        // result is written even when it is 0, unlike the optional fields, so field 1 is always on
        // the wire.
        val = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        var val2 = obj.friend_info;
        // A null friend_info leaves out field 2 entirely, so a reader keeps whatever friend_info
        // its target instance already had.
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested message so its length prefix can be
            // written. Each token must be closed by its own EndSubItem before the next field
            // starts.
            token = ProtoWriter.StartSubItem(val2, writer);
            // The static type of val2 selects the FriendInfo overload of Write.
            Write(val2, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Retained unknown fields go out after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the visit reply. Field 1 sets result, field 2 merges a FriendInfo through the
    /// FriendInfo Read above, and any other field is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCFriendVisit_0x4C0 Read(game.net.data.StoC.SCFriendVisit_0x4C0 obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendVisit_0x4C0(), reader);
                    obj.result = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendVisit_0x4C0(), reader);
                    { var __typed_deser = obj;
                    var token = ProtoReader.StartSubItem(reader);
                    // When friend_info is null, the FriendInfo Read creates and returns a new
                    // instance. Otherwise it fills the existing one in place and returns that same
                    // instance.
                    var tmp = Read(obj.friend_info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (tmp != null) __typed_deser.friend_info = tmp;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendVisit_0x4C0(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendVisit_0x4C0(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the monster-battle result in field order 1 to 8. result is always present, and the
    /// other fields appear only when set. For result 1, iswin true and everything else default, the
    /// output is 08 01 20 01, since field 4 with wire type Variant has header 4 &lt;&lt; 3 = 0x20.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFriendMonsterBattle_0x4C1 obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCFriendMonsterBattle_0x4C1))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFriendMonsterBattle_0x4C1), ((object)obj).GetType());
        var token = default(SubItemToken);
        uint val = default(uint);
        val = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        ulong val2 = default(ulong);
        val2 = obj.idfriend;
        // Zero is left off the wire, so a 0 id and a missing field look the same to the reader.
        if (val2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // The id is written as a varint, so small ids take one byte and values of 2^63 or more
            // take ten.
            ProtoWriter.WriteUInt64(val2, writer);
        }
        uint val3 = default(uint);
        val3 = obj.idmonster;
        if (val3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val3, writer);
        }
        bool val4 = default(bool);
        val4 = obj.iswin;
        // false is never written; only true produces field 4.
        if (val4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val4, writer);
        }
        byte[] val5 = default(byte[]);
        val5 = obj.report;
        // Only null suppresses the field. An empty array is still written as a zero-length entry.
        if (val5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            // WriteBytes writes a length prefix followed by the raw bytes. A three-byte report
            // becomes 2A 03 followed by those three bytes, where 0x2A is field 5 with wire type
            // String.
            ProtoWriter.WriteBytes(val5, writer);
        }
        ulong val6 = default(ulong);
        val6 = obj.idkiller;
        if (val6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(val6, writer);
        }
        string val7 = default(string);
        val7 = obj.killer_name;
        // Both null and empty skip field 7 here. 0x4C3 writes an empty killer_name.
        if (val7 != null && val7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            // The name goes out as UTF-8 with a length prefix, so the prefix counts bytes, not
            // characters.
            ProtoWriter.WriteString(val7, writer);
        }
        var val8 = obj.cooldown;
        if (val8 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            // cooldown is a nested message. The header 0x42 (field 8, wire type String) is
            // followed by its length, then by whatever the cooldown Write produces.
            token = ProtoWriter.StartSubItem(val8, writer);
            Write(val8, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the monster-battle message. Scalars overwrite, report concatenates, cooldown merges,
    /// and unknown fields are retained.
    /// </summary>
    private static game.net.data.StoC.SCFriendMonsterBattle_0x4C1 Read(game.net.data.StoC.SCFriendMonsterBattle_0x4C1 obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
                    obj.result = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
                    obj.idfriend = reader.ReadUInt64();
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
                    obj.idmonster = reader.ReadUInt32();
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
                    obj.iswin = reader.ReadBoolean();
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
                    { var __typed_deser = obj;
                    // AppendBytes concatenates onto any report already present, so a report sent
                    // as several field-5 entries is joined in arrival order.
                    var tmp = ProtoReader.AppendBytes(obj.report, reader);
                    // AppendBytes hands back the combined array, and this assignment stores it in
                    // place of the previous report.
                    if (tmp != null) __typed_deser.report = tmp;
                    }
                    continue;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
                    obj.idkiller = reader.ReadUInt64();
                    continue;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
                    { var __typed_deser = obj;
                    var token = reader.ReadString();
                    if (token != null) __typed_deser.killer_name = token;
                    }
                    continue;
                case 8:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
                    { var __typed_deser = obj;
                    var token = ProtoReader.StartSubItem(reader);
                    // As with demon in FriendInfo, a repeated field 8 merges into the cooldown
                    // already present instead of replacing it.
                    var tmp = Read(obj.cooldown, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (tmp != null) __typed_deser.cooldown = tmp;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterBattle_0x4C1(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the demon-battle result. It shares member names with 0x4C1 but not field numbers:
    /// iswin is 3, report 4, cooldown 5 and soldiers 6. Field numbers must not be copied between
    /// the two methods, or the matching Read would store values in the wrong members.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFriendDemonBattle_0x4C2 obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCFriendDemonBattle_0x4C2))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFriendDemonBattle_0x4C2), ((object)obj).GetType());
        var token = default(SubItemToken);
        uint val = default(uint);
        val = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        ulong val2 = default(ulong);
        val2 = obj.idfriend;
        if (val2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(val2, writer);
        }
        bool val3 = default(bool);
        val3 = obj.iswin;
        if (val3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val3, writer);
        }
        byte[] val4 = default(byte[]);
        val4 = obj.report;
        if (val4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteBytes(val4, writer);
        }
        var val5 = obj.cooldown;
        if (val5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            token = ProtoWriter.StartSubItem(val5, writer);
            Write(val5, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var val6 = obj.soldiers;
        if (val6 != null)
        {
            List<game.net.data.StoC.DemonArmySoldier> elems = val6;
            // Each soldier becomes its own field-6 entry, because repeated messages are not
            // packed. A null or empty list writes nothing.
            for (int i = 0; i < elems.Count; i++)
            {
                var item = elems[i];
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                // Each soldier opens and closes its own sub-item, so token is reassigned per
                // element without overlap.
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the demon-battle message with the same rules as 0x4C1 under its own field numbers.
    /// Field 6 appends soldiers.
    /// </summary>
    private static game.net.data.StoC.SCFriendDemonBattle_0x4C2 Read(game.net.data.StoC.SCFriendDemonBattle_0x4C2 obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonBattle_0x4C2(), reader);
                    obj.result = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonBattle_0x4C2(), reader);
                    obj.idfriend = reader.ReadUInt64();
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonBattle_0x4C2(), reader);
                    obj.iswin = reader.ReadBoolean();
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonBattle_0x4C2(), reader);
                    { var __typed_deser = obj;
                    var tmp = ProtoReader.AppendBytes(obj.report, reader);
                    if (tmp != null) __typed_deser.report = tmp;
                    }
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonBattle_0x4C2(), reader);
                    { var __typed_deser = obj;
                    var token = ProtoReader.StartSubItem(reader);
                    var tmp = Read(obj.cooldown, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (tmp != null) __typed_deser.cooldown = tmp;
                    }
                    continue;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonBattle_0x4C2(), reader);
                    List<game.net.data.StoC.DemonArmySoldier> soldiers = obj.soldiers;
                    if (soldiers == null) soldiers = new List<game.net.data.StoC.DemonArmySoldier>();
                    {
                        // As with the other repeated fields, only directly adjacent field-6
                        // entries are read in this pass.
                        int endFor = reader.FieldNumber;
                        do
                        {
                            {
                                var token = ProtoReader.StartSubItem(reader);
                                // Each soldier is read into a fresh instance, so two soldiers
                                // never share state.
                                var item = Read((game.net.data.StoC.DemonArmySoldier)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                soldiers.Add(item);
                            }
                        }
                        while (reader.TryReadFieldHeader(endFor));
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonBattle_0x4C2(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonBattle_0x4C2(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the monster-kill notice with id and idkiller first. For id 5, idkiller 0 and a null
    /// killer_name the output is 08 05 10 00, where header 0x10 is field 2 with wire type Variant.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFriendMonsterKill_0x4C3 obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCFriendMonsterKill_0x4C3))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFriendMonsterKill_0x4C3), ((object)obj).GetType());
        // id and idkiller are always written, even when 0.
        uint val = default(uint);
        val = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        ulong val2 = default(ulong);
        val2 = obj.idkiller;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(val2, writer);
        string val3 = default(string);
        val3 = obj.killer_name;
        // Only null is skipped. An empty name is written as a zero-length field, unlike
        // killer_name in 0x4C1.
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(val3, writer);
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the monster-kill notice. Fields 1 and 2 overwrite on repeat, field 3 sets killer_name,
    /// and any other field is retained.
    /// </summary>
    private static game.net.data.StoC.SCFriendMonsterKill_0x4C3 Read(game.net.data.StoC.SCFriendMonsterKill_0x4C3 obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterKill_0x4C3(), reader);
                    obj.id = reader.ReadUInt32();
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterKill_0x4C3(), reader);
                    obj.idkiller = reader.ReadUInt64();
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterKill_0x4C3(), reader);
                    { var __typed_deser = obj;
                    var token = reader.ReadString();
                    if (token != null) __typed_deser.killer_name = token;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterKill_0x4C3(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendMonsterKill_0x4C3(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the demon-kill message after the same exact-type check as the other Write methods.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFriendDemonKill_0x4C4 obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(game.net.data.StoC.SCFriendDemonKill_0x4C4))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFriendDemonKill_0x4C4), ((object)obj).GetType());
        
        // This message has no known fields. Only retained unknown fields are written, so an
        // instance without any writes no bytes.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the demon-kill message. The switch has only a default branch, so each field is
    /// retained and nothing is assigned to a named member.
    /// </summary>
    private static game.net.data.StoC.SCFriendDemonKill_0x4C4 Read(game.net.data.StoC.SCFriendDemonKill_0x4C4 obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // There are no known field numbers, so every field lands in extension data.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonKill_0x4C4(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        // An empty message, which is all Write produces when there is no extension data, yields a
        // new instance here.
        if (obj == null) ProtoReader.NoteObject(obj = new game.net.data.StoC.SCFriendDemonKill_0x4C4(), reader);
        return obj;
    }
}
