/*
 * Encodes and decodes a family of server-to-client game messages with protobuf-net's low-level
 * ProtoWriter and ProtoReader, as one part of a partial TypeModel class. Each message type has a
 * Write overload that emits its fields in ascending field-number order and a Read overload that
 * rebuilds or merges into an instance. Some fields are written every time, while others are
 * skipped when they hold zero, false or null. Unknown fields are kept across a round trip: Read
 * stores them with AppendExtensionData and Write emits them again at the end. The only nested
 * message, db_craft_support, is handled through the sibling Write and Read overloads for that type
 * inside a length-prefixed sub-item.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class PBSerializer3 : TypeModel
    {
        /// <summary>
        /// Serializes the message's only field, the nested support record, as field 1. When support
        /// is null, only the retained extension data is written, so the encoded message can be
        /// empty.
        /// </summary>
        private static void Write(game.net.data.StoC.SCWorldCraftPlayerSupportResult_0x63B obj, ProtoWriter dest)
        {
            // The check requires the exact runtime type, not merely an assignable one, because
            // this routine writes only this type's known fields; a derived instance would silently
            // lose its extra members.
            if (obj.GetType() != typeof(game.net.data.StoC.SCWorldCraftPlayerSupportResult_0x63B))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftPlayerSupportResult_0x63B), obj.GetType());

            // The field is copied into a local once, so the null test and the write both use the
            // same reference.
            game.net.data.StoC.db_craft_support prop = obj.support;

            // A null nested message is left out entirely rather than written as an empty sub-item,
            // so a reader sees the field as absent.
            if (prop != null)
            {
                // WireType.String means length-delimited, which is the protobuf wire form for
                // nested messages as well as for bytes; the header byte is (1 << 3) | 2 = 0x0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so the writer can supply
                // the nested message's length prefix; every StartSubItem needs its matching
                // EndSubItem with the same token.
                SubItemToken token = ProtoWriter.StartSubItem(prop, dest);
                Write(prop, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            // Re-emits any unknown fields that were captured when this object was read, so fields
            // this code does not know survive being relayed.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads fields until the reader reports no more headers, creating the object only when the
        /// first field arrives. A non-null obj passed in is merged into rather than replaced.
        /// </summary>
        private static game.net.data.StoC.SCWorldCraftPlayerSupportResult_0x63B Read(game.net.data.StoC.SCWorldCraftPlayerSupportResult_0x63B obj, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; field numbers are positive.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {

                switch (fieldNumber)
                {
                    case 1:

                        // The instance is created lazily and registered with NoteObject so the
                        // reader's reference tracking knows about it before any nested content is
                        // read.
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCWorldCraftPlayerSupportResult_0x63B(), source);
                        game.net.data.StoC.SCWorldCraftPlayerSupportResult_0x63B newRef1 = obj;

                        // The current nested value is handed to the nested Read, so a repeated
                        // field 1 merges into the existing support record instead of discarding
                        // it.
                        game.net.data.StoC.db_craft_support oldRef1 = obj.support;

                        SubItemToken token1 = ProtoReader.StartSubItem(source);

                        // This must stay between StartSubItem and EndSubItem; the nested Read
                        // stops at the sub-item's end because ReadFieldHeader returns 0 there.
                        game.net.data.StoC.db_craft_support newPropValue1 = Read(oldRef1, source);

                        ProtoReader.EndSubItem(token1, source);

                        // A null result leaves the existing support reference untouched, so the
                        // property is never cleared by reading.
                        if (newPropValue1 != null)
                            newRef1.support = newPropValue1;
                        break;

                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCWorldCraftPlayerSupportResult_0x63B(), source);
                        // An unrecognised field number is stored as extension data on the object
                        // instead of being skipped, which is what lets the matching Write
                        // reproduce it.
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            // An input with no fields at all still yields a fresh, registered instance, so callers
            // never get null back.
            if (obj == null)
                ProtoReader.NoteObject(obj = new game.net.data.StoC.SCWorldCraftPlayerSupportResult_0x63B(), source);


            return obj;
        }


        
        /// <summary>
        /// Writes result unconditionally and the two counters only when they are non-zero. For
        /// example, result 0, last_legion_time 0 and battle_score 7 produce field 1 (value 0) and
        /// field 3 only.
        /// </summary>
        private static void Write(game.net.data.StoC.SCWorldCraftLegion_0x63C obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.SCWorldCraftLegion_0x63C))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCWorldCraftLegion_0x63C), obj.GetType());

            System.UInt32 num1 = obj.result;

            // Field 1 is always present, even when it is 0, so the receiver can tell an explicit
            // zero result apart from an absent one.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(num1, dest);

            System.UInt32 num2 = obj.last_legion_time;

            // Zero is the default for an unset uint32, so omitting it keeps the message shorter; a
            // reader that starts from a new object sees the same 0.
            if (num2 != (System.UInt32)0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num2, dest);
            }
            System.UInt32 num3 = obj.battle_score;

            if (num3 != (System.UInt32)0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);

                ProtoWriter.WriteUInt32(num3, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads each uint32 field by number, and the last occurrence of a repeated field wins.
        /// Fields absent from the input keep whatever value obj already held, or the type's
        /// defaults on a new object.
        /// </summary>
        private static game.net.data.StoC.SCWorldCraftLegion_0x63C Read(game.net.data.StoC.SCWorldCraftLegion_0x63C obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCWorldCraftLegion_0x63C(), source);
                        // ReadUInt32 decodes a varint; for example, the bytes 0xAC 0x02 decode to
                        // 300.
                        obj.result = source.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCWorldCraftLegion_0x63C(), source);
                        obj.last_legion_time = source.ReadUInt32();
                        break;
                    case 3:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCWorldCraftLegion_0x63C(), source);
                        obj.battle_score = source.ReadUInt32();
                        break;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCWorldCraftLegion_0x63C(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }

            // Guarantees a non-null return even for an empty message.
            if (obj == null)
                ProtoReader.NoteObject(obj = new game.net.data.StoC.SCWorldCraftLegion_0x63C(), source);

            return obj;
        }
        
        
        
        /// <summary>
        /// Writes the opaque infos payload when it is non-null and the isfirst flag only when it is
        /// true.
        /// </summary>
        private static void Write(game.net.data.StoC.SCCrossTeamFightInfo_0x640 obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(game.net.data.StoC.SCCrossTeamFightInfo_0x640))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossTeamFightInfo_0x640), obj.GetType());

            System.Byte[] bs = obj.infos;

            // Only null is skipped: an empty array is still written, as a header followed by a
            // zero length.
            if (bs != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);

                ProtoWriter.WriteBytes(bs, dest);
            }
            System.Boolean bool1 = obj.isfirst;

            // A false flag is left out because false is the default; only true reaches the wire.
            if (bool1)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);

                ProtoWriter.WriteBoolean(bool1, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Merges infos bytes and reads the isfirst flag; unknown fields go to extension data.
        /// </summary>
        private static game.net.data.StoC.SCCrossTeamFightInfo_0x640 Read(game.net.data.StoC.SCCrossTeamFightInfo_0x640 obj, ProtoReader source)
        {
            int fieldNumber;

            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightInfo_0x640(), source);

                        game.net.data.StoC.SCCrossTeamFightInfo_0x640 newRef1 = obj;

                        System.Byte[] oldRef1 = obj.infos;

                        // AppendBytes concatenates the field's bytes onto any array already held,
                        // so repeated occurrences of field 1, or reading into a populated object,
                        // accumulate rather than overwrite.
                        System.Byte[] newPropValue1 = ProtoReader.AppendBytes(oldRef1, source);

                        // Keeps the previous array if the reader returns null.
                        if (newPropValue1 != null)
                            newRef1.infos = newPropValue1;
                        break;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightInfo_0x640(), source);
                        obj.isfirst = source.ReadBoolean();
                        break;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightInfo_0x640(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
                ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightInfo_0x640(), source);

            return obj;
        }
        
        /// <summary>
        /// Writes result and issign every time, and the me payload only when it is non-null.
        /// </summary>
        private static void Write(game.net.data.StoC.SCCrossTeamFightEnter_0x641 obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(game.net.data.StoC.SCCrossTeamFightEnter_0x641))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossTeamFightEnter_0x641), obj.GetType());

            System.UInt32 num1 = obj.result;

            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(num1, dest);

            System.Boolean bool1 = obj.issign;

            // Unlike isfirst in the previous message, issign is written even when it is false, so
            // field 2 is always on the wire.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);

            ProtoWriter.WriteBoolean(bool1, dest);

            System.Byte[] bs = obj.me;

            // A null me array leaves field 3 out; the receiver then keeps its existing or default
            // value.
            if (bs != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);

                ProtoWriter.WriteBytes(bs, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Reads result, issign and the me byte payload into a new or existing instance.
        /// </summary>
        private static game.net.data.StoC.SCCrossTeamFightEnter_0x641 Read(game.net.data.StoC.SCCrossTeamFightEnter_0x641 obj, ProtoReader source)
        {
            int fieldNumber;

            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightEnter_0x641(), source);
                        obj.result = source.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightEnter_0x641(), source);
                        // ReadBoolean treats any non-zero varint as true.
                        obj.issign = source.ReadBoolean();
                        break;
                    case 3:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightEnter_0x641(), source);

                        game.net.data.StoC.SCCrossTeamFightEnter_0x641 newRef1 = obj;

                        System.Byte[] oldRef1 = obj.me;

                        // The me bytes are appended to any existing array, following the same
                        // merge rule as the other byte fields.
                        System.Byte[] newPropValue1 = ProtoReader.AppendBytes(oldRef1, source);

                        if (newPropValue1 != null)
                            newRef1.me = newPropValue1;
                        break;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightEnter_0x641(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
                ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightEnter_0x641(), source);

            return obj;
        }
        
        
        
        /// <summary>
        /// Writes result and command every time, then the cmd_msg payload when it is non-null.
        /// </summary>
        private static void Write(game.net.data.StoC.SCCrossTeamFightCommand_0x642 obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(game.net.data.StoC.SCCrossTeamFightCommand_0x642))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossTeamFightCommand_0x642), obj.GetType());

            System.UInt32 num1 = obj.result;

            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(num1, dest);

            System.UInt32 num2 = obj.command;

            // Field 2 uses the same always-written varint form as result; the header byte is (2 <<
            // 3) | 0 = 0x10.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(num2, dest);

            System.Byte[] bs = obj.cmd_msg;

            if (bs != null)
            {
                // The header byte for field 3 as length-delimited is (3 << 3) | 2 = 0x1A, followed
                // by the array length and then the raw bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);

                ProtoWriter.WriteBytes(bs, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Rebuilds result, command and cmd_msg; fields that do not appear keep their prior values.
        /// </summary>
        private static game.net.data.StoC.SCCrossTeamFightCommand_0x642 Read(game.net.data.StoC.SCCrossTeamFightCommand_0x642 obj, ProtoReader source)
        {
            int fieldNumber;

            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightCommand_0x642(), source);
                        obj.result = source.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightCommand_0x642(), source);
                        // No range check is made here: any uint32 value read from the wire is
                        // stored as is.
                        obj.command = source.ReadUInt32();
                        break;
                    case 3:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightCommand_0x642(), source);

                        game.net.data.StoC.SCCrossTeamFightCommand_0x642 newRef1 = obj;

                        System.Byte[] oldRef1 = obj.cmd_msg;

                        // The cmd_msg bytes are concatenated onto any existing array, so reading
                        // into a reused instance grows the payload.
                        System.Byte[] newPropValue1 = ProtoReader.AppendBytes(oldRef1, source);

                        if (newPropValue1 != null)
                            newRef1.cmd_msg = newPropValue1;
                        break;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightCommand_0x642(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
                ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightCommand_0x642(), source);

            return obj;
        }
        
        /// <summary>
        /// Emits the single me payload as field 1 when it is present, then any retained extension
        /// data.
        /// </summary>
        private static void Write(game.net.data.StoC.SCCrossTeamFightChange_0x644 obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(game.net.data.StoC.SCCrossTeamFightChange_0x644))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossTeamFightChange_0x644), obj.GetType());

            // When me is null and no extension data is held, the encoded message is empty.
            System.Byte[] bs = obj.me;

            if (bs != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);

                ProtoWriter.WriteBytes(bs, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Merges the me payload. An empty input yields a new instance whose me keeps its default.
        /// </summary>
        private static game.net.data.StoC.SCCrossTeamFightChange_0x644 Read(game.net.data.StoC.SCCrossTeamFightChange_0x644 obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightChange_0x644(), source);

                        game.net.data.StoC.SCCrossTeamFightChange_0x644 newRef1 = obj;

                        System.Byte[] oldRef1 = obj.me;

                        // The same append-on-merge rule applies as in the other byte fields.
                        System.Byte[] newPropValue1 = ProtoReader.AppendBytes(oldRef1, source);

                        if (newPropValue1 != null)
                            newRef1.me = newPropValue1;
                        break;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightChange_0x644(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
                ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightChange_0x644(), source);

            return obj;
        }
        
        
        
        /// <summary>
        /// Uses the same layout as the world-craft legion message: result always, last_legion_time
        /// and battle_score only when they are non-zero.
        /// </summary>
        private static void Write(game.net.data.StoC.SCCrossTeamFightLegion_0x645 obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(game.net.data.StoC.SCCrossTeamFightLegion_0x645))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossTeamFightLegion_0x645), obj.GetType());

            System.UInt32 num1 = obj.result;

            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(num1, dest);

            System.UInt32 num2 = obj.last_legion_time;

            // The zero test makes a zero timestamp indistinguishable on the wire from an absent
            // one.
            if (num2 != (System.UInt32)0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);

                ProtoWriter.WriteUInt32(num2, dest);
            }
            System.UInt32 num3 = obj.battle_score;

            if (num3 != (System.UInt32)0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);

                ProtoWriter.WriteUInt32(num3, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Reads the three uint32 fields by number; the input order of fields does not matter.
        /// </summary>
        private static game.net.data.StoC.SCCrossTeamFightLegion_0x645 Read(game.net.data.StoC.SCCrossTeamFightLegion_0x645 obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {

                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightLegion_0x645(), source);
                        obj.result = source.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightLegion_0x645(), source);
                        // Each field is assigned directly, so a later duplicate of field 2
                        // overwrites an earlier one.
                        obj.last_legion_time = source.ReadUInt32();
                        break;
                    case 3:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightLegion_0x645(), source);
                        obj.battle_score = source.ReadUInt32();
                        break;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightLegion_0x645(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
                ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightLegion_0x645(), source);

            return obj;
        }
        
        
        
        /// <summary>
        /// Writes the player payload as field 1 when it is non-null.
        /// </summary>
        private static void Write(game.net.data.StoC.SCCrossTeamFightMove_0x646 obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(game.net.data.StoC.SCCrossTeamFightMove_0x646))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossTeamFightMove_0x646), obj.GetType());

            System.Byte[] bs = obj.player;

            if (bs != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);

                ProtoWriter.WriteBytes(bs, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Merges the player bytes into a new or existing instance; unknown fields are kept as
        /// extension data.
        /// </summary>
        private static game.net.data.StoC.SCCrossTeamFightMove_0x646 Read(game.net.data.StoC.SCCrossTeamFightMove_0x646 obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightMove_0x646(), source);

                        game.net.data.StoC.SCCrossTeamFightMove_0x646 newRef1 = obj;

                        System.Byte[] oldRef1 = obj.player;

                        // A second field 1 in the input extends the same array rather than
                        // replacing it.
                        System.Byte[] newPropValue1 = ProtoReader.AppendBytes(oldRef1, source);

                        if (newPropValue1 != null)
                            newRef1.player = newPropValue1;
                        break;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightMove_0x646(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
                ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightMove_0x646(), source);

            return obj;
        }

        /// <summary>
        /// Writes both status and win_side every time, even when they are zero, so the encoded
        /// message always carries fields 1 and 2 before any extension data.
        /// </summary>
        private static void Write(game.net.data.StoC.SCCrossTeamFightStatus_0x649 obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(game.net.data.StoC.SCCrossTeamFightStatus_0x649))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossTeamFightStatus_0x649), obj.GetType());

            System.UInt32 num1 = obj.status;

            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            // For example, status 1 encodes as the header 0x08 followed by the value byte 0x01.
            ProtoWriter.WriteUInt32(num1, dest);

            System.UInt32 num2 = obj.win_side;

            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);

            // win_side is written without a zero check, so a value of 0 is still sent explicitly.
            ProtoWriter.WriteUInt32(num2, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>
        /// Reads status and win_side. When both are absent, the returned new instance holds the
        /// type's defaults.
        /// </summary>
        private static game.net.data.StoC.SCCrossTeamFightStatus_0x649 Read(game.net.data.StoC.SCCrossTeamFightStatus_0x649 obj, ProtoReader source)
        {
            int fieldNumber;

            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightStatus_0x649(), source);
                        obj.status = source.ReadUInt32();
                        break;
                    case 2:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightStatus_0x649(), source);
                        obj.win_side = source.ReadUInt32();
                        break;
                    default:
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightStatus_0x649(), source);
                        source.AppendExtensionData(obj);
                        break;
                }


            }

            // The instance is created here only when no field header was read at all.
            if (obj == null)
                ProtoReader.NoteObject(obj = new game.net.data.StoC.SCCrossTeamFightStatus_0x649(), source);



            return obj;
        }
        
        
        
        /// <summary>
        /// Writes result and idcity every time, the two counts only when non-zero, and the two
        /// player payloads only when non-null, in field order 1 to 6.
        /// </summary>
        private static void Write(game.net.data.StoC.SCCrossTeamFightCityInfo_0x64D obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(game.net.data.StoC.SCCrossTeamFightCityInfo_0x64D))
                ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossTeamFightCityInfo_0x64D), obj.GetType());

            System.UInt32 num1 = obj.result;

            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(num1, dest);

            System.UInt32 uid2 = obj.idcity;

            // idcity is written without a zero check, so city id 0 still appears on the wire.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);

            ProtoWriter.WriteUInt32(uid2, dest);

            System.UInt32 num3 = obj.blue_count;

            // A count of 0 is omitted. For example, blue_count 0 and red_count 5 emit field 4 but
            // no field 3.
            if (num3 != (System.UInt32)0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);

                ProtoWriter.WriteUInt32(num3, dest);
            }
            System.UInt32 num4 = obj.red_count;

            if (num4 != (System.UInt32)0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);

                ProtoWriter.WriteUInt32(num4, dest);
            }
            System.Byte[] bs1 = obj.blue_players;

            // A null blue_players array is skipped, but an empty array is sent with length 0; the
            // two cases can read back differently on the receiving side.
            if (bs1 != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);

                ProtoWriter.WriteBytes(bs1, dest);
            }
            System.Byte[] bs2 = obj.red_players;

            // The same null-only rule applies to red_players, written as field 6.
            if (bs2 != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);

                ProtoWriter.WriteBytes(bs2, dest);
            }
            // Extension data is always written last, after the known fields 1 to 6.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
