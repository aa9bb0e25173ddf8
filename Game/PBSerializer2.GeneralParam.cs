public sealed partial class PBSerializer2 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one GeneralParam message from the reader's current position. It fills obj when the
    /// caller passes one and creates a new instance otherwise. Fields are applied in the order they
    /// arrive, so a tag seen twice overwrites its earlier value. Fields missing from the stream
    /// keep whatever obj already held. The result is never null, even for an empty message.
    /// </summary>
    private static global::game.net.data.StoC.GeneralParam Read(global::game.net.data.StoC.GeneralParam obj, global::ProtoBuf.ProtoReader source)
    {
        // Holds the field number of the current header. The wire type that came with it stays
        // inside the reader and decides how the next Read call decodes the value.
        int tag;
        // ReadFieldHeader returns zero or less once the message's bytes are used up, which ends
        // the loop. Each case below consumes exactly one field value, so the next header is read
        // from the right position. For example, a header byte of 0x08 gives tag 1 with the varint
        // wire type, and 0x25 gives tag 4 with the 32-bit fixed wire type.
        while ((tag = source.ReadFieldHeader()) > 0)
            switch(tag)
            {
                // Tags 1 to 3 are integers and are zigzag-decoded after the hint below.
                case 1:
                    // The instance is created inside each case, not before the loop. A passed-in
                    // obj is therefore reused as is, and a new one is built only when there is a
                    // field to store.
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        // NoteObject registers the freshly built instance with the reader so its
                        // object tracking knows about it. A supplied obj is not registered again
                        // here.
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        // val is only another name for obj inside this block, so the assignment
                        // below lands on the same instance.
                        var val = obj;
                        // The hint makes the reader treat the plain varint as a zigzag-encoded
                        // signed value. ReadInt32 then turns 1 into -1 and 4 into 2 instead of
                        // reading them literally. The writer must have zigzag-encoded these int
                        // fields (tags 1 to 3 and 15 to 18), or the decoded numbers differ from
                        // what was sent.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        val.strength = source.ReadInt32();
                    }
                    // continue returns to the loop head to read the next field header.
                    continue;
                case 2:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var val = obj;
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        val.leadership = source.ReadInt32();
                    }
                    continue;
                case 3:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var val = obj;
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        val.power = source.ReadInt32();
                    }
                    continue;
                case 4:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Float fields from tag 4 onward arrive with the 32-bit fixed wire type.
                    // ReadSingle takes exactly four little-endian bytes, so no sign hint is
                    // needed.
                    obj.hp = (float)source.ReadSingle();
                    continue;
                case 5:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.attack = (float)source.ReadSingle();
                    continue;
                case 6:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.defense = (float)source.ReadSingle();
                    continue;
                case 7:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.spell = (float)source.ReadSingle();
                    continue;
                case 8:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.hidden_attack = (float)source.ReadSingle();
                    continue;
                case 9:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.hidden_defense = (float)source.ReadSingle();
                    continue;
                case 10:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.hidden_spell = (float)source.ReadSingle();
                    continue;
                case 11:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.hit = (float)source.ReadSingle();
                    continue;
                case 12:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.dodge = (float)source.ReadSingle();
                    continue;
                case 13:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.crit = (float)source.ReadSingle();
                    continue;
                case 14:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.crit_reduce = (float)source.ReadSingle();
                    continue;
                case 15:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var val = obj;
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        // Tags 15 to 18 switch back to zigzag-decoded integers, using the same
                        // hint-then-ReadInt32 pattern as tags 1 to 3.
                        val.block = source.ReadInt32();
                    }
                    continue;
                // From tag 16 on, the field header no longer fits in one byte. 16 shifted left by
                // three is 128, which needs a two-byte varint, so each of these fields costs one
                // extra byte on the wire.
                case 16:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var val = obj;
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        val.counter = source.ReadInt32();
                    }
                    continue;
                case 17:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var val = obj;
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        val.final_damage_mod = source.ReadInt32();
                    }
                    continue;
                case 18:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    {
                        var val = obj;
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        val.final_protection_mod = source.ReadInt32();
                    }
                    continue;
                case 19:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Tags 19 to 27 are all 32-bit floats, read the same way as tags 4 to 14.
                    obj.heroic = (float)source.ReadSingle();
                    continue;
                case 20:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.resilience = (float)source.ReadSingle();
                    continue;
                case 21:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.initiative = (float)source.ReadSingle();
                    continue;
                case 22:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.fixed_damage = (float)source.ReadSingle();
                    continue;
                case 23:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.fixed_protection = (float)source.ReadSingle();
                    continue;
                case 24:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // army_damage_min and army_damage_max (tags 24 and 25) are read independently.
                    // The pair is stored exactly as the stream held it, with no comparison between
                    // them.
                    obj.army_damage_min = (float)source.ReadSingle();
                    continue;
                case 25:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.army_damage_max = (float)source.ReadSingle();
                    continue;
                case 26:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.army_physic_resist = (float)source.ReadSingle();
                    continue;
                case 27:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.army_spell_resist = (float)source.ReadSingle();
                    continue;
                // Any tag other than 1 to 27 lands here. AppendExtensionData keeps the raw field
                // on obj, so a later write of the same object can emit it again. The cast requires
                // GeneralParam to implement IExtensible and throws InvalidCastException otherwise.
                default:
                    if(obj==null)
                    {
                        obj = new global::game.net.data.StoC.GeneralParam ();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    // break leaves only the switch, not the while loop. Reading therefore carries
                    // on with the next header, just as continue does in the other cases.
                    break;
            }
            
        // Reached when the stream held no fields and no obj was supplied. Creating an empty
        // instance here means callers never get null back, and every field keeps its default.
        if(obj==null)
        {
            obj = new global::game.net.data.StoC.GeneralParam ();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;

    }
    /// <summary>
    /// Writes one BattleSkill to dest as fields 1 to 48 in ascending tag order, then any stored
    /// extension data. A field is skipped when it holds its type's default (0, false, null or an
    /// empty string). A reader that sees no tag for a field leaves it at whatever default the
    /// receiving object has.
    /// </summary>
    private static void Write(global::game.net.data.StoC.BattleSkill obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact BattleSkill type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype rather than being written with just the base fields. Because
        // obj.GetType() is called first, a null obj throws NullReferenceException before anything
        // is written.
        if((object)obj.GetType() != typeof(global::game.net.data.StoC.BattleSkill)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.BattleSkill), obj.GetType());
        {
            // Unsigned fields use the plain varint wire type. The value 300 becomes the two bytes
            // 0xAC 0x02, and anything under 128 takes one byte. The header for tag 1 with wire
            // type 0 is the single byte 0x08.
            uint val = obj.id;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.cast_type;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // Signed int fields are zigzag-encoded, so small negatives stay short: -1 becomes 1
            // and -3 becomes 5, one byte each. A plain varint of a negative int would take ten
            // bytes. The reader must decode these tags with the matching signed hint.
            int val = obj.attack_area_value;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            string val = obj.name;
            // A null string and an empty string are both omitted, so after a round trip the
            // receiver cannot tell them apart and sees the field's default. Non-empty strings are
            // written as length-prefixed UTF-8 bytes.
            if (val != null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            int val = obj.icon;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            uint val = obj.type;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            string val = obj.desc_common;
            if (val != null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.desc_detail;
            if (val != null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            int val = obj.rage_consume;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.rage_cast;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.rage_limit;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.rage_get;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.rage_hit;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            uint val = obj.attack_distance;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.damage_type;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.target_select;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.attack_area_type;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // Float fields use the 32-bit fixed wire type and always take four bytes, whatever the
            // value. The comparison with default(float) treats -0.0 as equal to 0, so -0.0 is
            // omitted, while NaN compares unequal and is written. Tag 18 needs a two-byte header:
            // 18 shifted left by three and or-ed with wire type 5 gives 149.
            float val = obj.combo_ratio;
            if(val != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.hitrate_modify;
            if(val != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.critical_modify;
            if(val != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.damage_modify;
            if(val != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            // damage_addition and damage_level_addition are signed, so negative values go through
            // zigzag. -64 encodes to 127 and still takes one byte, while -65 encodes to 129 and
            // needs two.
            int val = obj.damage_addition;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.damage_level_addition;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            float val = obj.attack_modify;
            if(val != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.defence_modify;
            if(val != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.spell_modify;
            if(val != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            int val = obj.buff_param;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            float val = obj.buffer_hitrate;
            if(val != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            int val = obj.buffer_duration;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.combo_count;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.buffer_combo_count;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // Booleans are written as a one-byte varint only when true. False is the default and
            // is left out, so this tag appears on the wire only for true values.
            bool val = obj.isMainCharSkill;
            if(val != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            // skill_sub1 to skill_sub3 and the unsigned ids after them are written only when
            // nonzero. An explicit zero is never sent; the receiver sees zero only if its own
            // field defaults to zero.
            uint val = obj.skill_sub1;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.skill_sub2;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.skill_sub3;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.passive_skill;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            float val = obj.critical_rate_modify;
            if(val != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            int val = obj.limited_army;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.limited_school;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // can_not_counter is carried as an unsigned integer rather than a bool. Any nonzero
            // value is written as is and is not reduced to 1.
            uint val = obj.can_not_counter;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // descpic follows the same rule as name and the two description strings: null and ""
            // are both skipped.
            string val = obj.descpic;
            if (val != null && val != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            uint val = obj.idskill_animation;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.former_skill;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            int val = obj.buff_hit_limit;
            if(val != (int)0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            uint val = obj.transform_idskill;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.transform_idarmy;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.buff_id;
            if(val != (uint)0U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            bool val = obj.target_select_onlyonce;
            if(val != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }

        // Runs after all declared fields. Unknown tags stored on obj by an earlier read are
        // therefore written back at the end of the message. The cast requires BattleSkill to
        // implement IExtensible and throws otherwise.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }

}
