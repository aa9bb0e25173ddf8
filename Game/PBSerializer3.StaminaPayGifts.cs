#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf.Meta;
    using pb = global::ProtoBuf;
    using pbm = global::ProtoBuf.Meta;
    using scg = global::System.Collections.Generic;
    using sco = global::System.ComponentModel;

    public sealed partial class PBSerializer3 : TypeModel
    {

        /// <summary>
        /// Reads one message from the current reader position. If value is non-null, fields found
        /// on the wire overwrite or merge into it; if value is null, a new instance is created. The
        /// result is never null, even for zero fields, because of the fallback after the loop.
        /// Fields may arrive in any order and may repeat: a later scalar overwrites an earlier one.
        /// </summary>
        private static global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24 Read(global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24 value, pb::ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the field number from the tag varint, which is tag >> 3. It
            // returns 0 at the end of the stream or at the end of the enclosing sub-item, and that
            // ends the loop. For example, tag byte 0x28 gives field 5 with the varint wire type.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Every case repeats this lazy construction. NoteObject must run right
                        // after construction, before any nested Read, so the reader's object
                        // tracking sees the outer instance first.
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        value.result = source.ReadUInt32();
                        break;
                    case 2:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        value.next_refresh_time = source.ReadUInt32();
                        break;
                    case 3:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            // StartSubItem reads the length prefix and returns a token that limits
                            // the reader to that many bytes. EndSubItem checks the span was fully
                            // consumed and restores the outer limit, so these two calls must
                            // always bracket the nested Read.
                            var tok = pb::ProtoReader.StartSubItem(source);
                            // Passing the current challengers object, rather than null, makes a
                            // repeated field 3 merge into one object, as protobuf merge rules
                            // require. The overload chosen here is picked by the field's static
                            // type.
                            var sub = Read(value.challengers, source);
                            pb::ProtoReader.EndSubItem(tok, source);
                            // The field is replaced only when the nested Read hands back an
                            // object. When value.challengers was already set, the nested Read
                            // fills that same instance.
                            if (sub != null) value.challengers = sub;
                        }
                        break;
                    case 4:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var tok = pb::ProtoReader.StartSubItem(source);
                            var sub = Read(value.god_troops, source);
                            pb::ProtoReader.EndSubItem(tok, source);
                            if (sub != null) value.god_troops = sub;
                        }
                        break;
                    case 5:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            // Takes the existing list, or a new empty list when the field is null.
                            // Values decoded below are added to whichever list this local refers
                            // to.
                            var list = value.chest;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<uint>();
                            // A length-delimited wire type means the values are packed into one
                            // block. For example, chest = [3, 300] packed arrives as 0x2A 0x03
                            // 0x03 0xAC 0x02: tag 42 = 5<<3|2, length 3, then varint 3 and varint
                            // 300.
                            if (source.WireType == pb::WireType.String)
                            {
                                var tok = pb::ProtoReader.StartSubItem(source);
                                // HasSubValue stays true until the bytes counted by the length
                                // prefix are used up, so one packed block can add any number of
                                // values, including none for a zero length.
                                while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source)) { list.Add(source.ReadUInt32()); }
                                pb::ProtoReader.EndSubItem(tok, source);
                            }
                            else
                            {
                                // In the unpacked form each element carries its own tag, and the
                                // tag for the first one has already been consumed by the outer
                                // loop, so the number is saved for re-matching.
                                int field = source.FieldNumber;
                                // TryReadFieldHeader consumes the next tag only if it carries the
                                // same field number. Otherwise it leaves the tag for the outer
                                // loop. So 0x28 0x03 0x28 0x07 adds 3 and 7 in one pass, and an
                                // interleaved field ends the run without being lost.
                                do { list.Add(source.ReadUInt32()); } while (source.TryReadFieldHeader(field));
                            }
                        }
                        break;
                    case 6:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var list = value.fcs;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_festival_consume>();
                            // Lists of messages have no packed form, so each element is its own
                            // length-delimited entry under a repeated tag.
                            int field = source.FieldNumber;
                            do
                            {
                                var tok = pb::ProtoReader.StartSubItem(source);
                                // Passing null forces a fresh instance for every element, unlike
                                // singular sub-messages, which merge into their existing object.
                                var item = Read((global::game.net.data.StoC.db_character_festival_consume)null, source);
                                pb::ProtoReader.EndSubItem(tok, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(field));
                        }
                        break;
                    case 7:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var tok = pb::ProtoReader.StartSubItem(source);
                            // Same merge-into-existing pattern as field 3, applied to the
                            // sealmonsterinfo sub-message.
                            var sub = Read(value.sealmonsterinfo, source);
                            pb::ProtoReader.EndSubItem(tok, source);
                            if (sub != null) value.sealmonsterinfo = sub;
                        }
                        break;
                    case 8:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var list = value.sealmonsterarmy;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_sealmonster_army>();
                            int field = source.FieldNumber;
                            do
                            {
                                var tok = pb::ProtoReader.StartSubItem(source);
                                // Each sealmonsterarmy entry is decoded independently between its
                                // own StartSubItem and EndSubItem pair.
                                var item = Read((global::game.net.data.StoC.db_character_sealmonster_army)null, source);
                                pb::ProtoReader.EndSubItem(tok, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(field));
                        }
                        break;
                    case 9:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var list = value.heroautobonus;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
                            int field = source.FieldNumber;
                            do
                            {
                                var tok = pb::ProtoReader.StartSubItem(source);
                                // Treasure entries follow the same per-element sub-item pattern as
                                // fields 6 and 8.
                                var item = Read((global::game.net.data.StoC.Treasure)null, source);
                                pb::ProtoReader.EndSubItem(tok, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(field));
                        }
                        break;
                    case 10:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        // ReadBoolean decodes a varint, and protobuf writers encode booleans as 0
                        // or 1.
                        value.clearherotoken = source.ReadBoolean();
                        break;
                    case 11:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var tok = pb::ProtoReader.StartSubItem(source);
                            // festival_lottery_states merges into the existing object when it is
                            // already set, the same as the other singular sub-messages.
                            var sub = Read(value.festival_lottery_states, source);
                            pb::ProtoReader.EndSubItem(tok, source);
                            if (sub != null) value.festival_lottery_states = sub;
                        }
                        break;
                    case 12:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        value.is_zhounianfanli_open = source.ReadBoolean();
                        break;
                    case 13:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var list = value.daily_ranking_type;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<uint>();
                            // Field 13 accepts both encodings like field 5. The packed tag byte is
                            // 0x6A (13<<3|2) and the unpacked one is 0x68.
                            if (source.WireType == pb::WireType.String)
                            {
                                var tok = pb::ProtoReader.StartSubItem(source);
                                while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source)) { list.Add(source.ReadUInt32()); }
                                pb::ProtoReader.EndSubItem(tok, source);
                            }
                            else
                            {
                                int field = source.FieldNumber;
                                do { list.Add(source.ReadUInt32()); } while (source.TryReadFieldHeader(field));
                            }
                        }
                        break;
                    case 14:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var list = value.recharge_activity_open;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<bool>();
                            // Packed booleans take one byte each inside the block. For example,
                            // [true, false, true] for field 14 arrives as 0x72 0x03 0x01 0x00
                            // 0x01.
                            if (source.WireType == pb::WireType.String)
                            {
                                var tok = pb::ProtoReader.StartSubItem(source);
                                while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source)) { list.Add(source.ReadBoolean()); }
                                pb::ProtoReader.EndSubItem(tok, source);
                            }
                            else
                            {
                                int field = source.FieldNumber;
                                do { list.Add(source.ReadBoolean()); } while (source.TryReadFieldHeader(field));
                            }
                        }
                        break;
                    case 15:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var list = value.sevendayopening;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<bool>();
                            // Field 15 follows the same packed-or-repeated boolean handling as
                            // field 14, with packed tag 0x7A.
                            if (source.WireType == pb::WireType.String)
                            {
                                var tok = pb::ProtoReader.StartSubItem(source);
                                while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source)) { list.Add(source.ReadBoolean()); }
                                pb::ProtoReader.EndSubItem(tok, source);
                            }
                            else
                            {
                                int field = source.FieldNumber;
                                do { list.Add(source.ReadBoolean()); } while (source.TryReadFieldHeader(field));
                            }
                        }
                        break;
                    case 16:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        // This is the only signed field here. ReadInt32 reads a plain varint, not
                        // a zigzag one, so a negative value arrives sign-extended as ten bytes.
                        value.recharge_activity_haveReward = source.ReadInt32();
                        break;
                    case 17:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        // Fields 17 to 19 are plain varints. A value above uint.MaxValue on the
                        // wire is not representable in these uint fields.
                        value.trial_maze_stamina_buy_times = source.ReadUInt32();
                        break;
                    case 18:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        value.artifact_luck = source.ReadUInt32();
                        break;
                    case 19:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        value.today_is_forged = source.ReadUInt32();
                        break;
                    default:
                        // The instance must exist before unknown data is stored, because the
                        // extension bytes are attached to that specific object.
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
                        // Copies the whole unknown field, header included, into the object's
                        // extension store, so a Write overload that calls
                        // ProtoWriter.AppendExtensionData can emit it again unchanged.
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Reached when the message had no fields at all, for example a zero-length sub-item. A
            // default instance is still returned and registered.
            if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshFiveClock_0x24(); pb::ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes fields 1 and 2 always and field 3 only when present, then any extension data. The
        /// caller is expected to have written this message's own header or sub-item wrapper when it
        /// is nested.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCPlayerRefreshDemon_0x26 value, pb::ProtoWriter dest)
        {
            // Requires the exact runtime type. A derived instance throws instead of being silently
            // written with only the base type's fields.
            if (!ReferenceEquals(value.GetType(), typeof(global::game.net.data.StoC.SCPlayerRefreshDemon_0x26))) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPlayerRefreshDemon_0x26), value.GetType());


            {
                // result is written even when it is 0. That costs two bytes, 0x08 0x00, and the
                // field is always present on the wire.
                uint val = value.result;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }

            {
                // next_demon_time is also written unconditionally: header 0x10, then its varint.
                uint val = value.next_demon_time;
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }
            {
                global::game.net.data.StoC.Demon val = value.demon;
                // A null demon emits nothing. Because Read leaves demon untouched when field 3 is
                // absent, a null demon read into a fresh object stays null.
                if (val != null)
                {
                    pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, dest);
                    // StartSubItem takes the object so protobuf-net can track it for recursion
                    // depth. The length prefix is filled in when EndSubItem closes the block.
                    var tok = pb::ProtoWriter.StartSubItem(val, dest);
                    // This call resolves to the Write overload for the Demon type, by static type.
                    Write(val, dest);
                    pb::ProtoWriter.EndSubItem(tok, dest);
                }
            }
            // Extension data is appended after all known fields, so fields kept from an earlier
            // Read come out last regardless of their original position.
            pb::ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Mirror of the Write above. Fields 1 and 2 overwrite, field 3 merges into any existing
        /// demon, and other fields are kept as extension data.
        /// </summary>
        private static global::game.net.data.StoC.SCPlayerRefreshDemon_0x26 Read(global::game.net.data.StoC.SCPlayerRefreshDemon_0x26 value, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshDemon_0x26(); pb::ProtoReader.NoteObject(value, source); }
                        value.result = source.ReadUInt32();
                        break;
                    case 2:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshDemon_0x26(); pb::ProtoReader.NoteObject(value, source); }
                        value.next_demon_time = source.ReadUInt32();
                        break;
                    case 3:
                        if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshDemon_0x26(); pb::ProtoReader.NoteObject(value, source); }
                        {
                            var tok = pb::ProtoReader.StartSubItem(source);
                            // Passes the current demon, so repeated field 3 entries are merged
                            // into one object rather than replaced.
                            var sub = Read(value.demon, source);
                            pb::ProtoReader.EndSubItem(tok, source);
                            if (sub != null) value.demon = sub;
                        }
                        break;
                    default:
                        // Unknown field numbers, including any later additions to this message, go
                        // to extension data instead of failing the read.
                        if (value == null)
                        {
                            value = new global::game.net.data.StoC.SCPlayerRefreshDemon_0x26();
                            pb::ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Guarantees a non-null result for an empty message, such as zero bytes inside a
            // sub-item.
            if (value == null) { value = new global::game.net.data.StoC.SCPlayerRefreshDemon_0x26(); pb::ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Single-field message. premium_time_new is always written, so even 0 appears on the wire
        /// as 0x08 0x00.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCPremiumTimeNew_0x27 value, pb::ProtoWriter dest)
        {
            if (!ReferenceEquals(value.GetType(), typeof(global::game.net.data.StoC.SCPremiumTimeNew_0x27))) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPremiumTimeNew_0x27), value.GetType());


            {
                uint val = value.premium_time_new;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }
            pb::ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// If field 1 appears more than once, the last occurrence wins.
        /// </summary>
        private static global::game.net.data.StoC.SCPremiumTimeNew_0x27 Read(global::game.net.data.StoC.SCPremiumTimeNew_0x27 value, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new global::game.net.data.StoC.SCPremiumTimeNew_0x27(); pb::ProtoReader.NoteObject(value, source); }
                        value.premium_time_new = source.ReadUInt32();
                        break;
                    default:
                        if (value == null)
                        {
                            value = new global::game.net.data.StoC.SCPremiumTimeNew_0x27();
                            pb::ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Field 1 absent leaves premium_time_new at its existing or constructor value.
            if (value == null) { value = new global::game.net.data.StoC.SCPremiumTimeNew_0x27(); pb::ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Unlike result, gold_consume is written only when non-zero, so a reader sees no field 2
        /// for a zero cost.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCStaminaBuy_0x30 value, pb::ProtoWriter dest)
        {
            if (!ReferenceEquals(value.GetType(), typeof(global::game.net.data.StoC.SCStaminaBuy_0x30))) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCStaminaBuy_0x30), value.GetType());


            {
                uint val = value.result;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }
            {
                uint val = value.gold_consume;
                // With the default-skip, gold_consume 0 produces no bytes, while 150 produces 0x10
                // 0x96 0x01. A fresh-object Read gives back 0 in the first case because the field
                // is simply never assigned.
                if (val != default(uint))
                {
                    pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                    pb::ProtoWriter.WriteUInt32(val, dest);
                }
            }
            pb::ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// If field 2 is absent, gold_consume keeps whatever the incoming value held. Merging into
        /// a non-null value can therefore leave an older cost in place.
        /// </summary>
        private static global::game.net.data.StoC.SCStaminaBuy_0x30 Read(global::game.net.data.StoC.SCStaminaBuy_0x30 value, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new global::game.net.data.StoC.SCStaminaBuy_0x30(); pb::ProtoReader.NoteObject(value, source); }
                        value.result = source.ReadUInt32();
                        break;
                    case 2:
                        if (value == null) { value = new global::game.net.data.StoC.SCStaminaBuy_0x30(); pb::ProtoReader.NoteObject(value, source); }
                        value.gold_consume = source.ReadUInt32();
                        break;
                    default:
                        // Unknown fields again cause the instance to be created first, then stored
                        // as extension data.
                        if (value == null)
                        {
                            value = new global::game.net.data.StoC.SCStaminaBuy_0x30();
                            pb::ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Empty input yields a default instance, so a zero-field reply still deserializes.
            if (value == null) { value = new global::game.net.data.StoC.SCStaminaBuy_0x30(); pb::ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// All three fields are written unconditionally, so every serialized message carries fields
        /// 1, 2 and 3, even when their values are 0.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCPay_0x31 value, pb::ProtoWriter dest)
        {
            if (!ReferenceEquals(value.GetType(), typeof(global::game.net.data.StoC.SCPay_0x31))) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCPay_0x31), value.GetType());


            {
                uint val = value.gold;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }

            {
                uint val = value.pay;
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }

            {
                uint val = value.vip_level;
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }
            pb::ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Each case overwrites one uint field. Absent fields keep the incoming value's contents or
        /// the constructor defaults.
        /// </summary>
        private static global::game.net.data.StoC.SCPay_0x31 Read(global::game.net.data.StoC.SCPay_0x31 value, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new global::game.net.data.StoC.SCPay_0x31(); pb::ProtoReader.NoteObject(value, source); }
                        value.gold = source.ReadUInt32();
                        break;
                    case 2:
                        if (value == null) { value = new global::game.net.data.StoC.SCPay_0x31(); pb::ProtoReader.NoteObject(value, source); }
                        value.pay = source.ReadUInt32();
                        break;
                    case 3:
                        if (value == null) { value = new global::game.net.data.StoC.SCPay_0x31(); pb::ProtoReader.NoteObject(value, source); }
                        value.vip_level = source.ReadUInt32();
                        break;
                    default:
                        if (value == null)
                        {
                            value = new global::game.net.data.StoC.SCPay_0x31();
                            pb::ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Non-null return is guaranteed the same way as in every other Read overload here.
            if (value == null) { value = new global::game.net.data.StoC.SCPay_0x31(); pb::ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Single-field message whose result is always emitted, followed by any extension data.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCNewbieGift_0x32 value, pb::ProtoWriter dest)
        {
            if (!ReferenceEquals(value.GetType(), typeof(global::game.net.data.StoC.SCNewbieGift_0x32))) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCNewbieGift_0x32), value.GetType());


            {
                uint val = value.result;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }
            pb::ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads field 1 into result and sends every other field number to extension data.
        /// </summary>
        private static global::game.net.data.StoC.SCNewbieGift_0x32 Read(global::game.net.data.StoC.SCNewbieGift_0x32 value, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new global::game.net.data.StoC.SCNewbieGift_0x32(); pb::ProtoReader.NoteObject(value, source); }
                        value.result = source.ReadUInt32();
                        break;
                    default:
                        if (value == null)
                        {
                            value = new global::game.net.data.StoC.SCNewbieGift_0x32();
                            pb::ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // An empty body produces a default instance rather than null.
            if (value == null) { value = new global::game.net.data.StoC.SCNewbieGift_0x32(); pb::ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Both fields are always written. Unlike gold_consume in the other reply types, money
        /// appears on the wire even when it is 0.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCFavoriteAdd_0x33 value, pb::ProtoWriter dest)
        {
            if (!ReferenceEquals(value.GetType(), typeof(global::game.net.data.StoC.SCFavoriteAdd_0x33))) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCFavoriteAdd_0x33), value.GetType());


            {
                uint val = value.result;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }

            {
                uint val = value.money;
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }
            pb::ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Mirrors the Write above. Field 1 fills result, field 2 fills money, and the rest go to
        /// extension data.
        /// </summary>
        private static global::game.net.data.StoC.SCFavoriteAdd_0x33 Read(global::game.net.data.StoC.SCFavoriteAdd_0x33 value, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new global::game.net.data.StoC.SCFavoriteAdd_0x33(); pb::ProtoReader.NoteObject(value, source); }
                        value.result = source.ReadUInt32();
                        break;
                    case 2:
                        if (value == null) { value = new global::game.net.data.StoC.SCFavoriteAdd_0x33(); pb::ProtoReader.NoteObject(value, source); }
                        value.money = source.ReadUInt32();
                        break;
                    default:
                        if (value == null)
                        {
                            value = new global::game.net.data.StoC.SCFavoriteAdd_0x33();
                            pb::ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // A message with no fields still yields a registered default instance.
            if (value == null) { value = new global::game.net.data.StoC.SCFavoriteAdd_0x33(); pb::ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Same layout as the stamina-buy writer: result is always written, and gold_consume only
        /// when non-zero.
        /// </summary>
        private static void Write(global::game.net.data.StoC.SCAnecdoteHeroBuy_0x35 value, pb::ProtoWriter dest)
        {
            if (!ReferenceEquals(value.GetType(), typeof(global::game.net.data.StoC.SCAnecdoteHeroBuy_0x35))) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCAnecdoteHeroBuy_0x35), value.GetType());


            {
                uint val = value.result;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }
            {
                uint val = value.gold_consume;
                // A zero gold_consume is left off the wire entirely, so a reader that starts from
                // a fresh object gets back 0.
                if (val != default(uint))
                {
                    pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                    pb::ProtoWriter.WriteUInt32(val, dest);
                }
            }
            // Appended last, after the known fields, as in every Write overload in this class.
            pb::ProtoWriter.AppendExtensionData(value, dest);
        }
    }

#pragma warning restore CS1591, CS0612, CS3021
