/*
 * Encodes and decodes the server-to-client preset duel message in protocol buffers wire format,
 * field by field, and encodes the maze block message; the code sits in one part of a TypeModel
 * subclass. Write walks the duel object's members in ascending field order. It skips scalars that
 * hold their default, writes numeric lists as packed length-delimited runs, and writes nested
 * messages as length-prefixed sub-items whose bodies come from sibling Write overloads. Read
 * dispatches on each field header until none remain, creating the target lazily, accepting packed
 * and unpacked list encodings, and merging nested FormGenInfo values into any already present.
 * Field numbers that neither method names go through extension data, so what Read sets aside can
 * be written back by Write. Every StartSubItem call must be paired with the EndSubItem that
 * receives its token, or the stream framing breaks.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic; using System;
using System.Text; using System.IO;

    public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes only the duel message's own fields onto writer; nothing here emits a header or
        /// length for obj itself, so that framing is left to the caller.
        /// </summary>
        private static void Write(game.net.data.StoC.SCPresetDuel_0x2A8 obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact message type is accepted, so a subclass instance stops here with an
            // exception instead of being encoded as its base.
            if (obj.GetType() != typeof(game.net.data.StoC.SCPresetDuel_0x2A8))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPresetDuel_0x2A8), obj.GetType());
            }
            // result is compared with 1, not 0: the value 1 is left off the wire while 0 is
            // written explicitly as a one-byte varint. A freshly created instance on the reading
            // side therefore ends up with 1 only if the class itself initializes result to 1.
            if (obj.result != 1u)
            {
                // Field 1 as a varint: the header byte is (1 << 3) | 0 = 0x08, followed by the
                // value in 7-bit groups, so 300 becomes 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.result, writer);
            }
            // Field 2 is never written here, and Read has no case for it, so a field 2 arriving on
            // the wire lands in extension data.
            if (obj.duel_id != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.duel_id, writer);
            }
            if (obj.action != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.action, writer);
            }
            if (obj.count_down != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.count_down, writer);
            }
            // Null and the empty string are both skipped, so a decoder cannot tell them apart;
            // when field 6 is absent, Read leaves opponent_name as the instance already had it.
            if (obj.opponent_name != null && obj.opponent_name != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.opponent_name, writer);
            }
            if (obj.opponent_sid != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.opponent_sid, writer);
            }
            // idreport is the only 64-bit scalar here; values above uint.MaxValue take up to ten
            // varint bytes.
            if (obj.idreport != 0uL)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(obj.idreport, writer);
            }
            // report is checked only for null, so a zero-length array is still written as field 9
            // with a length of 0. This differs from opponent_name, where an empty value is
            // skipped.
            if (obj.report != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(obj.report, writer);
            }
            if (obj.side != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.side, writer);
            }
            // Packed encoding: one field 11 header with the length-delimited wire type, then all
            // values back to back under a single length prefix. A non-null but empty list still
            // produces the header and a zero length; only null omits field 11.
            List<uint> order = obj.order;
            if (order != null)
            {
                List<uint> list = order;
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                // The token from StartSubItem must reach the matching EndSubItem, because the
                // writer uses it to fill in the byte length once all values are written.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(list, writer);
                // SetPackedField marks field 11 as packed, so the per-item WriteFieldHeader calls
                // below emit no header bytes and only the varints end up inside the run.
                ProtoBuf.ProtoWriter.SetPackedField(11, writer);
                // The list must not change while it is enumerated; List<T>'s enumerator throws
                // InvalidOperationException if it does.
                using (List<uint>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current;
                        // Example: order {1, 300} encodes as 0x5A (field 11, wire type 2), length
                        // 0x03, then 0x01 and 0xAC 0x02.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
                    }
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Same packed layout as order, under field 12, whose header byte is (12 << 3) | 2 =
            // 0x62.
            List<uint> dice = obj.dice;
            if (dice != null)
            {
                List<uint> list = dice;
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(list, writer);
                ProtoBuf.ProtoWriter.SetPackedField(12, writer);
                using (List<uint>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
                    }
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Lists of nested messages cannot be packed: each General gets its own field 13 header
            // and length-prefixed body, produced by the General overload of Write. Unlike the
            // packed lists, an empty list writes nothing at all.
            List<game.net.data.StoC.SCPresetDuel_0x2A8.General> general = obj.general;
            if (general != null)
            {
                List<game.net.data.StoC.SCPresetDuel_0x2A8.General> list = general;
                using (List<game.net.data.StoC.SCPresetDuel_0x2A8.General>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8.General item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        // The overload is chosen by item's static type, General, so the element
                        // body comes from the sibling Write, bracketed here by the sub-item token.
                        PBSerializer3.Write(item, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // gen_pick holds signed ints written with plain Variant rather than SignedVariant. A
            // negative element such as -1 is therefore sign-extended to 64 bits and costs ten
            // bytes in the packed run, while 0 to 127 cost one byte each.
            List<int> gen_pick = obj.gen_pick;
            if (gen_pick != null)
            {
                List<int> list = gen_pick;
                // Field 14 header byte is (14 << 3) | 2 = 0x72.
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(list, writer);
                ProtoBuf.ProtoWriter.SetPackedField(14, writer);
                using (List<int>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                    }
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // picking_side and picking_num treat zero as absent, like the other uint scalars; only
            // result uses a different skip value.
            if (obj.picking_side != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.picking_side, writer);
            }
            if (obj.picking_num != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.picking_num, writer);
            }
            // Fields 17 and 18 come from selected_gen0 and selected_gen1, both in the same packed
            // uint layout as order.
            List<uint> selected_gen = obj.selected_gen0;
            if (selected_gen != null)
            {
                List<uint> list = selected_gen;
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(list, writer);
                ProtoBuf.ProtoWriter.SetPackedField(17, writer);
                using (List<uint>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
                    }
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            List<uint> selected_gen1 = obj.selected_gen1;
            if (selected_gen1 != null)
            {
                List<uint> list = selected_gen1;
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(list, writer);
                ProtoBuf.ProtoWriter.SetPackedField(18, writer);
                using (List<uint>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        uint item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
                    }
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Formation elements follow the same per-item layout as General, one length-prefixed
            // field 19 entry each, with nothing written for an empty list.
            List<game.net.data.StoC.SCPresetDuel_0x2A8.Formation> formation = obj.formation;
            if (formation != null)
            {
                List<game.net.data.StoC.SCPresetDuel_0x2A8.Formation> list = formation;
                using (List<game.net.data.StoC.SCPresetDuel_0x2A8.Formation>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8.Formation item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        PBSerializer3.Write(item, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // formation_pick uses the same signed-int packed layout as gen_pick, under field 20.
            List<int> formation_pick = obj.formation_pick;
            if (formation_pick != null)
            {
                List<int> list = formation_pick;
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(list, writer);
                ProtoBuf.ProtoWriter.SetPackedField(20, writer);
                using (List<int>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int item = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                    }
                }
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // form_gen0 and form_gen1 are single nested messages at fields 21 and 22, written only
            // when non-null. When present, each gets a header and a length prefix around whatever
            // the FormGenInfo overload writes, even if that is nothing.
            game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo form_gen = obj.form_gen0;
            if (form_gen != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(form_gen, writer);
                PBSerializer3.Write(form_gen, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo formGenInfo = obj.form_gen1;
            if (formGenInfo != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(formGenInfo, writer);
                PBSerializer3.Write(formGenInfo, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Fields 23 and 24 close the named fields. Ascending field order is kept on write, but
            // Read does not depend on it because it dispatches on each header independently.
            if (obj.opponent_icon != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.opponent_icon, writer);
            }
            if (obj.player_level != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.player_level, writer);
            }
            // Unknown fields captured by Read's fallback branch are appended after all named
            // fields, so they are emitted again although this method has no case for them.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes fields into obj, or into a new instance if obj is null, and returns the instance
        /// that was filled. With an existing obj, scalars present on the wire overwrite, field 9
        /// bytes are appended, and nested FormGenInfo values are read into the current ones.
        /// </summary>
        private static game.net.data.StoC.SCPresetDuel_0x2A8 Read(game.net.data.StoC.SCPresetDuel_0x2A8 obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader yields the next field number, or 0 at the end of the stream or of
            // the enclosing sub-item, which ends the loop. Field order on the wire does not
            // matter, since every header is dispatched here.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // Each branch creates obj on demand so an instance exists before the first
                    // assignment. NoteObject registers the new instance with the reader, which
                    // protobuf-net uses to track objects created during a read.
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    // A repeated field 1 replaces the earlier value: last one wins, as protobuf
                    // requires for scalars.
                    obj.result = reader.ReadUInt32();
                }
                else if (num == 3)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    obj.duel_id = reader.ReadUInt32();
                }
                else if (num == 4)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    obj.action = reader.ReadUInt32();
                }
                else if (num == 5)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    obj.count_down = reader.ReadUInt32();
                }
                else if (num == 6)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    game.net.data.StoC.SCPresetDuel_0x2A8 target = obj;
                    string text = reader.ReadString();
                    // Only a non-null result from ReadString replaces opponent_name; an empty
                    // string read from the wire is stored as empty.
                    if (text != null)
                    {
                        target.opponent_name = text;
                    }
                }
                else if (num == 7)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    obj.opponent_sid = reader.ReadUInt32();
                }
                else if (num == 8)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    obj.idreport = reader.ReadUInt64();
                }
                else if (num == 9)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    game.net.data.StoC.SCPresetDuel_0x2A8 target = obj;
                    // AppendBytes is handed the current report, so a second field 9 in one message
                    // is concatenated onto the first rather than replacing it. When report is
                    // null, the result is just the bytes read.
                    byte[] array = ProtoBuf.ProtoReader.AppendBytes(obj.report, reader);
                    if (array != null)
                    {
                        target.report = array;
                    }
                }
                else if (num == 10)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    obj.side = reader.ReadUInt32();
                }
                else if (num == 11)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    // Values are added to the list taken from order; when that list is non-null,
                    // repeated field 11 data accumulates rather than replacing earlier values.
                    List<uint> order = obj.order;
                    if (order == null)
                    {
                        order = new List<uint>();
                    }
                    // Two encodings are accepted for the same field: a length-delimited packed
                    // run, as Write produces, or separate varints each with its own header, which
                    // protobuf parsers must also accept.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        // Unpacked path: the first value's header is already consumed, so the loop
                        // reads a value first. TryReadFieldHeader then consumes the next header
                        // only if it is field 11 again, leaving any other header for the outer
                        // while.
                        int fieldNum = reader.FieldNumber;
                        do
                        {
                            order.Add(reader.ReadUInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNum));
                    }
                    else
                    {
                        // Packed path: StartSubItem limits reading to the declared length, and
                        // HasSubValue stays true while bytes remain. Example: length 3 followed by
                        // 0x01 0xAC 0x02 adds 1, then 300, and stops after those three bytes.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            order.Add(reader.ReadUInt32());
                        }
                        // EndSubItem restores the outer message bounds so the outer loop resumes
                        // right after the packed run.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (num == 12)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    // dice is decoded exactly like order, in either packed or unpacked form, under
                    // field 12.
                    List<uint> dice = obj.dice;
                    if (dice == null)
                    {
                        dice = new List<uint>();
                    }
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = reader.FieldNumber;
                        do
                        {
                            dice.Add(reader.ReadUInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNum));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            dice.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (num == 13)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    List<game.net.data.StoC.SCPresetDuel_0x2A8.General> general = obj.general;
                    if (general == null)
                    {
                        general = new List<game.net.data.StoC.SCPresetDuel_0x2A8.General>();
                    }
                    // General elements are read only as length-prefixed sub-messages, with no
                    // packed branch, and consecutive field 13 entries are taken in one do-while
                    // via TryReadFieldHeader.
                    int fieldNum = reader.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.SCPresetDuel_0x2A8.General> list = general;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read with null as its starting instance, so nothing from
                        // earlier elements is passed in; the result is added after EndSubItem
                        // closes its bounds.
                        game.net.data.StoC.SCPresetDuel_0x2A8.General item = PBSerializer3.Read((game.net.data.StoC.SCPresetDuel_0x2A8.General)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNum));
                }
                else if (num == 14)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    // ReadInt32 on a varint recovers negative values written by WriteInt32, so the
                    // ten-byte -1 produced by Write decodes back to -1.
                    List<int> gen_pick = obj.gen_pick;
                    if (gen_pick == null)
                    {
                        gen_pick = new List<int>();
                    }
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = reader.FieldNumber;
                        do
                        {
                            // In the unpacked form each int carries its own field 14 header;
                            // TryReadFieldHeader keeps the loop going only while the next header
                            // is still field 14.
                            gen_pick.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNum));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            gen_pick.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (num == 15)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    // A zero picking_side is never written, so on read this branch runs only for
                    // explicit values or for data from an encoder that writes zeros.
                    obj.picking_side = reader.ReadUInt32();
                }
                else if (num == 16)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    obj.picking_num = reader.ReadUInt32();
                }
                else if (num == 17)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    // Field 17 feeds selected_gen0, using the same two-encoding logic as order.
                    List<uint> selected_gen = obj.selected_gen0;
                    if (selected_gen == null)
                    {
                        selected_gen = new List<uint>();
                    }
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = reader.FieldNumber;
                        do
                        {
                            selected_gen.Add(reader.ReadUInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNum));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            selected_gen.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (num == 18)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    // Field 18 feeds selected_gen1; the local name selected_gen2 refers to that
                    // member.
                    List<uint> selected_gen2 = obj.selected_gen1;
                    if (selected_gen2 == null)
                    {
                        selected_gen2 = new List<uint>();
                    }
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = reader.FieldNumber;
                        do
                        {
                            selected_gen2.Add(reader.ReadUInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNum));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            selected_gen2.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (num == 19)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    List<game.net.data.StoC.SCPresetDuel_0x2A8.Formation> formation = obj.formation;
                    if (formation == null)
                    {
                        formation = new List<game.net.data.StoC.SCPresetDuel_0x2A8.Formation>();
                    }
                    // Formation entries repeat the General pattern: one sub-item per element, read
                    // in a loop while the next header is still field 19.
                    int fieldNum = reader.FieldNumber;
                    do
                    {
                        List<game.net.data.StoC.SCPresetDuel_0x2A8.Formation> list = formation;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.SCPresetDuel_0x2A8.Formation item = PBSerializer3.Read((game.net.data.StoC.SCPresetDuel_0x2A8.Formation)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNum));
                }
                else if (num == 20)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    // formation_pick mirrors gen_pick under field 20, accepting packed or unpacked
                    // signed ints.
                    List<int> formation_pick = obj.formation_pick;
                    if (formation_pick == null)
                    {
                        formation_pick = new List<int>();
                    }
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = reader.FieldNumber;
                        do
                        {
                            formation_pick.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNum));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            formation_pick.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (num == 21)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    game.net.data.StoC.SCPresetDuel_0x2A8 target = obj;
                    // The current form_gen0 is passed to the FormGenInfo overload of Read, so a
                    // second field 21, or a value already on obj, is read into rather than
                    // discarded. The returned instance is stored only when non-null.
                    game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo currentInfo = obj.form_gen0;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo readInfo = PBSerializer3.Read(currentInfo, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (readInfo != null)
                    {
                        target.form_gen0 = readInfo;
                    }
                }
                else if (num == 22)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    game.net.data.StoC.SCPresetDuel_0x2A8 target = obj;
                    // Field 22 follows the same merge pattern for form_gen1.
                    game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo currentInfo = obj.form_gen1;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.SCPresetDuel_0x2A8.FormGenInfo readInfo = PBSerializer3.Read(currentInfo, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (readInfo != null)
                    {
                        target.form_gen1 = readInfo;
                    }
                }
                else if (num == 23)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    // opponent_icon and player_level at fields 23 and 24 are plain uint varints;
                    // the last occurrence wins.
                    obj.opponent_icon = reader.ReadUInt32();
                }
                else if (num == 24)
                {
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    obj.player_level = reader.ReadUInt32();
                }
                else
                {
                    // Any other field number, including 2, is not decoded but handed to
                    // AppendExtensionData, which keeps the raw field on obj so Write can emit it
                    // again at the end.
                    if (obj == null)
                    {
                        game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                        {
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                        }
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                }
            }
            // A message with no fields at all, such as a zero-length sub-item, never enters the
            // loop; this block still creates and registers an instance, so the method never
            // returns null.
            if (obj == null)
            {
                game.net.data.StoC.SCPresetDuel_0x2A8 created = new game.net.data.StoC.SCPresetDuel_0x2A8();
                {
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a maze block. Unlike the duel message, fields 1 to 4 are written unconditionally,
        /// so a zero type, coordinate or connect value still appears on the wire.
        /// </summary>
        private static void Write(game.net.data.StoC.MazeBlock obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(game.net.data.StoC.MazeBlock))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.MazeBlock), obj.GetType());
            }
            // Field 1 header is 0x08. Field 2's header is (2 << 3) | 0 = 0x10, since SignedVariant
            // shares the varint wire type and differs only in how the value is mapped.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.type, writer);
            // x and y use SignedVariant (zigzag): -3 maps to 5 and 2 maps to 4, each one byte,
            // whereas plain Variant would spend ten bytes on any negative coordinate. A reader
            // must decode them with the same signed mapping.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.x, writer);
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.y, writer);
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.connect, writer);
            // Fields 5 to 7 are optional: zero means absent, as in the duel message.
            if (obj.object_type != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.object_type, writer);
            }
            if (obj.object_param != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.object_param, writer);
            }
            if (obj.god != 0u)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.god, writer);
            }
            // Any extension data held on the block is appended after the named fields, matching
            // the duel message's Write.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

    }
