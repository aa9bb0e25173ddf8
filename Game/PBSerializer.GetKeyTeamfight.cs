/*
 * Converts four game message types between objects and the protocol buffer wire format for a
 * protobuf-net TypeModel subclass, and maps types to integer keys through the knownTypes lookup.
 * Each Read pulls field headers from a ProtoReader in a loop. If the caller passed null, it
 * creates the target object on the first field. It then assigns each recognised field number to
 * its member and hands every other field to the object's extension store. Each Write checks the
 * exact runtime type, emits non-default members in ascending field-number order, then appends
 * stored extension data, so unknown fields survive a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Resolves a type to the integer key stored for it in knownTypes, the key protobuf-net's
    /// TypeModel works with; a type without an entry yields -1.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        int key;
        // A single TryGetValue does the lookup once. On a miss it leaves key at 0, which could
        // also be a real key, so the miss branch returns its own value instead of key.
        if (knownTypes.TryGetValue(type, out key))
        {
            return key;
        }
        else
        {
            // -1 is the base TypeModel's signal that this model does not handle the type, so it
            // cannot be confused with a stored key as long as stored keys are zero or positive.
            return -1;
        }
    }

    /// <summary>
    /// Fills a db_teamfight_player from the current message in source and returns it. A non-null
    /// instance is updated in place, so members whose fields are absent from the stream keep the
    /// values they had. A null instance is replaced by a new object the first time any field header
    /// arrives.
    /// </summary>
    private static game.net.data.StoC.db_teamfight_player Read(game.net.data.StoC.db_teamfight_player instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero or less once the message is used
        // up, which ends the loop. Fields may come in any order and a number may repeat; a
        // repeated scalar simply overwrites the earlier value, so the last one wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case repeats this lazy creation because the object is only needed once
                    // a field is actually present; whichever field arrives first builds it, and
                    // later cases find it non-null.
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local1;
                        // NoteObject registers the fresh object with the reader right after
                        // construction and before any member is filled, so the reader's object
                        // tracking sees it from the start.
                        ProtoReader.NoteObject(_local1 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local1;
                    }
                    // Field 1 arrives as a varint: for example the bytes 0x08 0x2A are tag 1 with
                    // wire type 0 (1 << 3 | 0 = 8) followed by 42, leaving iduser = 42. The cast
                    // to ulong does not change the value.
                    instance.iduser = (ulong)source.ReadUInt64();
                    break;
                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local2;
                        ProtoReader.NoteObject(_local2 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local2;
                    }
                    // ReadUInt32 decodes the field according to its wire type; match, idteam and
                    // the other uint members below all follow this create-if-needed then overwrite
                    // pattern.
                    instance.match = (uint)source.ReadUInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local3;
                        ProtoReader.NoteObject(_local3 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local3;
                    }
                    instance.idteam = (uint)source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local4;
                        ProtoReader.NoteObject(_local4 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local4;
                    }
                    instance.idserver = (uint)source.ReadUInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local5;
                        ProtoReader.NoteObject(_local5 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local5;
                    }
                    instance.battle_score = (uint)source.ReadUInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local6;
                        ProtoReader.NoteObject(_local6 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local6;
                    }
                    instance.idguild = (ulong)source.ReadUInt64();
                    break;
                case 7:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local7;
                        ProtoReader.NoteObject(_local7 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local7;
                    }
                    // The instance is held in a separate local before the string is read.
                    // ReadString's result is assigned only when non-null, so a null result leaves
                    // any name already on a reused instance unchanged.
                    game.net.data.StoC.db_teamfight_player instancecpy7 = instance;
                    var newval7 = source.ReadString();
                    if (newval7 != null)
                    {
                        instancecpy7.name = newval7;
                    }
                    break;
                case 8:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local8;
                        ProtoReader.NoteObject(_local8 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local8;
                    }
                    instance.icon = (uint)source.ReadUInt32();
                    break;
                case 9:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local9;
                        ProtoReader.NoteObject(_local9 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local9;
                    }
                    instance.level = (uint)source.ReadUInt32();
                    break;
                case 10:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local10;
                        ProtoReader.NoteObject(_local10 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local10;
                    }
                    instance.armyid = (uint)source.ReadUInt32();
                    break;
                case 11:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local11;
                        ProtoReader.NoteObject(_local11 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local11;
                    }
                    // ReadBoolean turns the decoded varint into a bool, so a value of 0 gives
                    // false; if field 11 is absent from the stream, sex stays as the object had
                    // it.
                    instance.sex = (bool)source.ReadBoolean();
                    break;
                case 12:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local12;
                        ProtoReader.NoteObject(_local12 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local12;
                    }
                    instance.side = (uint)source.ReadUInt32();
                    break;
                case 13:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local13;
                        ProtoReader.NoteObject(_local13 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local13;
                    }
                    // Cases 13 to 19 share one shape: create if needed, then overwrite the member
                    // with the decoded uint, with no range or consistency check between the counts
                    // or the city values.
                    instance.courage_count = (uint)source.ReadUInt32();
                    break;
                case 14:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local14;
                        ProtoReader.NoteObject(_local14 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local14;
                    }
                    instance.mine_blue_count = (uint)source.ReadUInt32();
                    break;
                case 15:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local15;
                        ProtoReader.NoteObject(_local15 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local15;
                    }
                    instance.mine_red_count = (uint)source.ReadUInt32();
                    break;
                case 16:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local16;
                        ProtoReader.NoteObject(_local16 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local16;
                    }
                    instance.city = (uint)source.ReadUInt32();
                    break;
                case 17:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local17;
                        ProtoReader.NoteObject(_local17 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local17;
                    }
                    instance.last_city = (uint)source.ReadUInt32();
                    break;
                case 18:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local18;
                        ProtoReader.NoteObject(_local18 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local18;
                    }
                    instance.dest_city = (uint)source.ReadUInt32();
                    break;
                case 19:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local19;
                        ProtoReader.NoteObject(_local19 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local19;
                    }
                    instance.status = (uint)source.ReadUInt32();
                    break;
                case 20:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local20;
                        ProtoReader.NoteObject(_local20 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local20;
                    }
                    // next_citys is read like name in field 7: the value is stored as one string,
                    // and a null read keeps the previous value.
                    game.net.data.StoC.db_teamfight_player instancecpy20 = instance;
                    var newval20 = source.ReadString();
                    if (newval20 != null)
                    {
                        instancecpy20.next_citys = newval20;
                    }
                    break;
                case 21:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local21;
                        ProtoReader.NoteObject(_local21 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local21;
                    }
                    instance.next_city_time = (uint)source.ReadUInt32();
                    break;
                case 22:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local22;
                        ProtoReader.NoteObject(_local22 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local22;
                    }
                    instance.dest_city_time = (uint)source.ReadUInt32();
                    break;
                case 23:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local23;
                        ProtoReader.NoteObject(_local23 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local23;
                    }
                    instance.attack_cd = (uint)source.ReadUInt32();
                    break;
                case 24:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local24;
                        ProtoReader.NoteObject(_local24 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local24;
                    }
                    // Field 24 is the highest number this reader recognises. Its tag 24 << 3 | 0 =
                    // 192 no longer fits in one varint byte and is sent as 0xC0 0x01, which
                    // ReadFieldHeader still decodes to 24.
                    instance.status_time = (uint)source.ReadUInt32();
                    break;
                // Any field number without its own case, for example 25 or higher, lands here
                // instead of in a member.
                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_player _local25;
                        ProtoReader.NoteObject(_local25 = new game.net.data.StoC.db_teamfight_player(), source);
                        instance = _local25;
                    }
                    // AppendExtensionData copies the raw field into the object's extension store,
                    // so the type must implement IExtensible or the cast throws
                    // InvalidCastException. The stored bytes are what a writer-side
                    // AppendExtensionData re-emits later.
                    source.AppendExtensionData((IExtensible)instance);
                    break;
            }
        }
        // A zero-length message never enters a case, so the object is created here; the method
        // therefore never returns null, even for empty input.
        if (instance == null)
        {
            game.net.data.StoC.db_teamfight_player _local26;
            ProtoReader.NoteObject(_local26 = new game.net.data.StoC.db_teamfight_player(), source);
            instance = _local26;
        }
        return (game.net.data.StoC.db_teamfight_player)instance;
    }

    /// <summary>
    /// Encodes a db_teamfight_report into dest as fields 1 to 11, the same numbers Read below
    /// matches on. Members at their default value are skipped, so a report that is all zero or
    /// false, has no other_name and holds no extension data writes no bytes at all.
    /// </summary>
    private static void Write(game.net.data.StoC.db_teamfight_report instance, ProtoWriter dest)
    {
        // The exact-type comparison rejects derived classes. A subclass's extra members would have
        // no field numbers here, so ThrowUnexpectedSubtype raises an error instead of writing only
        // the base members.
        if (instance.GetType() != typeof(game.net.data.StoC.db_teamfight_report))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_teamfight_report), instance.GetType());
        ulong iduserval = (ulong)instance.iduser;
        // Zero is omitted rather than written, so the reading side never sees field 1 for a zero
        // iduser and leaves that member as its object was created.
        if (iduserval != 0L)
        {
            // The header is the tag (field << 3 | wire type), and Variant is wire type 0, so field
            // 1 gives the single byte 0x08. The value follows as a base-128 varint; for example,
            // 300 becomes 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(iduserval, dest);
        }
        ulong idotherval = (ulong)instance.idother;
        if (idotherval != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(idotherval, dest);
        }
        uint idval = (uint)instance.id;
        if (idval != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idval, dest);
        }
        uint idteamval = (uint)instance.idteam;
        if (idteamval != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idteamval, dest);
        }
        uint timeval = (uint)instance.time;
        if (timeval != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(timeval, dest);
        }
        ulong idreportval = (ulong)instance.idreport;
        if (idreportval != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(idreportval, dest);
        }
        bool isattackval = (bool)instance.isattack;
        // A bool is written only when true, since false is the default; when written, true becomes
        // the varint 1 under tag 7 << 3 = 0x38.
        if (isattackval == true)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isattackval, dest);
        }
        bool iswinval = (bool)instance.iswin;
        if (iswinval == true)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(iswinval, dest);
        }
        bool ispvpval = (bool)instance.ispvp;
        if (ispvpval == true)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(ispvpval, dest);
        }
        uint other_levelval = (uint)instance.other_level;
        if (other_levelval != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(other_levelval, dest);
        }
        var other_nameval = instance.other_name;
        // Both null and the empty string count as absent, so a reader cannot tell which of the two
        // the writer held; reading such a report leaves other_name as the new object has it.
        if (other_nameval != null && other_nameval != "")
        {
            // WireType.String is the length-delimited wire type 2, so the tag is 11 << 3 | 2 =
            // 0x5A. WriteString puts the UTF-8 byte length before the bytes, so a two-byte name is
            // sent as 0x5A 0x02 and then its two bytes.
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            ProtoWriter.WriteString(other_nameval, dest);
        }
        // Extension data comes last, after every known field, and re-emits the fields an earlier
        // Read stored in its default case.
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a db_teamfight_report, mirroring the Write above field for field. Fields 1, 2 and 6
    /// are read as 64-bit values, fields 7 to 9 as booleans, field 11 as a string and the rest as
    /// 32-bit values.
    /// </summary>
    private static game.net.data.StoC.db_teamfight_report Read(game.net.data.StoC.db_teamfight_report instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local1;
                        ProtoReader.NoteObject(_local1 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local1;
                    }
                    // Same lazy-creation and last-value-wins rules as the player Read above;
                    // passing an existing report merges the stream into it field by field.
                    instance.iduser = (ulong)source.ReadUInt64();
                    break;
                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local2;
                        ProtoReader.NoteObject(_local2 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local2;
                    }
                    instance.idother = (ulong)source.ReadUInt64();
                    break;
                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local3;
                        ProtoReader.NoteObject(_local3 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local3;
                    }
                    instance.id = (uint)source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local4;
                        ProtoReader.NoteObject(_local4 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local4;
                    }
                    instance.idteam = (uint)source.ReadUInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local5;
                        ProtoReader.NoteObject(_local5 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local5;
                    }
                    instance.time = (uint)source.ReadUInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local6;
                        ProtoReader.NoteObject(_local6 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local6;
                    }
                    instance.idreport = (ulong)source.ReadUInt64();
                    break;
                case 7:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local7;
                        ProtoReader.NoteObject(_local7 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local7;
                    }
                    // Because Write omits false, a report written with isattack, iswin and ispvp
                    // all false carries none of fields 7 to 9, and these members keep the values
                    // the object already has.
                    instance.isattack = (bool)source.ReadBoolean();
                    break;
                case 8:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local8;
                        ProtoReader.NoteObject(_local8 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local8;
                    }
                    instance.iswin = (bool)source.ReadBoolean();
                    break;
                case 9:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local9;
                        ProtoReader.NoteObject(_local9 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local9;
                    }
                    instance.ispvp = (bool)source.ReadBoolean();
                    break;
                case 10:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local10;
                        ProtoReader.NoteObject(_local10 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local10;
                    }
                    instance.other_level = (uint)source.ReadUInt32();
                    break;
                case 11:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local11;
                        ProtoReader.NoteObject(_local11 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local11;
                    }
                    // Same null guard as the string fields of the player Read: a null result
                    // leaves other_name untouched.
                    game.net.data.StoC.db_teamfight_report instancecpy11 = instance;
                    var newval11 = source.ReadString();
                    if (newval11 != null)
                    {
                        instancecpy11.other_name = newval11;
                    }
                    break;
                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_report _local12;
                        ProtoReader.NoteObject(_local12 = new game.net.data.StoC.db_teamfight_report(), source);
                        instance = _local12;
                    }
                    // Unrecognised fields go to the extension store, which the Write above
                    // re-emits after its eleven known fields.
                    source.AppendExtensionData((IExtensible)instance);
                    break;
            }
        }
        // An empty report message still yields a new, registered object rather than null.
        if (instance == null)
        {
            game.net.data.StoC.db_teamfight_report _local13;
            ProtoReader.NoteObject(_local13 = new game.net.data.StoC.db_teamfight_report(), source);
            instance = _local13;
        }
        return (game.net.data.StoC.db_teamfight_report)instance;
    }
    /// <summary>
    /// Encodes a db_teamfight_team as ten uint varint fields numbered 1 to 10 in member order. Each
    /// is skipped when zero, and no length-delimited field appears apart from any extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_teamfight_team instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_teamfight_team))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_teamfight_team), instance.GetType());
        uint idval = (uint)instance.id;
        if (idval != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idval, dest);
        }
        uint matchval = (uint)instance.match;
        if (matchval != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(matchval, dest);
        }
        uint idmapval = (uint)instance.idmap;
        if (idmapval != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idmapval, dest);
        }
        uint resource_blue_countval = (uint)instance.resource_blue_count;
        if (resource_blue_countval != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(resource_blue_countval, dest);
        }
        uint resource_red_countval = (uint)instance.resource_red_count;
        if (resource_red_countval != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(resource_red_countval, dest);
        }
        uint resource_timeval = (uint)instance.resource_time;
        if (resource_timeval != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(resource_timeval, dest);
        }
        uint turret_timeval = (uint)instance.turret_time;
        if (turret_timeval != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(turret_timeval, dest);
        }
        uint statusval = (uint)instance.status;
        if (statusval != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(statusval, dest);
        }
        uint levelval = (uint)instance.level;
        if (levelval != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(levelval, dest);
        }
        // win_side is written only when non-zero, so on the wire a value of 0 cannot be told apart
        // from a team whose win_side was never set.
        uint win_sideval = (uint)instance.win_side;
        if (win_sideval != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(win_sideval, dest);
        }
        // Extension fields captured by the Read below are written back after the known ones.
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a db_teamfight_team. Its case labels 1 to 10 must match the field numbers in the
    /// Write above, and any number outside that range goes to the extension store instead of a
    /// member.
    /// </summary>
    private static game.net.data.StoC.db_teamfight_team Read(game.net.data.StoC.db_teamfight_team instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local1;
                        ProtoReader.NoteObject(_local1 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local1;
                    }
                    // For example, the bytes 0x08 0x07 set id to 7, and a later 0x08 0x09 in the
                    // same message would overwrite it with 9.
                    instance.id = (uint)source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local2;
                        ProtoReader.NoteObject(_local2 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local2;
                    }
                    instance.match = (uint)source.ReadUInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local3;
                        ProtoReader.NoteObject(_local3 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local3;
                    }
                    instance.idmap = (uint)source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local4;
                        ProtoReader.NoteObject(_local4 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local4;
                    }
                    instance.resource_blue_count = (uint)source.ReadUInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local5;
                        ProtoReader.NoteObject(_local5 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local5;
                    }
                    instance.resource_red_count = (uint)source.ReadUInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local6;
                        ProtoReader.NoteObject(_local6 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local6;
                    }
                    instance.resource_time = (uint)source.ReadUInt32();
                    break;
                case 7:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local7;
                        ProtoReader.NoteObject(_local7 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local7;
                    }
                    // resource_time and turret_time are taken as plain uints; the reader applies
                    // no unit conversion or range check to either.
                    instance.turret_time = (uint)source.ReadUInt32();
                    break;
                case 8:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local8;
                        ProtoReader.NoteObject(_local8 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local8;
                    }
                    instance.status = (uint)source.ReadUInt32();
                    break;
                case 9:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local9;
                        ProtoReader.NoteObject(_local9 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local9;
                    }
                    instance.level = (uint)source.ReadUInt32();
                    break;
                case 10:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local10;
                        ProtoReader.NoteObject(_local10 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local10;
                    }
                    instance.win_side = (uint)source.ReadUInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_teamfight_team _local11;
                        ProtoReader.NoteObject(_local11 = new game.net.data.StoC.db_teamfight_team(), source);
                        instance = _local11;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
            }
        }
        // Zero-length input still produces a registered object, so the caller never receives null.
        if (instance == null)
        {
            game.net.data.StoC.db_teamfight_team _local12;
            ProtoReader.NoteObject(_local12 = new game.net.data.StoC.db_teamfight_team(), source);
            instance = _local12;
        }
        return (game.net.data.StoC.db_teamfight_team)instance;
    }
    /// <summary>
    /// Encodes a db_world_character as four varint fields: idcraft (1), iduser (2, 64-bit),
    /// craft_type (3) and turn (4), each omitted when zero, then any stored extension fields.
    /// </summary>
    private static void Write(game.net.data.StoC.db_world_character instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.db_world_character))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_world_character), instance.GetType());
        uint idcraftval = (uint)instance.idcraft;
        if (idcraftval != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idcraftval, dest);
        }
        // iduser is the only 64-bit member here. WriteUInt64 can take up to ten varint bytes for
        // large values, compared with at most five for the uint fields.
        ulong iduserval = (ulong)instance.iduser;
        if (iduserval != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(iduserval, dest);
        }
        uint craft_typeval = (uint)instance.craft_type;
        if (craft_typeval != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(craft_typeval, dest);
        }
        uint turnval = (uint)instance.turn;
        if (turnval != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(turnval, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a db_world_character. Field 2 is read with ReadUInt64 to match the 64-bit write,
    /// while fields 1, 3 and 4 use ReadUInt32.
    /// </summary>
    private static game.net.data.StoC.db_world_character Read(game.net.data.StoC.db_world_character instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_world_character _local1;
                        ProtoReader.NoteObject(_local1 = new game.net.data.StoC.db_world_character(), source);
                        instance = _local1;
                    }
                    instance.idcraft = (uint)source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_world_character _local2;
                        ProtoReader.NoteObject(_local2 = new game.net.data.StoC.db_world_character(), source);
                        instance = _local2;
                    }
                    instance.iduser = (ulong)source.ReadUInt64();
                    break;
                case 3:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_world_character _local3;
                        ProtoReader.NoteObject(_local3 = new game.net.data.StoC.db_world_character(), source);
                        instance = _local3;
                    }
                    instance.craft_type = (uint)source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_world_character _local4;
                        ProtoReader.NoteObject(_local4 = new game.net.data.StoC.db_world_character(), source);
                        instance = _local4;
                    }
                    instance.turn = (uint)source.ReadUInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        game.net.data.StoC.db_world_character _local5;
                        ProtoReader.NoteObject(_local5 = new game.net.data.StoC.db_world_character(), source);
                        instance = _local5;
                    }
                    // Any field other than 1 to 4 is kept in the extension store, so the Write
                    // above can pass it on unchanged.
                    source.AppendExtensionData((IExtensible)instance);
                    break;
            }
        }
        // Empty input still produces an object here, so callers receive a non-null
        // db_world_character with every member as newly constructed.
        if (instance == null)
        {
            game.net.data.StoC.db_world_character _local6;
            ProtoReader.NoteObject(_local6 = new game.net.data.StoC.db_world_character(), source);
            instance = _local6;
        }
        return (game.net.data.StoC.db_world_character)instance;
    }
}
