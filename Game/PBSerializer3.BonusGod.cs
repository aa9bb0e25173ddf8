/*
 * Converts a set of server-to-client game messages, plus the nested FriendInfo record, to and from
 * the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Every message has a
 * Write overload and a matching Read overload, except FriendInfo, which has only a Write here.
 * Each Write rejects any runtime type other than the exact declared type, emits fields in
 * ascending field-number order, and finishes by appending any extension data kept from an earlier
 * read. Each Read loops over field headers, assigns known fields into an instance it creates
 * lazily, and keeps unknown fields as extension data so that a later Write sends them back out.
 * Nested messages are framed by StartSubItem/EndSubItem pairs and delegate to the Write or Read
 * overload for the nested type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    // ==================== SCBuildingProduceBatch_0x494 ====================
    private static void Write(game.net.data.StoC.SCBuildingProduceBatch_0x494 obj, ProtoWriter dest)
    {
        // Precondition: obj must be non-null, since GetType on null throws. A subclass instance is
        // sent to ThrowUnexpectedSubtype rather than being written with only this type's fields,
        // which would silently drop the subclass's data.
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCBuildingProduceBatch_0x494)) { ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuildingProduceBatch_0x494), ((object)((object)obj)).GetType()); }
        // Field 1 (result) has no zero check, so it is always on the wire. A result of 0 still
        // costs two bytes: header byte 8, which is (1 << 3) | Variant, then a single 0 byte.
        uint f1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f1, dest);
        uint f2 = obj.id;
        // Fields 2 to 6 are skipped when zero, and Read then leaves them at whatever the target
        // instance already holds. Zero and "absent" therefore cannot be told apart on the wire.
        // Example: id 300 is written as header byte 16, which is (2 << 3) | 0, followed by a
        // two-byte varint.
        if(f2 != 0u)
        {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f2, dest);
        }
        uint f3 = obj.idproduct;
        if(f3 != 0u)
        {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f3, dest);
        }
        uint f4 = obj.batch_times;
        if(f4 != 0u)
        {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f4, dest);
        }
        uint f5 = obj.gold_consume;
        if(f5 != 0u)
        {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f5, dest);
        }
        uint f6 = obj.gold;
        if(f6 != 0u)
        {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f6, dest);
        }
        // Extension data goes last, after all known fields, so unknown fields captured by Read's
        // default case are re-emitted unchanged on a round trip.
        ProtoWriter.AppendExtensionData(((IExtensible)obj), dest);
    }
    /// <summary>
    /// obj may be null or an existing instance. With an existing instance the call merges: only
    /// fields present in the stream are overwritten, and fields the writer skipped because they
    /// were zero keep their old values.
    /// </summary>
    private static game.net.data.StoC.SCBuildingProduceBatch_0x494 Read(game.net.data.StoC.SCBuildingProduceBatch_0x494 obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop. Fields may arrive in any order and may repeat; for scalars the last
        // occurrence wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Any field number outside 1..6 lands here. It is stored as extension data on obj
                // rather than skipped, so it survives a later Write.
                default:
                    if(obj == null)
                    {
                        game.net.data.StoC.SCBuildingProduceBatch_0x494 __obj = new game.net.data.StoC.SCBuildingProduceBatch_0x494();
                        // Each lazily created instance is registered with the reader through
                        // NoteObject right after construction, before any field is assigned. The
                        // same pattern repeats in every case below.
                        ProtoReader.NoteObject(__obj, source);
                        obj = __obj;
                    }
                    source.AppendExtensionData(((IExtensible)obj));
                    // break only leaves the switch and the while loop still continues, so this
                    // behaves the same as the continue used by the known-field cases.
                    break;
                case 1:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBuildingProduceBatch_0x494 __newObj = new game.net.data.StoC.SCBuildingProduceBatch_0x494();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        // The value is read as a varint, matching the Variant wire type Write uses
                        // for this field.
                        obj.result = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBuildingProduceBatch_0x494 __newObj = new game.net.data.StoC.SCBuildingProduceBatch_0x494();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.id = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBuildingProduceBatch_0x494 __newObj = new game.net.data.StoC.SCBuildingProduceBatch_0x494();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.idproduct = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBuildingProduceBatch_0x494 __newObj = new game.net.data.StoC.SCBuildingProduceBatch_0x494();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.batch_times = source.ReadUInt32();
                        continue;
                    }
                case 5:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBuildingProduceBatch_0x494 __newObj = new game.net.data.StoC.SCBuildingProduceBatch_0x494();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.gold_consume = source.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBuildingProduceBatch_0x494 __newObj = new game.net.data.StoC.SCBuildingProduceBatch_0x494();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.gold = source.ReadUInt32();
                        continue;
                    }
            }
        }
        // Reached with obj still null only when the stream held no fields at all. An empty message
        // therefore still yields a default instance, never null.
        if(obj == null)
        {
            game.net.data.StoC.SCBuildingProduceBatch_0x494 __obj = new game.net.data.StoC.SCBuildingProduceBatch_0x494();
            ProtoReader.NoteObject(__obj, source);
            obj = __obj;
        }
        // Returns either the caller's instance, filled in, or the one created above.
        return obj;
    }

    // ==================== SCBonusRemove_0x4A0 ====================
    private static void Write(game.net.data.StoC.SCBonusRemove_0x4A0 obj, ProtoWriter dest)
    {
        // The same exact-type guard applies: a derived SCBonusRemove_0x4A0 instance is refused,
        // not truncated.
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCBonusRemove_0x4A0)) { ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBonusRemove_0x4A0), ((object)((object)obj)).GetType()); }
        // result is again unconditional, so this message is never empty on the wire, even when
        // every other field is zero.
        uint f1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f1, dest);
        uint f2 = obj.location;
        // location and gold are optional in the zero-skipping sense. A message with only result
        // and gold set carries field headers 8 and 24 and no field 2.
        if(f2 != 0u)
        {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f2, dest);
        }
        uint f3 = obj.gold;
        if(f3 != 0u)
        {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f3, dest);
        }
        ProtoWriter.AppendExtensionData(((IExtensible)obj), dest);
    }
    /// <summary>
    /// Mirrors the Write above: field numbers 1 to 3 map back to result, location and gold, and any
    /// other number is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCBonusRemove_0x4A0 Read(game.net.data.StoC.SCBonusRemove_0x4A0 obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if(obj == null)
                    {
                        game.net.data.StoC.SCBonusRemove_0x4A0 __obj = new game.net.data.StoC.SCBonusRemove_0x4A0();
                        ProtoReader.NoteObject(__obj, source);
                        obj = __obj;
                    }
                    source.AppendExtensionData(((IExtensible)obj));
                    break;
                case 1:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBonusRemove_0x4A0 __newObj = new game.net.data.StoC.SCBonusRemove_0x4A0();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        // An incoming value overwrites whatever result held in an instance passed
                        // in by the caller.
                        obj.result = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBonusRemove_0x4A0 __newObj = new game.net.data.StoC.SCBonusRemove_0x4A0();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.location = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBonusRemove_0x4A0 __newObj = new game.net.data.StoC.SCBonusRemove_0x4A0();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.gold = source.ReadUInt32();
                        continue;
                    }
            }
        }
        // Guarantees a non-null return even when the stream for this message is zero bytes long.
        if(obj == null)
        {
            game.net.data.StoC.SCBonusRemove_0x4A0 __obj = new game.net.data.StoC.SCBonusRemove_0x4A0();
            ProtoReader.NoteObject(__obj, source);
            obj = __obj;
        }
        return obj;
    }

    // ==================== SCBonusStart_0x4A1 ====================
    private static void Write(game.net.data.StoC.SCBonusStart_0x4A1 obj, ProtoWriter dest)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCBonusStart_0x4A1)) { ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBonusStart_0x4A1), ((object)((object)obj)).GetType()); }
        // Only two fields exist here. result is always sent; location is sent only when nonzero.
        uint f1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f1, dest);
        uint f2 = obj.location;
        if(f2 != 0u)
        {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f2, dest);
        }
        ProtoWriter.AppendExtensionData(((IExtensible)obj), dest);
    }
    /// <summary>
    /// A stream holding just field 1 leaves location at its existing value, which is 0 only for a
    /// freshly created instance.
    /// </summary>
    private static game.net.data.StoC.SCBonusStart_0x4A1 Read(game.net.data.StoC.SCBonusStart_0x4A1 obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if(obj == null)
                    {
                        game.net.data.StoC.SCBonusStart_0x4A1 __obj = new game.net.data.StoC.SCBonusStart_0x4A1();
                        ProtoReader.NoteObject(__obj, source);
                        obj = __obj;
                    }
                    source.AppendExtensionData(((IExtensible)obj));
                    break;
                case 1:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBonusStart_0x4A1 __newObj = new game.net.data.StoC.SCBonusStart_0x4A1();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.result = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBonusStart_0x4A1 __newObj = new game.net.data.StoC.SCBonusStart_0x4A1();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.location = source.ReadUInt32();
                        continue;
                    }
            }
        }
        // An empty payload yields a fresh instance whose fields are at their defaults.
        if(obj == null)
        {
            game.net.data.StoC.SCBonusStart_0x4A1 __obj = new game.net.data.StoC.SCBonusStart_0x4A1();
            ProtoReader.NoteObject(__obj, source);
            obj = __obj;
        }
        return obj;
    }

    // ==================== SCBonusFilter_0x4A2 ====================
    private static void Write(game.net.data.StoC.SCBonusFilter_0x4A2 obj, ProtoWriter dest)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCBonusFilter_0x4A2)) { ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBonusFilter_0x4A2), ((object)((object)obj)).GetType()); }
        // The smallest message in this set: with no optional fields, Write always emits header 8
        // plus the varint of result, then any extension data.
        uint f1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f1, dest);
        ProtoWriter.AppendExtensionData(((IExtensible)obj), dest);
    }
    /// <summary>
    /// Any field other than 1 goes to extension data. For this type that covers every field except
    /// result.
    /// </summary>
    private static game.net.data.StoC.SCBonusFilter_0x4A2 Read(game.net.data.StoC.SCBonusFilter_0x4A2 obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if(obj == null)
                    {
                        game.net.data.StoC.SCBonusFilter_0x4A2 __obj = new game.net.data.StoC.SCBonusFilter_0x4A2();
                        ProtoReader.NoteObject(__obj, source);
                        obj = __obj;
                    }
                    source.AppendExtensionData(((IExtensible)obj));
                    break;
                case 1:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCBonusFilter_0x4A2 __newObj = new game.net.data.StoC.SCBonusFilter_0x4A2();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.result = source.ReadUInt32();
                        continue;
                    }
            }
        }
        if(obj == null)
        {
            game.net.data.StoC.SCBonusFilter_0x4A2 __obj = new game.net.data.StoC.SCBonusFilter_0x4A2();
            ProtoReader.NoteObject(__obj, source);
            obj = __obj;
        }
        return obj;
    }

    // ==================== SCGodEnter_0x4B0 ====================
    private static void Write(game.net.data.StoC.SCGodEnter_0x4B0 obj, ProtoWriter dest)
    {
        // The only field is a nested GodTroops message. When troops is null the message carries
        // nothing except extension data.
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCGodEnter_0x4B0)) { ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGodEnter_0x4B0), ((object)((object)obj)).GetType()); }
        game.net.data.StoC.GodTroops f1 = obj.troops;
        if(f1 != null)
        {
        // Length-delimited wire type, header byte 10, which is (1 << 3) | 2. The length prefix is
        // handled by the sub-item token, not written here.
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        // StartSubItem opens the length-prefixed frame for the nested message. Every StartSubItem
        // must be matched by EndSubItem with the same token, or the framing is corrupted.
        SubItemToken __messageToken = 
            ProtoWriter.StartSubItem(f1, dest);
        // Resolves to the GodTroops overload of Write, which runs its own exact-type check inside
        // the open frame.
        Write(f1, dest);
        ProtoWriter.EndSubItem(__messageToken, dest);
        }
        ProtoWriter.AppendExtensionData(((IExtensible)obj), dest);
    }
    private static game.net.data.StoC.SCGodEnter_0x4B0 Read(game.net.data.StoC.SCGodEnter_0x4B0 obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if(obj == null)
                    {
                        game.net.data.StoC.SCGodEnter_0x4B0 __obj = new game.net.data.StoC.SCGodEnter_0x4B0();
                        ProtoReader.NoteObject(__obj, source);
                        obj = __obj;
                    }
                    source.AppendExtensionData(((IExtensible)obj));
                    break;
                case 1:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodEnter_0x4B0 __newObj = new game.net.data.StoC.SCGodEnter_0x4B0();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        // Keeps a reference to the outer message so the nested result can be
                        // assigned back after the recursive Read.
                        game.net.data.StoC.SCGodEnter_0x4B0 _nObj = obj;
                        SubItemToken __messageToken = 
                            ProtoReader.StartSubItem(source);
                        // Passes the existing troops so a second field-1 occurrence merges into it
                        // rather than replacing it.
                        game.net.data.StoC.GodTroops result = Read(obj.troops, source);
                        ProtoReader.EndSubItem(__messageToken, source);
                        // troops is replaced only when the nested Read returned a non-null value;
                        // otherwise the existing instance is left as it is.
                        if (result != null) {_nObj.troops = result;}
                        continue;
                    }
            }
        }
        if(obj == null)
        {
            game.net.data.StoC.SCGodEnter_0x4B0 __obj = new game.net.data.StoC.SCGodEnter_0x4B0();
            ProtoReader.NoteObject(__obj, source);
            obj = __obj;
        }
        return obj;
    }

    // ==================== SCGodBattle_0x4B1 ====================
    private static void Write(game.net.data.StoC.SCGodBattle_0x4B1 obj, ProtoWriter dest)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCGodBattle_0x4B1)) { ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGodBattle_0x4B1), ((object)((object)obj)).GetType()); }
        // result is always written; the six fields after it are all optional.
        uint f1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f1, dest);
        uint f2 = obj.idtroop;
        if(f2 != 0u)
        {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f2, dest);
        }
        bool f3 = obj.iswin;
        // Booleans are written only when true. A false iswin leaves the field out, and Read leaves
        // the target's current value in place.
        if(f3 != false)
        {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(f3, dest);
        }
        byte[] f4 = obj.report;
        // A null report omits field 4. An empty non-null array is still written, as header 34,
        // which is (4 << 3) | 2, followed by a zero length.
        if(f4 != null)
        {
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        ProtoWriter.WriteBytes(f4, dest);
        }
        uint f5 = obj.stone;
        if(f5 != 0u)
        {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f5, dest);
        }
        bool f6 = obj.killall;
        // killall follows the same rule as iswin: on the wire only when true.
        if(f6 != false)
        {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(f6, dest);
        }
        uint f7 = obj.cooldown;
        if(f7 != 0u)
        {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f7, dest);
        }
        ProtoWriter.AppendExtensionData(((IExtensible)obj), dest);
    }
    /// <summary>
    /// Maps fields 1 to 7 back onto the same members Write reads from. Both bool fields are read as
    /// varints with ReadBoolean.
    /// </summary>
    private static game.net.data.StoC.SCGodBattle_0x4B1 Read(game.net.data.StoC.SCGodBattle_0x4B1 obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if(obj == null)
                    {
                        game.net.data.StoC.SCGodBattle_0x4B1 __obj = new game.net.data.StoC.SCGodBattle_0x4B1();
                        ProtoReader.NoteObject(__obj, source);
                        obj = __obj;
                    }
                    source.AppendExtensionData(((IExtensible)obj));
                    break;
                case 1:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodBattle_0x4B1 __newObj = new game.net.data.StoC.SCGodBattle_0x4B1();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.result = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodBattle_0x4B1 __newObj = new game.net.data.StoC.SCGodBattle_0x4B1();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.idtroop = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodBattle_0x4B1 __newObj = new game.net.data.StoC.SCGodBattle_0x4B1();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.iswin = source.ReadBoolean();
                        continue;
                    }
                case 4:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodBattle_0x4B1 __newObj = new game.net.data.StoC.SCGodBattle_0x4B1();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        // Holds the target message so the byte array returned by the reader can be
                        // stored back on it.
                        game.net.data.StoC.SCGodBattle_0x4B1 _nObj = obj;
                        // The current report array is handed to AppendBytes. The returned array
                        // replaces report only when it is non-null.
                        byte[] result = ProtoReader.AppendBytes(obj.report, source);
                        if (result != null) {_nObj.report = result;}
                        continue;
                    }
                case 5:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodBattle_0x4B1 __newObj = new game.net.data.StoC.SCGodBattle_0x4B1();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.stone = source.ReadUInt32();
                        continue;
                    }
                case 6:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodBattle_0x4B1 __newObj = new game.net.data.StoC.SCGodBattle_0x4B1();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.killall = source.ReadBoolean();
                        continue;
                    }
                case 7:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodBattle_0x4B1 __newObj = new game.net.data.StoC.SCGodBattle_0x4B1();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        // cooldown is read as a plain uint, with no conversion applied here.
                        obj.cooldown = source.ReadUInt32();
                        continue;
                    }
            }
        }
        if(obj == null)
        {
            game.net.data.StoC.SCGodBattle_0x4B1 __obj = new game.net.data.StoC.SCGodBattle_0x4B1();
            ProtoReader.NoteObject(__obj, source);
            obj = __obj;
        }
        return obj;
    }

    // ==================== SCGodHarvest_0x4B2 ====================
    private static void Write(game.net.data.StoC.SCGodHarvest_0x4B2 obj, ProtoWriter dest)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCGodHarvest_0x4B2)) { ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGodHarvest_0x4B2), ((object)((object)obj)).GetType()); }
        // Same shape as the other results: field 1 always, then gold_consume, stone_output and
        // harvest_times only when nonzero.
        uint f1 = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f1, dest);
        uint f2 = obj.gold_consume;
        if(f2 != 0u)
        {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f2, dest);
        }
        uint f3 = obj.stone_output;
        if(f3 != 0u)
        {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f3, dest);
        }
        uint f4 = obj.harvest_times;
        if(f4 != 0u)
        {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f4, dest);
        }
        ProtoWriter.AppendExtensionData(((IExtensible)obj), dest);
    }
    /// <summary>
    /// Field numbers 2 to 4 map to gold_consume, stone_output and harvest_times, matching the order
    /// Write emits them in.
    /// </summary>
    private static game.net.data.StoC.SCGodHarvest_0x4B2 Read(game.net.data.StoC.SCGodHarvest_0x4B2 obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if(obj == null)
                    {
                        game.net.data.StoC.SCGodHarvest_0x4B2 __obj = new game.net.data.StoC.SCGodHarvest_0x4B2();
                        ProtoReader.NoteObject(__obj, source);
                        obj = __obj;
                    }
                    source.AppendExtensionData(((IExtensible)obj));
                    break;
                case 1:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodHarvest_0x4B2 __newObj = new game.net.data.StoC.SCGodHarvest_0x4B2();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.result = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodHarvest_0x4B2 __newObj = new game.net.data.StoC.SCGodHarvest_0x4B2();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.gold_consume = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodHarvest_0x4B2 __newObj = new game.net.data.StoC.SCGodHarvest_0x4B2();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.stone_output = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if(obj == null)
                        {
                            game.net.data.StoC.SCGodHarvest_0x4B2 __newObj = new game.net.data.StoC.SCGodHarvest_0x4B2();
                            ProtoReader.NoteObject(__newObj, source);
                            obj = __newObj;
                        }
                        obj.harvest_times = source.ReadUInt32();
                        continue;
                    }
            }
        }
        // As in every Read here, an empty stream still produces a non-null instance.
        if(obj == null)
        {
            game.net.data.StoC.SCGodHarvest_0x4B2 __obj = new game.net.data.StoC.SCGodHarvest_0x4B2();
            ProtoReader.NoteObject(__obj, source);
            obj = __obj;
        }
        return obj;
    }

    // ==================== FriendInfo ====================
    private static void Write(game.net.data.StoC.FriendInfo obj, ProtoWriter dest)
    {
        // FriendInfo is a nested record, not a top-level message, but it gets the same exact-type
        // guard.
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.FriendInfo)) { ThrowUnexpectedSubtype(typeof(game.net.data.StoC.FriendInfo), ((object)((object)obj)).GetType()); }
        // Unlike the message types, several FriendInfo fields (1, 2, 4, 8 to 11) are written
        // unconditionally, so zeros and false still appear on the wire. id is a 64-bit varint.
        ulong f1 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(f1, dest);
        uint f2 = obj.icon;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f2, dest);
        string f3 = obj.name;
        // A null name omits field 3; an empty string is still written with a zero length.
        if(f3 != null)
        {
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        ProtoWriter.WriteString(f3, dest);
        }
        uint f4 = obj.level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f4, dest);
        // Written as an unpacked repeated field: each element gets its own header. Three areas
        // give three header bytes of 40, which is (5 << 3) | 0, each followed by its varint. A
        // null or empty list writes nothing.
        List<uint> f5 = obj.building_areas;
        if (f5 != null) { List<uint>.Enumerator en1 = ((List<uint>)f5).GetEnumerator(); while (en1.MoveNext()) { uint expr = en1.Current;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(expr, dest);
         } }
        // Each building is its own length-delimited entry under header 50, which is (6 << 3) | 2,
        // framed by its own sub-item token and written by the db_character_building overload.
        List<game.net.data.StoC.db_character_building> f6 = obj.buildings;
        if (f6 != null) { List<game.net.data.StoC.db_character_building>.Enumerator en2 = ((List<game.net.data.StoC.db_character_building>)f6).GetEnumerator(); while (en2.MoveNext()) { 
        game.net.data.StoC.db_character_building expr = en2.Current;
        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
        SubItemToken __messageToken = 
            ProtoWriter.StartSubItem(expr, dest);
        Write(expr, dest);
        ProtoWriter.EndSubItem(__messageToken, dest);
         } }
        // building_monsters uses the same per-element framing under header 58 for field 7, through
        // the BuildingMonster overload.
        List<game.net.data.StoC.BuildingMonster> f7 = obj.building_monsters;
        if (f7 != null) { List<game.net.data.StoC.BuildingMonster>.Enumerator en3 = ((List<game.net.data.StoC.BuildingMonster>)f7).GetEnumerator(); while (en3.MoveNext()) { 
        game.net.data.StoC.BuildingMonster expr = en3.Current;
        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
        SubItemToken __messageToken = 
            ProtoWriter.StartSubItem(expr, dest);
        Write(expr, dest);
        ProtoWriter.EndSubItem(__messageToken, dest);
         } }
        // isfans is always written, even when false. This differs from the boolean fields of
        // SCGodBattle_0x4B1, which are omitted when false.
        bool f8 = obj.isfans;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(f8, dest);
        uint f9 = obj.fans_count;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f9, dest);
        uint f10 = obj.flower_count;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f10, dest);
        // next_demon_time is sent unconditionally as a uint, so a value of 0 is still carried
        // explicitly.
        uint f11 = obj.next_demon_time;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f11, dest);
        game.net.data.StoC.Demon f12 = obj.demon;
        // demon is the only optional nested field here. When it is non-null it is framed under
        // header 98, which is (12 << 3) | 2, and written by the Demon overload.
        if(f12 != null)
        {
        ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
        SubItemToken __messageToken = 
            ProtoWriter.StartSubItem(f12, dest);
        Write(f12, dest);
        ProtoWriter.EndSubItem(__messageToken, dest);
        }
        uint f13 = obj.server_sid;
        // server_sid is the only scalar in FriendInfo that is skipped when zero.
        if(f13 != 0u)
        {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(f13, dest);
        }
        // Extension data follows field 13, so unknown fields kept for this record are written
        // after all known ones.
        ProtoWriter.AppendExtensionData(((IExtensible)obj), dest);
    }
}
