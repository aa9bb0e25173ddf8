/*
 * Converts eight server-to-client reply messages to and from the protobuf wire format, with one
 * Write and one Read overload per message type on this TypeModel. Each Write first rejects any
 * subclass of its exact type. It then emits the fields in ascending field-number order: scalars
 * always, nested messages only when non-null and as length-prefixed sub-items handled by the
 * matching nested overload. Last, it re-emits unknown fields kept from an earlier read. Each Read
 * loops over field headers, creates its target lazily, maps enum codes back to members, merges
 * nested messages into existing ones, keeps unknown fields and always returns an instance. The
 * field numbers and enum codes in every Write must match those in its Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using ProtoBuf.Serializers;
using game.net.data.StoC;

    public sealed partial class PBSerializer3 : TypeModel
    {
        /// <summary>
        /// Writes SCHeroTokenBuy_0x37C as operate (field 1), cost (field 2) and an optional bonus
        /// (field 3), in that order, then any stored unknown fields. The item must be non-null,
        /// because GetType is called on it before anything else.
        /// </summary>
        private static void Write(game.net.data.StoC.SCHeroTokenBuy_0x37C item, ProtoWriter dest)
        {
            // Only the exact type passes the check below. A derived instance throws here instead
            // of being written with just the base fields this method knows about.
            Type type = item.GetType();
            if (type != typeof(SCHeroTokenBuy_0x37C))
                TypeModel.ThrowUnexpectedSubtype(typeof(SCHeroTokenBuy_0x37C), type);
            SCHeroTokenBuy_0x37C.Operate __gval1 = item.operate;
            // Field 1 with the varint wire type gives the header byte (1 << 3) | 0 = 0x08, so an
            // OK result goes out as the two bytes 08 00.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (__gval1)
            {
                case SCHeroTokenBuy_0x37C.Operate.OK:
                    // OK is sent as 0 and Error as 1 no matter what numeric values the enum members
                    // hold. The wire codes are fixed here and must match the read side's switch.
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case SCHeroTokenBuy_0x37C.Operate.Error:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                default:
                    // Any operate value other than OK or Error throws, so a cast integer never
                    // reaches the wire as an unmapped code.
                    ProtoWriter.ThrowEnumException(dest, __gval1);
                    break;
            }
            // Cost is written even when it is 0, so every message from this method carries field
            // 2. For example, cost 150 becomes the tag 0x10 followed by the varint bytes 96 01.
            uint __gval2 = item.cost;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__gval2, dest);
            game.net.data.StoC.Treasure __gval3 = item.bonus;
            // A null bonus writes nothing for field 3. A reader merging into an existing object
            // then leaves its bonus as it was.
            if (__gval3 != null)
            {
                // Field 3 uses the length-delimited wire type, tag (3 << 3) | 2 = 0x1A. This is
                // what lets the Read side treat it as a sub-item.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested bytes so a length prefix can be
                // written for them. The token from StartSubItem must be passed back to EndSubItem
                // for that same sub-item.
                SubItemToken __key1 = ProtoWriter.StartSubItem(__gval3, dest);
                // Overload resolution on the Treasure type sends this call to the Treasure Write
                // in this class, not back into this method.
                Write(__gval3, dest);
                ProtoWriter.EndSubItem(__key1, dest);
            }
            // Runs after the known fields and writes back whatever the Read default branch stored
            // on the item. Unknown fields therefore survive a read followed by a write.
            ProtoWriter.AppendExtensionData(item, dest);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item. When
        /// populate is non-null, the incoming fields merge into it. When it is null, a new object
        /// is created on the first field, or at the end if no field came. The method returns
        /// populate either way.
        /// </summary>
        private static SCHeroTokenBuy_0x37C Read(game.net.data.StoC.SCHeroTokenBuy_0x37C populate, ProtoReader source)
        {
            // The object's operate is assigned only when field 1 arrives. If field 1 is absent, a
            // new object keeps its constructor value and a passed-in one keeps its earlier value.
            SCHeroTokenBuy_0x37C.Operate __val1 = default(SCHeroTokenBuy_0x37C.Operate);
            int __readFieldHeader;
            // The header value is the field number. A repeated field is handled each time it
            // appears, so for scalars the last copy wins.
            while ((__readFieldHeader = source.ReadFieldHeader()) > 0)
            {
                switch (__readFieldHeader)
                {
                    case 1:
                        {
                            // Every case creates the object on demand, so whichever field comes
                            // first builds it. NoteObject registers the new instance with the
                            // reader right after construction, before any nested read.
                            if (populate == null)
                            {
                                populate = new game.net.data.StoC.SCHeroTokenBuy_0x37C();
                                ProtoReader.NoteObject(populate, source);
                            }
                            game.net.data.StoC.SCHeroTokenBuy_0x37C __gval_1 = populate;
                            // The raw value is read as a plain Int32 and mapped by the switch
                            // below. For example, raw 1 gives Error and raw 0 gives OK.
                            int __raw1 = source.ReadInt32();
                            switch (__raw1)
                            {
                                case 0: __val1 = SCHeroTokenBuy_0x37C.Operate.OK; break;
                                case 1: __val1 = SCHeroTokenBuy_0x37C.Operate.Error; break;
                                default:
                                    // An unknown operate code throws instead of falling back to
                                    // OK. A newer enum value from the server therefore fails the
                                    // read rather than being silently misread.
                                    source.ThrowEnumException(typeof(SCHeroTokenBuy_0x37C.Operate), __raw1);
                                    break;
                            }
                            __gval_1.operate = __val1;
                            break;
                        }
                    case 2:
                        {
                            if (populate == null)
                            {
                                populate = new game.net.data.StoC.SCHeroTokenBuy_0x37C();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // If field 2 appears twice, the second ReadUInt32 overwrites the
                            // first.
                            populate.cost = source.ReadUInt32();
                            break;
                        }
                    case 3:
                        {
                            if (populate == null)
                            {
                                populate = new game.net.data.StoC.SCHeroTokenBuy_0x37C();
                                ProtoReader.NoteObject(populate, source);
                            }
                            game.net.data.StoC.SCHeroTokenBuy_0x37C __gval_3 = populate;
                            // The current bonus is passed into the Treasure Read. A repeated field
                            // 3, or an object that already had a bonus, therefore merges into that
                            // Treasure instead of being replaced by a fresh one.
                            game.net.data.StoC.Treasure __val1_3 = populate.bonus;
                            // StartSubItem limits the nested Read to the length prefix of field 3.
                            // The nested loop's ReadFieldHeader then returns 0 at the end of the
                            // sub-item rather than running into this message's later fields.
                            SubItemToken __key1_3 = ProtoReader.StartSubItem(source);
                            game.net.data.StoC.Treasure __itm1__3 = Read(__val1_3, source);
                            ProtoReader.EndSubItem(__key1_3, source);
                            // Only a non-null result is stored, so an existing bonus is never
                            // cleared by this field.
                            if (__itm1__3 != null)
                            {
                                __gval_3.bonus = __itm1__3;
                            }
                            break;
                        }
                    // Any field number other than 1 to 3 is not an error. AppendExtensionData
                    // keeps its raw bytes on populate so the Write method above can emit them
                    // again.
                    default:
                        {
                            if (populate == null)
                            {
                                populate = new game.net.data.StoC.SCHeroTokenBuy_0x37C();
                                ProtoReader.NoteObject(populate, source);
                            }
                            source.AppendExtensionData(populate);
                            break;
                        }
                }
            }
            // A message with no fields at all still yields a new instance with default values, so
            // this method never returns null.
            if (populate == null)
            {
                populate = new game.net.data.StoC.SCHeroTokenBuy_0x37C();
                ProtoReader.NoteObject(populate, source);
            }
            return populate;
        }
        /// <summary>
        /// Writes SCPuzzleDrawGold_0x37D with the same first three fields as SCHeroTokenBuy_0x37C,
        /// plus cardid as field 4 after the optional bonus, then any stored unknown fields.
        /// </summary>
        private static void Write(SCPuzzleDrawGold_0x37D item, ProtoWriter dest)
        {
            Type type = item.GetType();
            // A subclass throws here, as in every Write in this class.
            if (type != typeof(SCPuzzleDrawGold_0x37D))
                TypeModel.ThrowUnexpectedSubtype(typeof(SCPuzzleDrawGold_0x37D), type);
            SCPuzzleDrawGold_0x37D.Operate __gval1 = item.operate;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Members map to the fixed codes 0 and 1, matching the switch in the Read below. A new
            // enum member needs a case in both switches, or writing it throws in the default
            // branch.
            switch (__gval1)
            {
                case SCPuzzleDrawGold_0x37D.Operate.OK:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case SCPuzzleDrawGold_0x37D.Operate.Error:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, __gval1);
                    break;
            }
            // Cost is always written as field 2, even when it is 0.
            uint __gval2 = item.cost;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__gval2, dest);
            game.net.data.StoC.Treasure __gval3 = item.bonus;
            // Field 3 is skipped entirely when bonus is null. A reader therefore cannot tell a
            // missing bonus from one that was never set.
            if (__gval3 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken __key1 = ProtoWriter.StartSubItem(__gval3, dest);
                Write(__gval3, dest);
                ProtoWriter.EndSubItem(__key1, dest);
            }
            // Cardid is written unconditionally as field 4. For example, cardid 300 becomes the
            // tag 0x20 followed by the varint bytes AC 02.
            uint __gval4 = item.cardid;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__gval4, dest);
            // Stored unknown fields come after field 4, so extension data always follows the known
            // fields.
            ProtoWriter.AppendExtensionData(item, dest);
        }
        /// <summary>
        /// Reads fields 1 to 4 into populate, or into a new instance, and returns it. This follows
        /// the same merge and lazy-creation rules as the SCHeroTokenBuy_0x37C Read.
        /// </summary>
        private static SCPuzzleDrawGold_0x37D Read(SCPuzzleDrawGold_0x37D populate, ProtoReader source)
        {
            // This is only assigned to the object when field 1 arrives. Without field 1, operate
            // keeps its earlier or constructor value.
            SCPuzzleDrawGold_0x37D.Operate __val1 = default(SCPuzzleDrawGold_0x37D.Operate);
            int __readFieldHeader;
            while ((__readFieldHeader = source.ReadFieldHeader()) > 0)
            {
                switch (__readFieldHeader)
                {
                    case 1:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleDrawGold_0x37D();
                                ProtoReader.NoteObject(populate, source);
                            }
                            SCPuzzleDrawGold_0x37D __gval_1 = populate;
                            int __raw1 = source.ReadInt32();
                            // Codes 0 and 1 are the only accepted values. Any other code throws
                            // through ThrowEnumException.
                            switch (__raw1)
                            {
                                case 0: __val1 = SCPuzzleDrawGold_0x37D.Operate.OK; break;
                                case 1: __val1 = SCPuzzleDrawGold_0x37D.Operate.Error; break;
                                default:
                                    source.ThrowEnumException(typeof(SCPuzzleDrawGold_0x37D.Operate), __raw1);
                                    break;
                            }
                            __gval_1.operate = __val1;
                            break;
                        }
                    case 2:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleDrawGold_0x37D();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // A later copy of field 2 replaces an earlier one.
                            populate.cost = source.ReadUInt32();
                            break;
                        }
                    case 3:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleDrawGold_0x37D();
                                ProtoReader.NoteObject(populate, source);
                            }
                            SCPuzzleDrawGold_0x37D __gval_3 = populate;
                            // The existing bonus, which may be null, is handed to the Treasure
                            // Read so repeated field 3 data merges into one object.
                            game.net.data.StoC.Treasure __val1_3 = populate.bonus;
                            SubItemToken __key1_3 = ProtoReader.StartSubItem(source);
                            game.net.data.StoC.Treasure __itm1__3 = Read(__val1_3, source);
                            ProtoReader.EndSubItem(__key1_3, source);
                            // Bonus is only replaced by a non-null result, so it is never cleared
                            // here.
                            if (__itm1__3 != null)
                            {
                                __gval_3.bonus = __itm1__3;
                            }
                            break;
                        }
                    case 4:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleDrawGold_0x37D();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // When field 4 is missing, cardid keeps its earlier value. A message
                            // from the Write above always has it.
                            populate.cardid = source.ReadUInt32();
                            break;
                        }
                    // Unknown numbers, for example a field 5, go to extension data on populate
                    // instead of failing the read.
                    default:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleDrawGold_0x37D();
                                ProtoReader.NoteObject(populate, source);
                            }
                            source.AppendExtensionData(populate);
                            break;
                        }
                }
            }
            // This guarantees a non-null result even for an empty sub-item or message.
            if (populate == null)
            {
                populate = new SCPuzzleDrawGold_0x37D();
                ProtoReader.NoteObject(populate, source);
            }
            return populate;
        }
        /// <summary>
        /// Writes SCPuzzleGet_0x37E as operate (field 1) and an optional bonus, then any stored
        /// unknown fields. Here the bonus is field 2, not 3 as in the two messages above, so field
        /// numbers cannot be copied from one pair to another.
        /// </summary>
        private static void Write(SCPuzzleGet_0x37E item, ProtoWriter dest)
        {
            Type type = item.GetType();
            if (type != typeof(SCPuzzleGet_0x37E))
                TypeModel.ThrowUnexpectedSubtype(typeof(SCPuzzleGet_0x37E), type);
            SCPuzzleGet_0x37E.Operate __gval1 = item.operate;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Uses the same fixed 0 and 1 codes as the other operate messages. Any other value
            // throws.
            switch (__gval1)
            {
                case SCPuzzleGet_0x37E.Operate.OK:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case SCPuzzleGet_0x37E.Operate.Error:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, __gval1);
                    break;
            }
            game.net.data.StoC.Treasure __gval2 = item.bonus;
            // When bonus is null, field 2 is left out and the message carries only operate and any
            // extension data.
            if (__gval2 != null)
            {
                // Field 2 here is length-delimited, tag (2 << 3) | 2 = 0x12. In the messages with
                // a cost, field 2 is a varint instead.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken __key1 = ProtoWriter.StartSubItem(__gval2, dest);
                Write(__gval2, dest);
                ProtoWriter.EndSubItem(__key1, dest);
            }
            ProtoWriter.AppendExtensionData(item, dest);
        }
        /// <summary>
        /// Reads operate (field 1) and bonus (field 2) into populate, creating it if needed, and
        /// returns it.
        /// </summary>
        private static SCPuzzleGet_0x37E Read(SCPuzzleGet_0x37E populate, ProtoReader source)
        {
            SCPuzzleGet_0x37E.Operate __val1 = default(SCPuzzleGet_0x37E.Operate);
            int __readFieldHeader;
            while ((__readFieldHeader = source.ReadFieldHeader()) > 0)
            {
                switch (__readFieldHeader)
                {
                    case 1:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleGet_0x37E();
                                ProtoReader.NoteObject(populate, source);
                            }
                            SCPuzzleGet_0x37E __gval_1 = populate;
                            int __raw1 = source.ReadInt32();
                            // The two known codes map back to OK and Error. Any other code throws.
                            switch (__raw1)
                            {
                                case 0: __val1 = SCPuzzleGet_0x37E.Operate.OK; break;
                                case 1: __val1 = SCPuzzleGet_0x37E.Operate.Error; break;
                                default:
                                    source.ThrowEnumException(typeof(SCPuzzleGet_0x37E.Operate), __raw1);
                                    break;
                            }
                            __gval_1.operate = __val1;
                            break;
                        }
                    // Field 2 is read as a sub-item here, to match the length-delimited header
                    // that Write uses for it.
                    case 2:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleGet_0x37E();
                                ProtoReader.NoteObject(populate, source);
                            }
                            SCPuzzleGet_0x37E __gval_2 = populate;
                            // Passing the current bonus lets a repeated field 2 merge into the
                            // same Treasure.
                            game.net.data.StoC.Treasure __val1_2 = populate.bonus;
                            SubItemToken __key1_2 = ProtoReader.StartSubItem(source);
                            game.net.data.StoC.Treasure __itm1__2 = Read(__val1_2, source);
                            ProtoReader.EndSubItem(__key1_2, source);
                            // A null nested result leaves bonus unchanged.
                            if (__itm1__2 != null)
                            {
                                __gval_2.bonus = __itm1__2;
                            }
                            break;
                        }
                    // Any number other than 1 or 2, including a cost-style field 3, is kept as
                    // extension data.
                    default:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleGet_0x37E();
                                ProtoReader.NoteObject(populate, source);
                            }
                            source.AppendExtensionData(populate);
                            break;
                        }
                }
            }
            // An empty message still produces an instance.
            if (populate == null)
            {
                populate = new SCPuzzleGet_0x37E();
                ProtoReader.NoteObject(populate, source);
            }
            return populate;
        }
        /// <summary>
        /// Writes SCPuzzleDrawGoldAll_0x37F as operate (field 1) and cost (field 2) only, with no
        /// nested message, then any stored unknown fields.
        /// </summary>
        private static void Write(SCPuzzleDrawGoldAll_0x37F item, ProtoWriter dest)
        {
            Type type = item.GetType();
            if (type != typeof(SCPuzzleDrawGoldAll_0x37F))
                TypeModel.ThrowUnexpectedSubtype(typeof(SCPuzzleDrawGoldAll_0x37F), type);
            SCPuzzleDrawGoldAll_0x37F.Operate __gval1 = item.operate;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The fixed wire codes are 0 for OK and 1 for Error. Other values throw.
            switch (__gval1)
            {
                case SCPuzzleDrawGoldAll_0x37F.Operate.OK:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case SCPuzzleDrawGoldAll_0x37F.Operate.Error:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, __gval1);
                    break;
            }
            // Cost is always written, so a cost of 0 still produces the two bytes 10 00.
            uint __gval2 = item.cost;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__gval2, dest);
            ProtoWriter.AppendExtensionData(item, dest);
        }
        /// <summary>
        /// Reads operate and cost into populate, creating it if needed, and returns it.
        /// </summary>
        private static SCPuzzleDrawGoldAll_0x37F Read(SCPuzzleDrawGoldAll_0x37F populate, ProtoReader source)
        {
            SCPuzzleDrawGoldAll_0x37F.Operate __val1 = default(SCPuzzleDrawGoldAll_0x37F.Operate);
            int __readFieldHeader;
            while ((__readFieldHeader = source.ReadFieldHeader()) > 0)
            {
                switch (__readFieldHeader)
                {
                    case 1:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleDrawGoldAll_0x37F();
                                ProtoReader.NoteObject(populate, source);
                            }
                            SCPuzzleDrawGoldAll_0x37F __gval_1 = populate;
                            int __raw1 = source.ReadInt32();
                            // Codes other than 0 and 1 throw instead of being stored.
                            switch (__raw1)
                            {
                                case 0: __val1 = SCPuzzleDrawGoldAll_0x37F.Operate.OK; break;
                                case 1: __val1 = SCPuzzleDrawGoldAll_0x37F.Operate.Error; break;
                                default:
                                    source.ThrowEnumException(typeof(SCPuzzleDrawGoldAll_0x37F.Operate), __raw1);
                                    break;
                            }
                            __gval_1.operate = __val1;
                            break;
                        }
                    case 2:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleDrawGoldAll_0x37F();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // The last copy of field 2 wins.
                            populate.cost = source.ReadUInt32();
                            break;
                        }
                    // Fields this pair does not define, such as a bonus-like field 3, are kept on
                    // populate as extension data.
                    default:
                        {
                            if (populate == null)
                            {
                                populate = new SCPuzzleDrawGoldAll_0x37F();
                                ProtoReader.NoteObject(populate, source);
                            }
                            source.AppendExtensionData(populate);
                            break;
                        }
                }
            }
            // Returns a new instance when nothing was read and no object was passed in.
            if (populate == null)
            {
                populate = new SCPuzzleDrawGoldAll_0x37F();
                ProtoReader.NoteObject(populate, source);
            }
            return populate;
        }
        /// <summary>
        /// Writes SCEquipmentForge_0x380 as a bool ok (field 1), an optional equipment sub-item
        /// (field 2) and cost (field 3), then any stored unknown fields. This message carries a
        /// bool where the earlier ones carry an operate enum.
        /// </summary>
        private static void Write(SCEquipmentForge_0x380 item, ProtoWriter dest)
        {
            Type type = item.GetType();
            if (type != typeof(SCEquipmentForge_0x380))
                TypeModel.ThrowUnexpectedSubtype(typeof(SCEquipmentForge_0x380), type);
            // WriteBoolean emits a varint 0 or 1, and false is still written. An ok of true
            // therefore gives the bytes 08 01.
            bool __gval1 = item.ok;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(__gval1, dest);
            db_character_equipment __gval2 = item.equipment;
            // A null equipment omits field 2, so the written fields can jump from 1 to 3.
            if (__gval2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // The length prefix wraps the bytes that the db_character_equipment Write
                // produces, and the token ties EndSubItem back to this StartSubItem.
                SubItemToken __key1 = ProtoWriter.StartSubItem(__gval2, dest);
                Write(__gval2, dest);
                ProtoWriter.EndSubItem(__key1, dest);
            }
            // Cost is field 3 here, tag 0x18, and is written even when it is 0.
            uint __gval3 = item.cost;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__gval3, dest);
            ProtoWriter.AppendExtensionData(item, dest);
        }
        /// <summary>
        /// Reads ok, equipment and cost into populate, creating it if needed, and returns it.
        /// </summary>
        private static SCEquipmentForge_0x380 Read(SCEquipmentForge_0x380 populate, ProtoReader source)
        {
            int __readFieldHeader;
            while ((__readFieldHeader = source.ReadFieldHeader()) > 0)
            {
                switch (__readFieldHeader)
                {
                    case 1:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForge_0x380();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // ReadBoolean reads the varint written as 0 or 1 for field 1.
                            populate.ok = source.ReadBoolean();
                            break;
                        }
                    case 2:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForge_0x380();
                                ProtoReader.NoteObject(populate, source);
                            }
                            SCEquipmentForge_0x380 __gval_2 = populate;
                            // The existing equipment is passed to its Read, so repeated field 2
                            // data merges into the same object.
                            db_character_equipment __val1_2 = populate.equipment;
                            SubItemToken __key1_2 = ProtoReader.StartSubItem(source);
                            db_character_equipment __itm1__2 = Read(__val1_2, source);
                            ProtoReader.EndSubItem(__key1_2, source);
                            // Equipment is only assigned from a non-null result and is never
                            // cleared here.
                            if (__itm1__2 != null)
                            {
                                __gval_2.equipment = __itm1__2;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForge_0x380();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // A repeated field 3 keeps only the last cost.
                            populate.cost = source.ReadUInt32();
                            break;
                        }
                    // Unknown fields are kept on populate for the Write above to re-emit.
                    default:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForge_0x380();
                                ProtoReader.NoteObject(populate, source);
                            }
                            source.AppendExtensionData(populate);
                            break;
                        }
                }
            }
            // An empty message still returns a new instance.
            if (populate == null)
            {
                populate = new SCEquipmentForge_0x380();
                ProtoReader.NoteObject(populate, source);
            }
            return populate;
        }
        /// <summary>
        /// Writes SCEquipmentForgeCommit_0x381 as ok (field 1) and an optional equipment (field 2),
        /// with no cost field, then any stored unknown fields.
        /// </summary>
        private static void Write(SCEquipmentForgeCommit_0x381 item, ProtoWriter dest)
        {
            Type type = item.GetType();
            if (type != typeof(SCEquipmentForgeCommit_0x381))
                TypeModel.ThrowUnexpectedSubtype(typeof(SCEquipmentForgeCommit_0x381), type);
            bool __gval1 = item.ok;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Ok is always written, even when false.
            ProtoWriter.WriteBoolean(__gval1, dest);
            db_character_equipment __gval2 = item.equipment;
            // Field 2 is written only for a non-null equipment.
            if (__gval2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken __key1 = ProtoWriter.StartSubItem(__gval2, dest);
                Write(__gval2, dest);
                ProtoWriter.EndSubItem(__key1, dest);
            }
            ProtoWriter.AppendExtensionData(item, dest);
        }
        /// <summary>
        /// Reads ok and equipment into populate, creating it if needed, and returns it. A
        /// cost-style field 3 would land in extension data here.
        /// </summary>
        private static SCEquipmentForgeCommit_0x381 Read(SCEquipmentForgeCommit_0x381 populate, ProtoReader source)
        {
            int __readFieldHeader;
            while ((__readFieldHeader = source.ReadFieldHeader()) > 0)
            {
                switch (__readFieldHeader)
                {
                    case 1:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForgeCommit_0x381();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // When field 1 repeats, the later bool wins.
                            populate.ok = source.ReadBoolean();
                            break;
                        }
                    case 2:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForgeCommit_0x381();
                                ProtoReader.NoteObject(populate, source);
                            }
                            SCEquipmentForgeCommit_0x381 __gval_2 = populate;
                            // Merges into any equipment already on populate.
                            db_character_equipment __val1_2 = populate.equipment;
                            SubItemToken __key1_2 = ProtoReader.StartSubItem(source);
                            db_character_equipment __itm1__2 = Read(__val1_2, source);
                            ProtoReader.EndSubItem(__key1_2, source);
                            // A null result leaves the current equipment as it is.
                            if (__itm1__2 != null)
                            {
                                __gval_2.equipment = __itm1__2;
                            }
                            break;
                        }
                    // Unknown fields are stored so a later Write keeps them.
                    default:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForgeCommit_0x381();
                                ProtoReader.NoteObject(populate, source);
                            }
                            source.AppendExtensionData(populate);
                            break;
                        }
                }
            }
            // A non-null instance is returned even when no field was read.
            if (populate == null)
            {
                populate = new SCEquipmentForgeCommit_0x381();
                ProtoReader.NoteObject(populate, source);
            }
            return populate;
        }
        /// <summary>
        /// Writes SCEquipmentUpgrade_0x382 with the same layout as SCEquipmentForgeCommit_0x381: ok
        /// as field 1 and an optional equipment as field 2, then any stored unknown fields.
        /// </summary>
        private static void Write(SCEquipmentUpgrade_0x382 item, ProtoWriter dest)
        {
            Type type = item.GetType();
            if (type != typeof(SCEquipmentUpgrade_0x382))
                TypeModel.ThrowUnexpectedSubtype(typeof(SCEquipmentUpgrade_0x382), type);
            bool __gval1 = item.ok;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // False is still written, as a varint 0.
            ProtoWriter.WriteBoolean(__gval1, dest);
            db_character_equipment __gval2 = item.equipment;
            // Without equipment, only field 1 and any extension data are written.
            if (__gval2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken __key1 = ProtoWriter.StartSubItem(__gval2, dest);
                Write(__gval2, dest);
                ProtoWriter.EndSubItem(__key1, dest);
            }
            ProtoWriter.AppendExtensionData(item, dest);
        }
        /// <summary>
        /// Reads ok and equipment into populate, creating it if needed, and returns it.
        /// </summary>
        private static SCEquipmentUpgrade_0x382 Read(SCEquipmentUpgrade_0x382 populate, ProtoReader source)
        {
            int __readFieldHeader;
            while ((__readFieldHeader = source.ReadFieldHeader()) > 0)
            {
                switch (__readFieldHeader)
                {
                    case 1:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentUpgrade_0x382();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // A repeated field 1 overwrites the earlier value.
                            populate.ok = source.ReadBoolean();
                            break;
                        }
                    case 2:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentUpgrade_0x382();
                                ProtoReader.NoteObject(populate, source);
                            }
                            SCEquipmentUpgrade_0x382 __gval_2 = populate;
                            // The current equipment, which may be null, is the merge target for
                            // the nested Read.
                            db_character_equipment __val1_2 = populate.equipment;
                            SubItemToken __key1_2 = ProtoReader.StartSubItem(source);
                            db_character_equipment __itm1__2 = Read(__val1_2, source);
                            ProtoReader.EndSubItem(__key1_2, source);
                            // Equipment is never set to null by this step.
                            if (__itm1__2 != null)
                            {
                                __gval_2.equipment = __itm1__2;
                            }
                            break;
                        }
                    // Other field numbers are kept as extension data on populate.
                    default:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentUpgrade_0x382();
                                ProtoReader.NoteObject(populate, source);
                            }
                            source.AppendExtensionData(populate);
                            break;
                        }
                }
            }
            // Ensures a non-null result for an empty message.
            if (populate == null)
            {
                populate = new SCEquipmentUpgrade_0x382();
                ProtoReader.NoteObject(populate, source);
            }
            return populate;
        }
        /// <summary>
        /// Writes SCEquipmentForgeExchange_0x383 as ok (field 1) and cost (field 2), with no nested
        /// message, then any stored unknown fields.
        /// </summary>
        private static void Write(SCEquipmentForgeExchange_0x383 item, ProtoWriter dest)
        {
            Type type = item.GetType();
            if (type != typeof(SCEquipmentForgeExchange_0x383))
                TypeModel.ThrowUnexpectedSubtype(typeof(SCEquipmentForgeExchange_0x383), type);
            bool __gval1 = item.ok;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteBoolean writes 0 or 1 as a varint.
            ProtoWriter.WriteBoolean(__gval1, dest);
            // Cost is field 2 here, tag 0x10, whereas in SCEquipmentForge_0x380 it is field 3. A
            // cost of 0 is still written.
            uint __gval2 = item.cost;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__gval2, dest);
            ProtoWriter.AppendExtensionData(item, dest);
        }
        /// <summary>
        /// Reads ok and cost into populate, creating it if needed, and returns it.
        /// </summary>
        private static SCEquipmentForgeExchange_0x383 Read(SCEquipmentForgeExchange_0x383 populate, ProtoReader source)
        {
            int __readFieldHeader;
            while ((__readFieldHeader = source.ReadFieldHeader()) > 0)
            {
                switch (__readFieldHeader)
                {
                    case 1:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForgeExchange_0x383();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // The later of any repeated field 1 values wins.
                            populate.ok = source.ReadBoolean();
                            break;
                        }
                    case 2:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForgeExchange_0x383();
                                ProtoReader.NoteObject(populate, source);
                            }
                            // The last copy of field 2 sets cost.
                            populate.cost = source.ReadUInt32();
                            break;
                        }
                    // An equipment-like field 3, or any other number, is stored as extension data.
                    default:
                        {
                            if (populate == null)
                            {
                                populate = new SCEquipmentForgeExchange_0x383();
                                ProtoReader.NoteObject(populate, source);
                            }
                            source.AppendExtensionData(populate);
                            break;
                        }
                }
            }
            // Returns a new default instance when the message had no fields and none was passed
            // in.
            if (populate == null)
            {
                populate = new SCEquipmentForgeExchange_0x383();
                ProtoReader.NoteObject(populate, source);
            }
            return populate;
        }
    }
