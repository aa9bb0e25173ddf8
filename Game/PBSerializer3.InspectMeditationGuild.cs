/*
 * Reads and writes a group of game.net.data.StoC message types in the protocol buffers wire
 * format, using protobuf-net's ProtoReader and ProtoWriter as part of the PBSerializer3 type
 * model. Each Read overload loops over field headers and dispatches on the field number. It
 * creates its target object lazily, on the first field or at the end if the input holds no fields,
 * and routes unknown field numbers into the object's extension data. Each Write overload emits the
 * known fields in field-number order and then appends that stored extension data, so fields this
 * code does not know survive a read followed by a write. Nested messages and lists of messages are
 * handed to the Read or Write overload for their own type, framed by StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class PBSerializer3 : TypeModel {
    /// <summary>
    /// Decodes an SCInspect_0x159 from the reader and merges it into obj when obj is not null. When
    /// a field appears more than once, a later scalar value overwrites an earlier one, while
    /// repeated fields add to a list. The method never returns null: empty input still yields a new
    /// default instance.
    /// </summary>
    private static game.net.data.StoC.SCInspect_0x159 Read(game.net.data.StoC.SCInspect_0x159 obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 when the stream or the current sub-item ends, so the loop
            // stops there without reading past this message's bytes.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num)
                {
                    default:
                    {
                        // The instance is created only when a field actually arrives, so a
                        // caller-supplied obj is reused as-is; the same guard is repeated in every
                        // case because any field may be the first one.
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            // Registers the new instance with the reader as soon as it exists,
                            // before any field value is stored into it.
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // An unknown field number is not an error. Its raw bytes are kept on obj
                        // so a later Write can emit them again unchanged.
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        game.net.data.StoC.SCInspect_0x159 __field0 = obj;
                        // ReadString reads a length-prefixed UTF-8 string; the null check below
                        // keeps any existing name rather than overwriting it with null.
                        string __field0_1 = source.ReadString();
                        if (__field0_1!=null) __field0.name = __field0_1;
                        break;
                    }
                    case 2:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // Fields 2 through 8 are plain unsigned varints; a value written as 300
                        // arrives as the two bytes AC 02 and decodes back to 300.
                        obj.level = source.ReadUInt32();
                        break;
                    }
                    case 3:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.battle_score = source.ReadUInt32();
                        break;
                    }
                    case 4:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.arena_rank = source.ReadUInt32();
                        break;
                    }
                    case 5:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.brawl_rank = source.ReadUInt32();
                        break;
                    }
                    case 6:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.gen_blue = source.ReadUInt32();
                        break;
                    }
                    case 7:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.gen_purple = source.ReadUInt32();
                        break;
                    }
                    case 8:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.gen_orange = source.ReadUInt32();
                        break;
                    }
                    case 9:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // Field 9 is a repeated signed 32-bit field that may arrive either packed
                        // or unpacked, so both layouts are handled below.
                        List<int> list = obj.form_general ?? new List<int>();
                        // A wire type other than String (length-delimited) means the unpacked
                        // layout, where each element carries its own field header.
                        if ((source.WireType != WireType.String))
                        {
                            // Remembers field 9 so TryReadFieldHeader consumes only following
                            // headers with that same number and leaves any other header for the
                            // outer loop.
                            int end = source.FieldNumber;
                            do {
                                // The hint selects zigzag decoding, so a wire varint 1 becomes -1
                                // and 2 becomes 1; without it negative values would decode
                                // incorrectly.
                                source.Hint(WireType.SignedVariant);
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(end));
                        }
                        else
                        {
                            // In the packed layout one length-prefixed block holds all the
                            // elements; StartSubItem limits reading to that block.
                            SubItemToken sub = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true until the packed block's length is used up,
                            // so an empty block adds no elements.
                            while (ProtoReader.HasSubValue(WireType.SignedVariant, source))
                            {
                                source.Hint(WireType.SignedVariant);
                                list.Add(source.ReadInt32());
                            }
                            // Closes the packed block and returns the reader to the enclosing
                            // message's bounds; it must pair with the StartSubItem above.
                            ProtoReader.EndSubItem(sub, source);
                        }
                        break;
                    }
                    case 10:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.startech = source.ReadUInt32();
                        break;
                    }
                    case 11:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.pet_type = source.ReadUInt32();
                        break;
                    }
                    case 12:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.pet_level = source.ReadUInt32();
                        break;
                    }
                    case 13:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // Field 13 uses the same packed or unpacked handling as field 9, but its
                        // elements are unsigned.
                        List<uint> list = obj.pet_skills ?? new List<uint>();
                        if ((source.WireType != WireType.String))
                        {
                            // As in field 9, remembers the field number so only consecutive
                            // field-13 headers are consumed here.
                            int end = source.FieldNumber;
                            do {
                                list.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(end));
                        }
                        else
                        {
                            SubItemToken sub = ProtoReader.StartSubItem(source);
                            // Plain Variant, not SignedVariant: no zigzag step, so a wire varint 1
                            // stays 1 here, unlike field 9.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                list.Add(source.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(sub, source);
                        }
                        break;
                    }
                    case 14:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.icon = source.ReadUInt32();
                        break;
                    }
                    case 15:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.battle_initiative = source.ReadUInt32();
                        break;
                    }
                    case 16:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.active_achievement = source.ReadUInt32();
                        break;
                    }
                    case 17:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // Field 17 is a 64-bit unsigned varint; because 17 is above 15, its header
                        // itself takes two bytes (136 encodes as 88 01).
                        obj.id = source.ReadUInt64();
                        break;
                    }
                }
            }
            // Reached when the input held no fields at all; a default instance is returned, so
            // callers get an object rather than null.
            if(obj==null)
            {
                game.net.data.StoC.SCInspect_0x159 __newInstance = new game.net.data.StoC.SCInspect_0x159();
                ProtoReader.NoteObject(__newInstance, source);
                obj = __newInstance;
            }
            return obj;
        }
        /// <summary>
        /// Encodes an SCInspectGenInfo_0x15a as three repeated message fields, writing fields 1, 2
        /// and 3 in that order and then any stored extension data.
        /// </summary>
        private static void Write(game.net.data.StoC.SCInspectGenInfo_0x15a obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass instance is rejected, because this
            // method would silently drop any fields a subclass adds.
            if ((object)obj.GetType() != typeof(game.net.data.StoC.SCInspectGenInfo_0x15a)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCInspectGenInfo_0x15a), obj.GetType());
            List<game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo> __field0 = obj.geninfo;
            // A null list writes nothing for field 1, and so does an empty one, so a reader cannot
            // tell the two apart and will see the field as absent.
            if(__field0!=null)
            {
                foreach (game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo gen_directoryItem in (__field0))
                {
                    // Each element gets its own header; field 1 with the String wire type encodes
                    // as the byte 0x0A, that is (1 << 3) | 2.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem and EndSubItem frame the element's bytes with a length prefix,
                    // so the reader can find where each element ends.
                    SubItemToken token = ProtoWriter.StartSubItem(gen_directoryItem, dest);
                    // Delegates to the Write overload for GenInfo, which writes the element's own
                    // fields inside the frame.
                    Write(gen_directoryItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            List<game.net.data.StoC.db_character_amulet> __field1 = obj.amulets;
            if(__field1!=null)
            {
                foreach (game.net.data.StoC.db_character_amulet amuletItem in (__field1))
                {
                    // Same framing as field 1; the header for field 2 with the String wire type is
                    // the byte 0x12, from (2 << 3) | 2 = 18.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(amuletItem, dest);
                    Write(amuletItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            List<game.net.data.StoC.db_character_gem> __field2 = obj.gems;
            if(__field2!=null)
            {
                foreach (game.net.data.StoC.db_character_gem gemItem in (__field2))
                {
                    // Field 3 header is 0x1A, from (3 << 3) | 2 = 26; each gem is framed the same
                    // way as the items above.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(gemItem, dest);
                    Write(gemItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Unknown fields captured by Read are written after all known fields, so they keep
            // their values but not their original position.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes an SCInspectGenInfo_0x15a, appending elements for each of fields 1 to 3; message
        /// elements are never packed, so only the per-element header layout is handled.
        /// </summary>
        private static game.net.data.StoC.SCInspectGenInfo_0x15a Read(game.net.data.StoC.SCInspectGenInfo_0x15a obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num)
                {
                    default:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspectGenInfo_0x15a __newInstance = new game.net.data.StoC.SCInspectGenInfo_0x15a();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspectGenInfo_0x15a __newInstance = new game.net.data.StoC.SCInspectGenInfo_0x15a();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // Takes the existing geninfo list when there is one, so elements from
                        // repeated occurrences of field 1 accumulate instead of replacing earlier
                        // ones.
                        List<game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo> list = obj.geninfo ?? new List<game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo>();
                        // Used by TryReadFieldHeader to keep consuming consecutive field-1
                        // elements inside this single case.
                        int end = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the element's Read overload build a fresh element
                            // each time, so list entries are never shared.
                            game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo item = Read((game.net.data.StoC.SCInspectGenInfo_0x15a.GenInfo)null, source);
                            // Ends the length-delimited element and restores the outer bounds;
                            // skipping it would make the next header read start inside the
                            // element.
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(end));
                        break;
                    }
                    case 2:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspectGenInfo_0x15a __newInstance = new game.net.data.StoC.SCInspectGenInfo_0x15a();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // Same loop as field 1 for amulets, including reuse of an existing amulets
                        // list.
                        List<game.net.data.StoC.db_character_amulet> list = obj.amulets ?? new List<game.net.data.StoC.db_character_amulet>();
                        int end = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            game.net.data.StoC.db_character_amulet item = Read((game.net.data.StoC.db_character_amulet)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(end));
                        break;
                    }
                    case 3:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCInspectGenInfo_0x15a __newInstance = new game.net.data.StoC.SCInspectGenInfo_0x15a();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // Same loop again for gems; each occurrence of field 3 adds one gem.
                        List<game.net.data.StoC.db_character_gem> list = obj.gems ?? new List<game.net.data.StoC.db_character_gem>();
                        int end = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            game.net.data.StoC.db_character_gem item = Read((game.net.data.StoC.db_character_gem)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(end));
                        break;
                    }
                }
            }
            // Input with no fields still produces an empty message object.
            if(obj==null)
            {
                game.net.data.StoC.SCInspectGenInfo_0x15a __newInstance = new game.net.data.StoC.SCInspectGenInfo_0x15a();
                ProtoReader.NoteObject(__newInstance, source);
                obj = __newInstance;
            }
            return obj;
        }
        /// <summary>
        /// Writes exp as field 1 with no default check, so even 0 is emitted: the bytes 08 00.
        /// </summary>
        private static void Write(game.net.data.StoC.SCMeditationEnd_0x15b obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(game.net.data.StoC.SCMeditationEnd_0x15b)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMeditationEnd_0x15b), obj.GetType());
            uint __field0 = obj.exp;
            // Header 0x08 is (1 << 3) | 0, meaning field 1 with the Variant wire type.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__field0, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes SCMeditationEnd_0x15b; if field 1 is absent, exp keeps whatever value obj
        /// already held or its initial value on a new instance.
        /// </summary>
        private static game.net.data.StoC.SCMeditationEnd_0x15b Read(game.net.data.StoC.SCMeditationEnd_0x15b obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num)
                {
                    default:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCMeditationEnd_0x15b __newInstance = new game.net.data.StoC.SCMeditationEnd_0x15b();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCMeditationEnd_0x15b __newInstance = new game.net.data.StoC.SCMeditationEnd_0x15b();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // A repeated field 1 overwrites, so the last value in the stream wins.
                        obj.exp = source.ReadUInt32();
                        break;
                    }
                }
            }
            if(obj==null)
            {
                game.net.data.StoC.SCMeditationEnd_0x15b __newInstance = new game.net.data.StoC.SCMeditationEnd_0x15b();
                ProtoReader.NoteObject(__newInstance, source);
                obj = __newInstance;
            }
            return obj;
        }
        /// <summary>
        /// Same single-field layout as SCMeditationEnd_0x15b, but the uint is med_starts; it is
        /// also written even when it is zero.
        /// </summary>
        private static void Write(game.net.data.StoC.SCMeditationStart_0x15c obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(game.net.data.StoC.SCMeditationStart_0x15c)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCMeditationStart_0x15c), obj.GetType());
            uint __field0 = obj.med_starts;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(__field0, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirror of the Write above: field 1 sets med_starts, and other field numbers go to
        /// extension data.
        /// </summary>
        private static game.net.data.StoC.SCMeditationStart_0x15c Read(game.net.data.StoC.SCMeditationStart_0x15c obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num)
                {
                    default:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCMeditationStart_0x15c __newInstance = new game.net.data.StoC.SCMeditationStart_0x15c();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCMeditationStart_0x15c __newInstance = new game.net.data.StoC.SCMeditationStart_0x15c();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // Reads an unsigned varint; values above uint range cannot be produced by
                        // the matching Write.
                        obj.med_starts = source.ReadUInt32();
                        break;
                    }
                }
            }
            if(obj==null)
            {
                game.net.data.StoC.SCMeditationStart_0x15c __newInstance = new game.net.data.StoC.SCMeditationStart_0x15c();
                ProtoReader.NoteObject(__newInstance, source);
                obj = __newInstance;
            }
            return obj;
        }
        /// <summary>
        /// Writes the single bool state as field 1; false is still written, as 08 00, and true as
        /// 08 01.
        /// </summary>
        private static void Write(game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d), obj.GetType());
            bool __field0 = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteBoolean encodes the bool as a one-byte varint 0 or 1.
            ProtoWriter.WriteBoolean(__field0, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes the bool state from field 1; a missing field leaves state unchanged.
        /// </summary>
        private static game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d Read(game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num)
                {
                    default:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d __newInstance = new game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d __newInstance = new game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        // ReadBoolean treats a nonzero varint as true.
                        obj.state = source.ReadBoolean();
                        break;
                    }
                }
            }
            if(obj==null)
            {
                game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d __newInstance = new game.net.data.StoC.SCGuildRecruitRefuseAll_0x15d();
                ProtoReader.NoteObject(__newInstance, source);
                obj = __newInstance;
            }
            return obj;
        }
        /// <summary>
        /// Same bool-state layout as SCGuildRecruitRefuseAll_0x15d: field 1 is always written,
        /// followed by extension data.
        /// </summary>
        private static void Write(game.net.data.StoC.SCGuildRecruitClear_0x15e obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(game.net.data.StoC.SCGuildRecruitClear_0x15e)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildRecruitClear_0x15e), obj.GetType());
            bool __field0 = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(__field0, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes field 1 into state; other field numbers are kept as extension data for a later
        /// Write.
        /// </summary>
        private static game.net.data.StoC.SCGuildRecruitClear_0x15e Read(game.net.data.StoC.SCGuildRecruitClear_0x15e obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num)
                {
                    default:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCGuildRecruitClear_0x15e __newInstance = new game.net.data.StoC.SCGuildRecruitClear_0x15e();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCGuildRecruitClear_0x15e __newInstance = new game.net.data.StoC.SCGuildRecruitClear_0x15e();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.state = source.ReadBoolean();
                        break;
                    }
                }
            }
            if(obj==null)
            {
                game.net.data.StoC.SCGuildRecruitClear_0x15e __newInstance = new game.net.data.StoC.SCGuildRecruitClear_0x15e();
                ProtoReader.NoteObject(__newInstance, source);
                obj = __newInstance;
            }
            return obj;
        }
        /// <summary>
        /// Again a single bool state written unconditionally as field 1.
        /// </summary>
        private static void Write(game.net.data.StoC.SCGuildDisband_0x15f obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(game.net.data.StoC.SCGuildDisband_0x15f)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildDisband_0x15f), obj.GetType());
            bool __field0 = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(__field0, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field 1 into state; input with no fields returns a new instance with state at its
        /// initial value.
        /// </summary>
        private static game.net.data.StoC.SCGuildDisband_0x15f Read(game.net.data.StoC.SCGuildDisband_0x15f obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num)
                {
                    default:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCGuildDisband_0x15f __newInstance = new game.net.data.StoC.SCGuildDisband_0x15f();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCGuildDisband_0x15f __newInstance = new game.net.data.StoC.SCGuildDisband_0x15f();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.state = source.ReadBoolean();
                        break;
                    }
                }
            }
            if(obj==null)
            {
                game.net.data.StoC.SCGuildDisband_0x15f __newInstance = new game.net.data.StoC.SCGuildDisband_0x15f();
                ProtoReader.NoteObject(__newInstance, source);
                obj = __newInstance;
            }
            return obj;
        }
        /// <summary>
        /// Single bool state, written unconditionally as field 1.
        /// </summary>
        private static void Write(game.net.data.StoC.SCGuildSetting_0x160 obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(game.net.data.StoC.SCGuildSetting_0x160)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGuildSetting_0x160), obj.GetType());
            bool __field0 = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(__field0, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field 1 into state; the last occurrence of field 1 wins.
        /// </summary>
        private static game.net.data.StoC.SCGuildSetting_0x160 Read(game.net.data.StoC.SCGuildSetting_0x160 obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num)
                {
                    default:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCGuildSetting_0x160 __newInstance = new game.net.data.StoC.SCGuildSetting_0x160();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCGuildSetting_0x160 __newInstance = new game.net.data.StoC.SCGuildSetting_0x160();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.state = source.ReadBoolean();
                        break;
                    }
                }
            }
            if(obj==null)
            {
                game.net.data.StoC.SCGuildSetting_0x160 __newInstance = new game.net.data.StoC.SCGuildSetting_0x160();
                ProtoReader.NoteObject(__newInstance, source);
                obj = __newInstance;
            }
            return obj;
        }
        /// <summary>
        /// Writes state as field 1 every time, then cost and recive as nested Treasure messages
        /// only when they are not null.
        /// </summary>
        private static void Write(game.net.data.StoC.SCShopBuy_0x161 obj, ProtoBuf.ProtoWriter dest)
        {
            if ((object)obj.GetType() != typeof(game.net.data.StoC.SCShopBuy_0x161)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCShopBuy_0x161), obj.GetType());
            bool __field0 = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(__field0, dest);
            game.net.data.StoC.Treasure __field1 = obj.cost;
            if(__field1!=null)
            {
                // Header for field 2 with the String wire type, the byte 0x12; a nested message is
                // written as a length-delimited block.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // The framing lets the reader bound the nested Treasure with StartSubItem, so its
                // fields do not mix with SCShopBuy's own.
                SubItemToken token = ProtoWriter.StartSubItem(__field1, dest);
                Write(__field1, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            game.net.data.StoC.Treasure __field2 = obj.recive;
            if(__field2!=null)
            {
                // Field 3 header 0x1A; recive is framed exactly like cost.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(__field2, dest);
                Write(__field2, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Stored unknown fields follow the three known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes SCShopBuy_0x161; nested Treasure fields are merged into any Treasure objects
        /// already present on obj.
        /// </summary>
        private static game.net.data.StoC.SCShopBuy_0x161 Read(game.net.data.StoC.SCShopBuy_0x161 obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num)
                {
                    default:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCShopBuy_0x161 __newInstance = new game.net.data.StoC.SCShopBuy_0x161();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                    case 1:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCShopBuy_0x161 __newInstance = new game.net.data.StoC.SCShopBuy_0x161();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        obj.state = source.ReadBoolean();
                        break;
                    }
                    case 2:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCShopBuy_0x161 __newInstance = new game.net.data.StoC.SCShopBuy_0x161();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        game.net.data.StoC.SCShopBuy_0x161 __field1 = obj;
                        // The current cost is passed on, so the Treasure Read overload receives it
                        // and can merge into it rather than starting from nothing.
                        game.net.data.StoC.Treasure newObj1 = obj.cost;
                        // Bounds the reader to the nested block's length before the Treasure
                        // fields are read.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        game.net.data.StoC.Treasure obj1 = Read(newObj1, source);
                        // Must follow the nested Read so that the outer loop resumes right after
                        // the Treasure bytes.
                        ProtoReader.EndSubItem(token1, source);
                        // Assigns only a non-null result, so an existing cost is never replaced by
                        // null.
                        if(obj1!=null) __field1.cost = obj1;
                        break;
                    }
                    case 3:
                    {
                        if(obj==null)
                        {
                            game.net.data.StoC.SCShopBuy_0x161 __newInstance = new game.net.data.StoC.SCShopBuy_0x161();
                            ProtoReader.NoteObject(__newInstance, source);
                            obj = __newInstance;
                        }
                        game.net.data.StoC.SCShopBuy_0x161 __field2 = obj;
                        // Same merge approach for field 3: the current recive is passed to the
                        // Treasure Read overload.
                        game.net.data.StoC.Treasure newObj2 = obj.recive;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        game.net.data.StoC.Treasure obj2 = Read(newObj2, source);
                        ProtoReader.EndSubItem(token2, source);
                        // Assigns the decoded recive only when it is not null.
                        if(obj2!=null) __field2.recive = obj2;
                        break;
                    }
                }
            }
            // No fields in the input still yields a default SCShopBuy_0x161 with state at its
            // initial value and no stored extension data.
            if(obj==null)
            {
                game.net.data.StoC.SCShopBuy_0x161 __newInstance = new game.net.data.StoC.SCShopBuy_0x161();
                ProtoReader.NoteObject(__newInstance, source);
                obj = __newInstance;
            }
            return obj;
        }
}
