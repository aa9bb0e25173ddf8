/*
 * Converts two game data records to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, with the field numbers and wire types written out by hand. Each
 * Write method rejects subclasses and writes the members in ascending field-number order. It skips
 * any member equal to its type's default, then appends unrecognized data kept from an earlier
 * read. The Read method walks field headers until none remain, creating its target object when the
 * first field arrives, so it accepts fields in any order. A field's number and wire type must be
 * the same in Write and Read, or values come back wrong.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer1 : TypeModel
{
    #region Read/Write Methods
    /// <summary>
    /// Writes one db_arena_bonus as a flat run of tagged fields 1 to 12. It writes no length prefix
    /// or group marker of its own, so it only emits the record's body into whatever position the
    /// writer is at.
    /// </summary>
    private static void Write(game.net.data.StoC.db_arena_bonus obj, ProtoWriter writer)
    {
        // An exact type match is required because only db_arena_bonus's own members are written
        // below. A derived instance would lose its extra members without notice, so
        // ThrowUnexpectedSubtype is called instead of writing a partial record.
        if (obj.GetType() != typeof(game.net.data.StoC.db_arena_bonus))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_arena_bonus), obj.GetType());

        {
            // Zero is not written at all. On read, an absent field leaves the member as it was, so
            // an id of 0 and an id the stream never mentioned look the same on the wire.
            uint val = obj.id;
            if (val != default(uint))
            {
                // Variant is a plain base-128 varint. The header byte is 1<<3|0 = 8, and an id of
                // 300 then follows as the two bytes 0xAC 0x02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            // level_min and level_max are unsigned and take the plain varint path like id. Nothing
            // here checks that level_min is not above level_max.
            uint val = obj.level_min;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.level_max;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            // money_min is a signed int, so it takes the zigzag path used by fields 4 to 7 and 9
            // to 12.
            int val = obj.money_min;
            if (val != default(int))
            {
                // With SignedVariant, protobuf-net zigzags the value before varint encoding,
                // mapping 0, -1, 1, -2 to 0, 1, 2, 3. A money_min of -1 therefore costs one byte
                // after the header, instead of the ten bytes a negative int32 takes as a plain
                // varint.
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.money_max;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            // The reputation range is encoded exactly like the money range, so negative bounds
            // stay small on the wire.
            int val = obj.reputation_min;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.reputation_max;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            string val = obj.name;
            // Null and empty strings are both skipped, so after a round trip an empty name and a
            // null name cannot be told apart. A reader that sees no field 8 keeps whatever name
            // the target already had.
            if (val != null && val != "")
            {
                // String is the length-delimited wire type. The header is 8<<3|2 = 66, followed by
                // the UTF-8 byte count as a varint and then the bytes themselves.
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // fruit1 to fruit4 occupy fields 9 to 12 and use the same zigzag encoding as the
            // signed ranges above.
            int val = obj.fruit1;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.fruit2;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.fruit3;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.fruit4;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        // Writes back any unrecognized field data that a previous Read stored on obj, after the
        // known fields, so such data is carried through a read-then-write cycle instead of being
        // dropped.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj from the reader and returns it, or returns a new instance when obj is null. When
    /// an existing obj is passed, only fields present in the stream overwrite members, and a field
    /// repeated in the stream ends with its last value. Every path returns a non-null object.
    /// </summary>
    private static game.net.data.StoC.db_arena_bonus Read(game.net.data.StoC.db_arena_bonus obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader gives the next field number, or zero when the current message or stream
        // is exhausted, which ends the loop. Field numbers are always positive, so the > 0 test
        // separates data from the end.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is created only once a field actually arrives. Every case
                        // repeats this check because any field number may be the first one in the
                        // stream.
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            // The new instance is registered with the reader before any member is
                            // assigned, so the reader's bookkeeping refers to the same object that
                            // is filled and returned.
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // This decodes the plain varint that Write emits for field 1. No hint is
                        // needed because unsigned fields are not zigzagged.
                        obj.id = reader.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        obj.level_min = reader.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        obj.level_max = reader.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // The hint tells the reader the varint it is about to decode was
                        // zigzagged, matching WireType.SignedVariant in Write. Without it the byte
                        // 0x01 written for -1 would decode as 1.
                        reader.Hint(WireType.SignedVariant);
                        obj.money_min = reader.ReadInt32();
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.money_max = reader.ReadInt32();
                        continue;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.reputation_min = reader.ReadInt32();
                        continue;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.reputation_max = reader.ReadInt32();
                        continue;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // ReadString decodes the length-prefixed UTF-8 bytes that Write produced
                        // for field 8.
                        string val = reader.ReadString();
                        // A null result leaves any existing name in place rather than clearing it.
                        if (val != null)
                            obj.name = val;
                        continue;
                    }
                case 9:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // fruit1 is zigzagged on write like the money and reputation fields, so it
                        // needs the same hint here. The same applies to fruit2 through fruit4.
                        reader.Hint(WireType.SignedVariant);
                        obj.fruit1 = reader.ReadInt32();
                        continue;
                    }
                case 10:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.fruit2 = reader.ReadInt32();
                        continue;
                    }
                case 11:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.fruit3 = reader.ReadInt32();
                        continue;
                    }
                case 12:
                    {
                        if (obj == null)
                        {
                            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.fruit4 = reader.ReadInt32();
                        continue;
                    }

            }

            // Control reaches here only when num matched no case, since every case ends in
            // continue. The object is created first so an unknown field has somewhere to go even
            // when it is the first field read. For a stream holding only field 13, the result is a
            // default instance carrying that field as extension data.
            if (obj == null)
            {
                game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
                ProtoReader.NoteObject(_obj, reader);
                obj = _obj;
            }
            // The unrecognized field is stored on obj, so the AppendExtensionData call at the end
            // of Write can emit it again later.
            reader.AppendExtensionData(obj);
        }
        // When the first ReadFieldHeader already returns zero, the message was empty. A new
        // all-default instance is returned in that case, so callers never receive null.
        if (obj == null)
        {
            game.net.data.StoC.db_arena_bonus _obj = new game.net.data.StoC.db_arena_bonus();
            ProtoReader.NoteObject(_obj, reader);
            obj = _obj;
        }
        // obj is the passed-in instance when one was given, otherwise the one created above.
        return obj;
    }

    /// <summary>
    /// Writes one db_army as fields 1 to 48 in ascending order. Unsigned members are varints, float
    /// members are four-byte Fixed32 values, and name is the only string. The same skip-default and
    /// exact-type rules as db_arena_bonus apply.
    /// </summary>
    private static void Write(game.net.data.StoC.db_army obj, ProtoWriter writer)
    {
        // Only db_army's own members are written, so a derived instance is rejected here rather
        // than written in part.
        if (obj.GetType() != typeof(game.net.data.StoC.db_army))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_army), obj.GetType());

        {
            uint val = obj.id;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            // idarmy_template is only written as a number here; nothing in this method checks that
            // it refers to an existing template.
            uint val = obj.idarmy_template;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            string val = obj.name;
            // As with db_arena_bonus, a null or empty name produces no field 3 at all.
            if (val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(val, writer);
            }
        }
        {
            uint val = obj.icon;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.strength;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.leadership;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.power;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.category;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.soldier;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.attack;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.defence;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.spell;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.weapon_enchant;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.armor_enchant;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.rank_attack;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            // From field 16 onward the header takes two bytes: 16<<3|0 = 128 does not fit in the
            // seven value bits of one varint byte, so it goes out as 0x80 0x01.
            uint val = obj.rank_defence;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.activeskill;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.spec1;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.spec2;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.spec3;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            // The float members carry the additive counterparts of the base stats, as fields 21 to
            // 32 and 39 to 48.
            float val = obj.strength_add;
            // This is IEEE equality, so -0.0f equals zero and is skipped, while NaN never equals
            // zero and is always written.
            if (val != default(float))
            {
                // Fixed32 has the header 21<<3|5 = 173, which goes out as 0xAD 0x01. It is
                // followed by exactly four little-endian IEEE 754 bytes whatever the value, so
                // 1.5f becomes 00 00 C0 3F.
                ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.leadership_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.power_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.proficiency_level_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(24, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.soldier_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(25, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.attack_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.defence_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.spell_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.weapon_enchant_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.armor_enchant_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.rank_attack_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.rank_defence_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            // Fields 33 to 38 switch back to unsigned varints, so each value costs one to five
            // bytes depending on its size.
            uint val = obj.hit;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.dodge;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.crit;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.crit_resist;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.heroic;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            uint val = obj.resilience;
            if (val != default(uint))
            {
                ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            // The _add companions of fields 33 to 38 are floats written as Fixed32, like fields 21
            // to 32.
            float val = obj.hit_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(39, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.dodge_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(40, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.crit_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(41, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.crit_resist_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(42, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.heroic_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(43, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.resilience_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(44, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            // fixeddamage is declared float, so it is written as Fixed32 even though its name has
            // no _add suffix. The member's C# type decides the wire type, not its name.
            float val = obj.fixeddamage;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(45, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.fixeddamage_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(46, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            // fixedprotection and fixedprotection_add mirror the fixeddamage pair as fields 47 and
            // 48.
            float val = obj.fixedprotection;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(47, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.fixedprotection_add;
            if (val != default(float))
            {
                ProtoWriter.WriteFieldHeader(48, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        // As for db_arena_bonus, any unrecognized field data stored on this db_army by an earlier
        // read is written after field 48.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    #endregion

}
