/*
 * Converts the battle-report types LegionInfo and SpiritBeastInfo to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, as one part of the partial TypeModel
 * PBSerializer2. Write(LegionInfo) emits fields 1 to 23 in ascending order and then re-emits any
 * unknown fields the object kept from an earlier read. Read(LegionInfo) loops over field headers
 * and creates the object when the first field arrives. It dispatches on the field number and
 * stores unrecognised numbers as extension data. The nested InternalParam goes through its own
 * Write/Read overloads, called between sub-item start and end calls, and SpiritBeastInfo has only
 * a Write here.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;
using LegionInfo = game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo;
using SpiritBeastInfo = game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo;

public sealed partial class PBSerializer2 : TypeModel
{
    
    #region Write methods
    /// <summary>
    /// Serialises one LegionInfo onto an already positioned writer. Some fields are written every
    /// time and others are skipped when they hold a value this method treats as default, so the
    /// reader side leaves whatever the constructor set for those.
    /// </summary>
    private static void Write(LegionInfo obj, ProtoWriter writer)
    {
        // Only the exact LegionInfo type is accepted, because this method writes only the fields
        // it lists and would silently drop any members a subclass adds.
        if(obj.GetType() != typeof(LegionInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(LegionInfo), obj.GetType());
        
        string typed_val = obj.name;
        // A null name produces no field 1 at all, so on read it stays at whatever LegionInfo's
        // constructor gives it rather than becoming an empty string.
        if(typed_val != null)
        {
            // WireType.String is the length-delimited wire type, so the header byte is (1 << 3) |
            // 2 = 10, followed by the UTF-8 length and bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(typed_val, writer);
        }
        
        int typed_val0 = obj.level;
        // Fields 2 to 11 are written even when zero. SignedVariant selects zigzag varint encoding:
        // level 5 becomes 10 and is sent as header 0x10 then byte 0x0A, while -1 becomes 1, so
        // negative values stay short instead of taking ten bytes.
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val0, writer);
        
        int typed_val1 = obj.icon;
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val1, writer);
        
        int typed_val2 = obj.troop_base_num;
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val2, writer);
        
        int typed_val3 = obj.troop_start_num;
        ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val3, writer);
        
        int typed_val4 = obj.troop_lose_num;
        ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val4, writer);
        
        int typed_val5 = obj.army_id;
        ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val5, writer);
        
        int typed_val6 = obj.skill_id;
        ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val6, writer);
        
        int typed_val7 = obj.location;
        ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val7, writer);
        
        int typed_val8 = obj.rage_max;
        ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val8, writer);
        
        int typed_val9 = obj.rage_cast;
        ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(typed_val9, writer);
        
        LegionInfo.InternalParam typed_val10 = obj.internal_param;
        // A null internal_param omits field 12 entirely. Otherwise StartSubItem reserves a length
        // prefix that EndSubItem fills in once the nested Write has produced its bytes, so the
        // token must be ended on this same writer.
        if(typed_val10 != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(typed_val10, writer);
            Write(typed_val10, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
        bool typed_val11 = obj.male_model;
        // The bool is emitted only when it is false, so a true value never reaches the stream and
        // the reader keeps whatever the constructor set.
        if(!typed_val11) // compare with default value
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(typed_val11, writer);
        }
        
        bool typed_val12 = obj.isMainCharacter;
        // Unlike field 13, this flag and boss_unit in field 18 are written only when true, because
        // false is the value skipped here.
        if(typed_val12) // compare with default value
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(typed_val12, writer);
        }
        
        List<int> typed_val13 = obj.used_skills;
        // Fields 15 to 17 use packed encoding: one length-delimited header, (15 << 3) | 2 = 122,
        // then every element back to back with no per-element headers. An empty non-null list
        // still writes the header and a zero length, while a null list writes nothing.
        if(typed_val13 != null)
        {
            List<int> list = typed_val13;
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(list, writer);
            // SetPackedField tells the writer that the following headers for field 15 belong to
            // the packed block, so the per-element WriteFieldHeader calls inside the loop do not
            // emit separate tags.
            ProtoWriter.SetPackedField(15, writer);
            foreach(int item in list)
            {
                // Elements keep the zigzag SignedVariant encoding inside the packed block, and
                // Read applies the same hint when unpacking them.
                ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }
        
        List<uint> typed_val14 = obj.used_buffs;
        if(typed_val14 != null)
        {
            List<uint> list = typed_val14;
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(list, writer);
            ProtoWriter.SetPackedField(16, writer);
            foreach(uint item in list)
            {
                // Unsigned lists use plain varints: 300 is sent as the two bytes 0xAC 0x02.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }
        
        List<uint> typed_val15 = obj.used_damages;
        if(typed_val15 != null)
        {
            List<uint> list = typed_val15;
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(list, writer);
            ProtoWriter.SetPackedField(17, writer);
            foreach(uint item in list)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }
        
        bool typed_val16 = obj.boss_unit;
        if(typed_val16) // compare with default value
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(typed_val16, writer);
        }
        
        uint typed_val17 = obj.color;
        // color and rage_now are written only when non-zero, so a reader sees zero by omission
        // only if LegionInfo's constructor leaves these fields at zero.
        if(typed_val17 != (uint)0) // compare with default value
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(typed_val17, writer);
        }
        
        int typed_val18 = obj.rage_now;
        if(typed_val18 != (int)0) // compare with default value
        {
            ProtoWriter.WriteFieldHeader(20, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(typed_val18, writer);
        }
        
        List<uint> typed_val19 = obj.init_buffs;
        // Fields 21 to 23 are not packed: each element gets its own header, and an empty or null
        // list writes nothing. Read accepts both packed and unpacked forms for every repeated
        // field, so either layout decodes.
        if(typed_val19 != null)
        {
            List<uint> list = typed_val19;
            foreach(uint item in list)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
        }
        
        List<int> typed_val20 = obj.used_armys;
        if(typed_val20 != null)
        {
            List<int> list = typed_val20;
            foreach(int item in list)
            {
                ProtoWriter.WriteFieldHeader(22, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        
        List<uint> typed_val21 = obj.talent_spec;
        if(typed_val21 != null)
        {
            List<uint> list = typed_val21;
            foreach(uint item in list)
            {
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
        }
        
        // Re-emits unknown fields that Read stored on this object, so a round trip through an
        // older schema keeps data this method does not know about.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    #endregion
    
    #region Read methods
    /// <summary>
    /// Deserialises a LegionInfo from the current message or sub-item. When obj is non-null, fields
    /// are merged into it; otherwise an instance is created on the first field, or at the end if
    /// the message is empty, so the result is never null.
    /// </summary>
    private static LegionInfo Read(LegionInfo obj, ProtoReader reader)
    {
        
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop. Fields may arrive in any order, so each branch is independent and ends
        // with continue.
        while((num = reader.ReadFieldHeader()) > 0)
        {
            
            if (num == 1)
            {
                // Every branch repeats this lazy creation because any field number can be the
                // first one seen.
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    // NoteObject registers the new instance with the reader, which protobuf-net
                    // uses for its object-reference tracking, before any field is set.
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj = obj;
                string typed_val = reader.ReadString();
                // A field 1 that appears twice leaves the later value in place, matching
                // protobuf's last-one-wins rule for scalars.
                if(typed_val != null)
                {
                   typedObj.name = typed_val;
                }
                
                continue;
            }
            if (num == 2)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj0 = obj;
                // Hint switches the reader to zigzag decoding so the value matches the
                // SignedVariant encoding used by Write. Without it, a stored 10 would be read back
                // as 10 instead of 5.
                reader.Hint(WireType.SignedVariant);
                typedObj0.level = reader.ReadInt32();
                
                continue;
            }
            if (num == 3)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj1 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj1.icon = reader.ReadInt32();
                
                continue;
            }
            if (num == 4)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj2 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj2.troop_base_num = reader.ReadInt32();
                
                continue;
            }
            if (num == 5)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj3 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj3.troop_start_num = reader.ReadInt32();
                
                continue;
            }
            if (num == 6)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj4 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj4.troop_lose_num = reader.ReadInt32();
                
                continue;
            }
            if (num == 7)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj5 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj5.army_id = reader.ReadInt32();
                
                continue;
            }
            if (num == 8)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj6 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj6.skill_id = reader.ReadInt32();
                
                continue;
            }
            if (num == 9)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj7 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj7.location = reader.ReadInt32();
                
                continue;
            }
            if (num == 10)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj8 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj8.rage_max = reader.ReadInt32();
                
                continue;
            }
            if (num == 11)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj9 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj9.rage_cast = reader.ReadInt32();
                
                continue;
            }
            if (num == 12)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj10 = obj;
                // The existing internal_param is passed to the nested Read so that repeated
                // occurrences of field 12 merge into one object instead of replacing it.
                LegionInfo.InternalParam typed_val10 = obj.internal_param;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                LegionInfo.InternalParam newVal = Read(typed_val10, reader);
                ProtoReader.EndSubItem(token, reader);
                // The field is assigned only when the nested Read returns an instance, so a null
                // result never overwrites an existing value.
                if(newVal != null)
                {
                    typedObj10.internal_param = newVal;
                }
                
                continue;
            }
            if (num == 13)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                // Booleans are plain varints, so no Hint is needed.
                obj.male_model = reader.ReadBoolean();
                
                continue;
            }
            if (num == 14)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.isMainCharacter = reader.ReadBoolean();
                
                continue;
            }
            if (num == 15)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                List<int> list = obj.used_skills;
                // A missing list is replaced by a new local list before elements are added.
                if(list == null)
                {
                    list = new List<int>();
                }
                
                {
                    // A wire type other than String means the sender used unpacked encoding, with
                    // one header per element.
                    if(reader.WireType != WireType.String)
                    {
                        // The current field number is captured so that TryReadFieldHeader consumes
                        // the next header only if it repeats this field. That lets a run of
                        // unpacked elements be read in one pass, and the outer loop sees any other
                        // field.
                        int read_field_number = reader.FieldNumber;
                        do
                        {
                            List<int> typed_val11 = list;
                            reader.Hint(WireType.SignedVariant);
                            typed_val11.Add(reader.ReadInt32());
                            
                        } while(reader.TryReadFieldHeader(read_field_number));
                    }
                    else
                    {
                        // Packed form: the length prefix bounds a sub-item, and HasSubValue stays
                        // true while bytes remain inside it. EndSubItem then checks that the
                        // reader stopped exactly at the end of the block.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.SignedVariant, reader))
                        {
                            List<int> typed_val12 = list;
                            reader.Hint(WireType.SignedVariant);
                            typed_val12.Add(reader.ReadInt32());
                            
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                continue;
            }
            if (num == 16)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                List<uint> list0 = obj.used_buffs;
                if(list0 == null)
                {
                    list0 = new List<uint>();
                }
                
                {
                    if(reader.WireType != WireType.String)
                    {
                        int read_field_number0 = reader.FieldNumber;
                        do
                        {
                            List<uint> typed_val13 = list0;
                            // No Hint is given for unsigned values, because Write encodes them as
                            // plain varints.
                            typed_val13.Add(reader.ReadUInt32());
                            
                        } while(reader.TryReadFieldHeader(read_field_number0));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            List<uint> typed_val14 = list0;
                            typed_val14.Add(reader.ReadUInt32());
                            
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                continue;
            }
            if (num == 17)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                List<uint> list1 = obj.used_damages;
                if(list1 == null)
                {
                    list1 = new List<uint>();
                }
                
                {
                    if(reader.WireType != WireType.String)
                    {
                        int read_field_number1 = reader.FieldNumber;
                        do
                        {
                            List<uint> typed_val15 = list1;
                            typed_val15.Add(reader.ReadUInt32());
                            
                        } while(reader.TryReadFieldHeader(read_field_number1));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            List<uint> typed_val16 = list1;
                            typed_val16.Add(reader.ReadUInt32());
                            
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                continue;
            }
            if (num == 18)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.boss_unit = reader.ReadBoolean();
                
                continue;
            }
            if (num == 19)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                obj.color = reader.ReadUInt32();
                
                continue;
            }
            if (num == 20)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                LegionInfo typedObj11 = obj;
                reader.Hint(WireType.SignedVariant);
                typedObj11.rage_now = reader.ReadInt32();
                
                continue;
            }
            if (num == 21)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                // Same packed-or-unpacked handling as fields 15 to 17, though Write always emits
                // this field unpacked.
                List<uint> list2 = obj.init_buffs;
                if(list2 == null)
                {
                    list2 = new List<uint>();
                }
                
                {
                    if(reader.WireType != WireType.String)
                    {
                        int read_field_number0 = reader.FieldNumber;
                        do
                        {
                            List<uint> typed_val13 = list2;
                            typed_val13.Add(reader.ReadUInt32());
                            
                        } while(reader.TryReadFieldHeader(read_field_number0));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            List<uint> typed_val14 = list2;
                            typed_val14.Add(reader.ReadUInt32());
                            
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                continue;
            }
            if (num == 22)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                List<int> list3 = obj.used_armys;
                if(list3 == null)
                {
                    list3 = new List<int>();
                }
                
                {
                    if(reader.WireType != WireType.String)
                    {
                        int read_field_number2 = reader.FieldNumber;
                        do
                        {
                            List<int> typed_val17 = list3;
                            reader.Hint(WireType.SignedVariant);
                            typed_val17.Add(reader.ReadInt32());
                            
                        } while(reader.TryReadFieldHeader(read_field_number2));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.SignedVariant, reader))
                        {
                            List<int> typed_val18 = list3;
                            reader.Hint(WireType.SignedVariant);
                            typed_val18.Add(reader.ReadInt32());
                            
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                continue;
            }
            if (num == 23)
            {
                if(obj == null)
                {
                    LegionInfo newObj = new LegionInfo();
                    ProtoReader.NoteObject(newObj, reader);
                    obj = newObj;
                }
                List<uint> list4 = obj.talent_spec;
                if(list4 == null)
                {
                    list4 = new List<uint>();
                }
                
                {
                    if(reader.WireType != WireType.String)
                    {
                        int read_field_number3 = reader.FieldNumber;
                        do
                        {
                            List<uint> typed_val19 = list4;
                            typed_val19.Add(reader.ReadUInt32());
                            
                        } while(reader.TryReadFieldHeader(read_field_number3));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            List<uint> typed_val20 = list4;
                            typed_val20.Add(reader.ReadUInt32());
                            
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                continue;
            }
            
            // appending unknown key to buffer list
            if(obj == null)
            {
                LegionInfo newObj = new LegionInfo();
                ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            // Unrecognised field numbers are buffered on the object with their raw bytes, which
            // Write later replays through AppendExtensionData.
            reader.AppendExtensionData(obj);
        }
        
        // An empty message never enters a branch, so the instance is created here to keep the
        // result non-null.
        if(obj == null)
        {
            LegionInfo newObj = new LegionInfo();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        return obj;
    }
    #endregion
    
    #region Write methods
    /// <summary>
    /// Serialises one SpiritBeastInfo in the same way as LegionInfo: fields 1 and 2 every time,
    /// then three packed lists, then any stored extension data.
    /// </summary>
    private static void Write(SpiritBeastInfo obj, ProtoWriter writer)
    {
        // Subclasses are rejected for the same reason as in the LegionInfo writer: only this
        // type's fields would be written.
        if(obj.GetType() != typeof(SpiritBeastInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(SpiritBeastInfo), obj.GetType());
        
        uint typed_val = obj.id;
        // id and level are unsigned and written even when zero, as plain varints without zigzag.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(typed_val, writer);
        
        uint typed_val0 = obj.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(typed_val0, writer);
        
        List<int> typed_val1 = obj.skill_id;
        // skill_id is a packed list of zigzag-encoded ints. A null list is skipped, and an empty
        // one writes a zero-length block.
        if(typed_val1 != null)
        {
            List<int> list = typed_val1;
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(list, writer);
            ProtoWriter.SetPackedField(3, writer);
            foreach(int item in list)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }
        
        List<uint> typed_val2 = obj.used_buffs;
        // Fields 4 and 5 are packed lists of plain unsigned varints. Their headers are (4 << 3) |
        // 2 = 34 and (5 << 3) | 2 = 42.
        if(typed_val2 != null)
        {
            List<uint> list = typed_val2;
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(list, writer);
            ProtoWriter.SetPackedField(4, writer);
            foreach(uint item in list)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }
        
        List<uint> typed_val3 = obj.used_damages;
        if(typed_val3 != null)
        {
            List<uint> list = typed_val3;
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(list, writer);
            ProtoWriter.SetPackedField(5, writer);
            foreach(uint item in list)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }
        
        // Unknown fields held by the object are appended after the known ones so that they survive
        // being written out again.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    #endregion
}
