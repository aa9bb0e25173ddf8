/*
 * Encodes and decodes client-to-server protocol buffer messages with protobuf-net, using one
 * static Write and one Read per message type, grouped by region. Each Write first rejects any
 * runtime type other than the exact declared one. It then writes the known fields as a tag and
 * wire-type header followed by the value, and finally writes back any unknown fields kept on the
 * object. Each Read loops over field headers until ReadFieldHeader returns zero. It creates its
 * target lazily, so an instance passed in is merged into rather than replaced, puts known tags
 * into typed members and keeps every other tag as extension data. A Write and its Read only agree
 * because they use the same tag number and wire type for each field.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using game.net.data.CtoS;


public sealed partial class PBSerializer2 : TypeModel
{
    /// <summary>
    /// Static map from a message Type to an int; being readonly, the dictionary reference cannot be
    /// reassigned after static initialization, though its entries can still change.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes;


    #region sub-message CSUserLogout_0xFFFF
    /// <summary>
    /// A message with no known fields: its output is only the unknown-field data kept on it by an
    /// earlier Read, so an instance with nothing kept writes an empty body.
    /// </summary>
    private static void Write(CSUserLogout_0xFFFF a, ProtoWriter b)
    {
        // Exact-type check: a subclass is refused because only this type's members would be
        // written. The parameter must be non-null, because GetType is called on it directly.
        if (a.GetType() != typeof(CSUserLogout_0xFFFF))
        {
            ThrowUnexpectedSubtype(typeof(CSUserLogout_0xFFFF), a.GetType());
        }

        // Writes back unknown fields kept from a previous Read, so a message that arrived with
        // fields this code does not know is sent on unchanged.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// The target may be null, in which case a new instance is built, or an existing instance to
    /// merge into; a non-null object is returned in every case.
    /// </summary>
    private static CSUserLogout_0xFFFF Read(CSUserLogout_0xFFFF a, ProtoReader b)
    {
        // ReadFieldHeader returns 0 at the end of the message, so an empty payload skips the loop
        // entirely.
        while (b.ReadFieldHeader() > 0)
        {
            // Created on the first header rather than up front, so that an instance passed in by
            // the caller is reused instead of replaced.
            if (a == null)
            {
                a = new CSUserLogout_0xFFFF();
                // Registers the new instance with the reader for protobuf-net's object-reference
                // tracking, before any field content is read into it.
                ProtoReader.NoteObject(a, b);
            }
            // Every tag counts as unknown here, so each field's payload is read and kept on the
            // object rather than dropped, which leaves the reader at the next header.
            b.AppendExtensionData(a);
        }
        // Empty input still yields a default instance, so callers never receive null from a Read.
        if (a == null)
        {
            a = new CSUserLogout_0xFFFF();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSGateDisconnect_0xFFEE
    /// <summary>
    /// Same shape as the logout writer: there are no known fields, so only unknown data captured
    /// earlier is written.
    /// </summary>
    private static void Write(CSGateDisconnect_0xFFEE a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSGateDisconnect_0xFFEE))
        {
            ThrowUnexpectedSubtype(typeof(CSGateDisconnect_0xFFEE), a.GetType());
        }

        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every field counts as unknown. Input carrying tags 1 and 5, for example, keeps both as
    /// extension data, and the next Write sends them out again.
    /// </summary>
    private static CSGateDisconnect_0xFFEE Read(CSGateDisconnect_0xFFEE a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSGateDisconnect_0xFFEE();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSGateDisconnect_0xFFEE();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSPing_0x00
    /// <summary>
    /// Field 1 is always written, even when timestamp is 0.
    /// </summary>
    private static void Write(CSPing_0x00 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSPing_0x00))
        {
            ThrowUnexpectedSubtype(typeof(CSPing_0x00), a.GetType());
        }

        uint timestamp = a.timestamp;
        // Header byte 0x08 is tag 1 with the varint wire type. A timestamp of 300 then follows as
        // the two-byte varint AC 02, for 08 AC 02 in total.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(timestamp, b);
        // Extension data goes after the known field, so tag 1 always comes first in the output.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges into the object passed in, if any. A repeated tag 1 overwrites the earlier value, so
    /// the last timestamp in the stream wins.
    /// </summary>
    private static CSPing_0x00 Read(CSPing_0x00 a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            // default is listed before case 1, but C# switch matching does not depend on order;
            // any tag other than 1 ends up here.
            default:
                if (a == null)
                {
                    a = new CSPing_0x00();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
                break;
            case 1:
                if (a == null)
                {
                    a = new CSPing_0x00();
                    ProtoReader.NoteObject(a, b);
                }
                // Reads a varint, which matches the Variant wire type that Write uses for tag 1.
                a.timestamp = b.ReadUInt32();
                break;
            }
        }
        if (a == null)
        {
            a = new CSPing_0x00();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSPlayerInfo_0x10
    /// <summary>
    /// Unlike most writers in this class, this one leaves the field out when it is false, so a
    /// default instance writes no known-field bytes.
    /// </summary>
    private static void Write(CSPlayerInfo_0x10 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSPlayerInfo_0x10))
        {
            ThrowUnexpectedSubtype(typeof(CSPlayerInfo_0x10), a.GetType());
        }

        bool is_refresh = a.is_refresh;
        if (is_refresh)
        {
            // A true value encodes as 08 01.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(is_refresh, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSPlayerInfo_0x10 Read(CSPlayerInfo_0x10 a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (a == null)
                {
                    a = new CSPlayerInfo_0x10();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
                break;
            // When merging into an existing object, an omitted tag 1 leaves the old value in
            // place, so a true already held there is not reset to false.
            case 1:
                if (a == null)
                {
                    a = new CSPlayerInfo_0x10();
                    ProtoReader.NoteObject(a, b);
                }
                a.is_refresh = b.ReadBoolean();
                break;
            }
        }
        if (a == null)
        {
            a = new CSPlayerInfo_0x10();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSCooldownClear_0x20
    /// <summary>
    /// idcooldown is written on tag 1 no matter its value, so 0 still costs two bytes: 08 00.
    /// </summary>
    private static void Write(CSCooldownClear_0x20 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSCooldownClear_0x20))
        {
            ThrowUnexpectedSubtype(typeof(CSCooldownClear_0x20), a.GetType());
        }

        uint idcooldown = a.idcooldown;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(idcooldown, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSCooldownClear_0x20 Read(CSCooldownClear_0x20 a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (a == null)
                {
                    a = new CSCooldownClear_0x20();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
                break;
            case 1:
                if (a == null)
                {
                    a = new CSCooldownClear_0x20();
                    ProtoReader.NoteObject(a, b);
                }
                // A repeated tag 1 overwrites the earlier value, so the last one in the stream
                // wins.
                a.idcooldown = b.ReadUInt32();
                break;
            }
        }
        if (a == null)
        {
            a = new CSCooldownClear_0x20();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSBattleView_0x21
    /// <summary>
    /// id is a 64-bit unsigned varint. After the one-byte header it takes 1 to 10 bytes, depending
    /// on its size.
    /// </summary>
    private static void Write(CSBattleView_0x21 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSBattleView_0x21))
        {
            ThrowUnexpectedSubtype(typeof(CSBattleView_0x21), a.GetType());
        }

        ulong id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt64(id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSBattleView_0x21 Read(CSBattleView_0x21 a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (a == null)
                {
                    a = new CSBattleView_0x21();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
                break;
            case 1:
                if (a == null)
                {
                    a = new CSBattleView_0x21();
                    ProtoReader.NoteObject(a, b);
                }
                // Uses the 64-bit reader to match the 64-bit writer on tag 1.
                a.id = b.ReadUInt64();
                break;
            }
        }
        if (a == null)
        {
            a = new CSBattleView_0x21();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSConsumeTip_0x22
    /// <summary>
    /// Two fields in ascending tag order, both always written. For example, idconsume_tip 5 with
    /// ischeck false gives 08 05 10 00.
    /// </summary>
    private static void Write(CSConsumeTip_0x22 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSConsumeTip_0x22))
        {
            ThrowUnexpectedSubtype(typeof(CSConsumeTip_0x22), a.GetType());
        }

        uint idconsume_tip = a.idconsume_tip;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(idconsume_tip, b);
        bool ischeck = a.ischeck;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteBoolean(ischeck, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSConsumeTip_0x22 Read(CSConsumeTip_0x22 a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (a == null)
                {
                    a = new CSConsumeTip_0x22();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
                break;
            case 1:
                if (a == null)
                {
                    a = new CSConsumeTip_0x22();
                    ProtoReader.NoteObject(a, b);
                }
                a.idconsume_tip = b.ReadUInt32();
                break;
            // Tag 2 may arrive before tag 1. Each case sets only its own member, so the order of
            // tags in the stream does not change the result.
            case 2:
                if (a == null)
                {
                    a = new CSConsumeTip_0x22();
                    ProtoReader.NoteObject(a, b);
                }
                a.ischeck = b.ReadBoolean();
                break;
            }
        }
        if (a == null)
        {
            a = new CSConsumeTip_0x22();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSPlayerRefresh_0x23
    /// <summary>
    /// There are no known fields, so the message carries its meaning by its type alone. The body
    /// holds only kept unknown fields.
    /// </summary>
    private static void Write(CSPlayerRefresh_0x23 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSPlayerRefresh_0x23))
        {
            ThrowUnexpectedSubtype(typeof(CSPlayerRefresh_0x23), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reusing an instance passed in means extension data read from this payload is appended to
    /// what that object already held.
    /// </summary>
    private static CSPlayerRefresh_0x23 Read(CSPlayerRefresh_0x23 a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSPlayerRefresh_0x23();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSPlayerRefresh_0x23();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSPlayerRefreshFiveClock_0x24
    /// <summary>
    /// Only the exact-type check and the writing back of kept fields happen here. An instance with
    /// nothing kept produces an empty body.
    /// </summary>
    private static void Write(CSPlayerRefreshFiveClock_0x24 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSPlayerRefreshFiveClock_0x24))
        {
            ThrowUnexpectedSubtype(typeof(CSPlayerRefreshFiveClock_0x24), a.GetType());
        }

        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Returns a fresh instance for an empty body, or the merged instance when one is passed in.
    /// </summary>
    private static CSPlayerRefreshFiveClock_0x24 Read(CSPlayerRefreshFiveClock_0x24 a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSPlayerRefreshFiveClock_0x24();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSPlayerRefreshFiveClock_0x24();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSPlayerClientVersion_0x25
    /// <summary>
    /// As in the other writers without fields, nothing from the object's own members is encoded,
    /// only its kept unknown fields.
    /// </summary>
    private static void Write(CSPlayerClientVersion_0x25 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSPlayerClientVersion_0x25))
        {
            ThrowUnexpectedSubtype(typeof(CSPlayerClientVersion_0x25), a.GetType());
        }

        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Any tag sent, whatever its number, goes into extension data rather than into a typed member.
    /// </summary>
    private static CSPlayerClientVersion_0x25 Read(CSPlayerClientVersion_0x25 a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSPlayerClientVersion_0x25();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSPlayerClientVersion_0x25();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSPlayerRefreshDemon_0x26
    /// <summary>
    /// Writes the exact-type check and then any kept fields, in that order. A wrong subtype throws
    /// before any byte reaches the writer.
    /// </summary>
    private static void Write(CSPlayerRefreshDemon_0x26 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSPlayerRefreshDemon_0x26))
        {
            ThrowUnexpectedSubtype(typeof(CSPlayerRefreshDemon_0x26), a.GetType());
        }

        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSPlayerRefreshDemon_0x26 Read(CSPlayerRefreshDemon_0x26 a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSPlayerRefreshDemon_0x26();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSPlayerRefreshDemon_0x26();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSStaminaBuy_0x30
    /// <summary>
    /// The output is empty unless an earlier Read kept unknown fields on this instance.
    /// </summary>
    private static void Write(CSStaminaBuy_0x30 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSStaminaBuy_0x30))
        {
            ThrowUnexpectedSubtype(typeof(CSStaminaBuy_0x30), a.GetType());
        }

        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSStaminaBuy_0x30 Read(CSStaminaBuy_0x30 a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSStaminaBuy_0x30();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSStaminaBuy_0x30();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSNewbieGift_0x32
    /// <summary>
    /// A freshly constructed instance writes no bytes, because there are no known fields and no
    /// kept data.
    /// </summary>
    private static void Write(CSNewbieGift_0x32 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSNewbieGift_0x32))
        {
            ThrowUnexpectedSubtype(typeof(CSNewbieGift_0x32), a.GetType());
        }

        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSNewbieGift_0x32 Read(CSNewbieGift_0x32 a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSNewbieGift_0x32();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSNewbieGift_0x32();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSFavoriteAdd_0x33
    /// <summary>
    /// Output comes only from extension data. Two instances holding the same kept fields therefore
    /// serialize identically.
    /// </summary>
    private static void Write(CSFavoriteAdd_0x33 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSFavoriteAdd_0x33))
        {
            ThrowUnexpectedSubtype(typeof(CSFavoriteAdd_0x33), a.GetType());
        }

        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSFavoriteAdd_0x33 Read(CSFavoriteAdd_0x33 a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSFavoriteAdd_0x33();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSFavoriteAdd_0x33();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSLoginMessageFinish_0x34
    /// <summary>
    /// Only the exact type passes the check, and the body consists solely of kept unknown fields.
    /// </summary>
    private static void Write(CSLoginMessageFinish_0x34 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSLoginMessageFinish_0x34))
        {
            ThrowUnexpectedSubtype(typeof(CSLoginMessageFinish_0x34), a.GetType());
        }

        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSLoginMessageFinish_0x34 Read(CSLoginMessageFinish_0x34 a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSLoginMessageFinish_0x34();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSLoginMessageFinish_0x34();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSAnecdoteHeroBuy_0x35
    /// <summary>
    /// As with the other writers without fields, the object's own members contribute no bytes.
    /// </summary>
    private static void Write(CSAnecdoteHeroBuy_0x35 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSAnecdoteHeroBuy_0x35))
        {
            ThrowUnexpectedSubtype(typeof(CSAnecdoteHeroBuy_0x35), a.GetType());
        }

        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSAnecdoteHeroBuy_0x35 Read(CSAnecdoteHeroBuy_0x35 a, ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            if (a == null)
            {
                a = new CSAnecdoteHeroBuy_0x35();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new CSAnecdoteHeroBuy_0x35();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSGeneralChangeInSquad_0x301
    /// <summary>
    /// Both fields are signed and use SignedVariant, which is zigzag encoding, so small negative
    /// numbers stay short. genid -1 encodes as 08 01, and isinsquad 1 as 10 02.
    /// </summary>
    private static void Write(CSGeneralChangeInSquad_0x301 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSGeneralChangeInSquad_0x301))
        {
            ThrowUnexpectedSubtype(typeof(CSGeneralChangeInSquad_0x301), a.GetType());
        }

        int genid = a.genid;
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, b);
        ProtoWriter.WriteInt32(genid, b);
        int isinsquad = a.isinsquad;
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, b);
        ProtoWriter.WriteInt32(isinsquad, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static CSGeneralChangeInSquad_0x301 Read(CSGeneralChangeInSquad_0x301 a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (a == null)
                {
                    a = new CSGeneralChangeInSquad_0x301();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
                break;
            case 1:
                if (a == null)
                {
                    a = new CSGeneralChangeInSquad_0x301();
                    ProtoReader.NoteObject(a, b);
                }
                // Switches the reader to zigzag decoding before ReadInt32. Without it, the zigzag
                // value 1 written for -1 would read back as 1.
                b.Hint(WireType.SignedVariant);
                a.genid = b.ReadInt32();
                break;
            case 2:
                if (a == null)
                {
                    a = new CSGeneralChangeInSquad_0x301();
                    ProtoReader.NoteObject(a, b);
                }
                // The hint applies to the current field only, so it is given again for tag 2 to
                // match how Write encoded isinsquad.
                b.Hint(WireType.SignedVariant);
                a.isinsquad = b.ReadInt32();
                break;
            }
        }
        if (a == null)
        {
            a = new CSGeneralChangeInSquad_0x301();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    #endregion

    #region sub-message CSGeneralSetItem_0x302
    /// <summary>
    /// Four unsigned fields on tags 1 to 4, all written even when they are zero. For example,
    /// itemid 5, itemtype 2, genid 7 and oldowner 0 give 08 05 10 02 18 07 20 00.
    /// </summary>
    private static void Write(CSGeneralSetItem_0x302 a, ProtoWriter b)
    {
        if (a.GetType() != typeof(CSGeneralSetItem_0x302))
        {
            ThrowUnexpectedSubtype(typeof(CSGeneralSetItem_0x302), a.GetType());
        }

        uint itemid = a.itemid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(itemid, b);
        uint itemtype = a.itemtype;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteUInt32(itemtype, b);
        // Here genid is an unsigned plain varint, unlike the zigzag-encoded genid of the squad
        // message. A negative value cannot reach this field, because the member is uint.
        uint genid = a.genid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteUInt32(genid, b);
        uint oldowner = a.oldowner;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteUInt32(oldowner, b);
        // Unknown fields kept from an earlier read are appended after tag 4.
        ProtoWriter.AppendExtensionData(a, b);
    }
    #endregion
}
