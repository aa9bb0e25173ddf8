/*
 * Converts several server-to-client record types between objects and the protobuf wire format.
 * Each Write checks the exact runtime type, emits each field whose value is not 0, null or empty
 * in ascending field-number order, then appends any extension data the object carries. Each Read
 * consumes field headers until the reader reports the end of the message. It creates the target
 * lazily, registers it with the reader, fills the known field numbers and keeps unknown ones as
 * extension data so a later Write re-emits them. Signed integers travel zigzag-encoded as
 * SignedVariant and unsigned ones as plain varints, so a Write and Read for the same type must
 * agree on both field number and encoding.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DBTSerializer2 : TypeModel
{
    /// <summary>
    /// Fills a db_newbie_troop_award from the reader. When an instance is passed in, it is merged:
    /// fields present on the wire overwrite and absent ones keep their current value. When null is
    /// passed, an object is created on demand. The method never returns null. Fields 1 to 3 are raw
    /// unsigned varints, 4 and 5 are strings, 6 to 8 are zigzag signed ints, and any other number
    /// goes to extension data.
    /// </summary>
    private static global::game.net.data.StoC.db_newbie_troop_award Read(global::game.net.data.StoC.db_newbie_troop_award instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and 0 once the current message ends, so
        // the loop stops at the message boundary, not at the end of the stream. A field number
        // that appears twice is simply read again, and the last value wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is created only when the first field arrives, so a
                        // caller-supplied instance is never replaced. The same null check sits in
                        // every case because any field number may come first on the wire.
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newbie_troop_award();
                            // NoteObject registers the new object with the reader straight after
                            // construction, before any field is filled, so the reader's object
                            // tracking knows it while its fields are still being read.
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // There is no hint here, so id is read as a plain unsigned varint: the
                        // value 300 arrives as bytes AC 02. With a SignedVariant hint the same
                        // bytes would zigzag-decode to 150, so the hint must match how the sender
                        // encoded the field.
                        instance.id = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newbie_troop_award();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.idcampaign = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newbie_troop_award();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.idtroop = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newbie_troop_award();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string s;
                        // The string is assigned only when ReadString yields non-null; otherwise
                        // desc keeps whatever the instance already held.
                        if ((s = source.ReadString()) != null)
                        {
                            instance.desc = s;
                        }
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newbie_troop_award();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string s;
                        if ((s = source.ReadString()) != null)
                        {
                            instance.award_type = s;
                        }
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newbie_troop_award();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Hint(SignedVariant) makes the next ReadInt32 zigzag-decode the varint:
                        // wire value 1 becomes -1, 2 becomes 1 and 3 becomes -2. Without the hint,
                        // a value from a zigzag sender would be taken as a plain varint, and a
                        // negative number would come out as a wrong positive one.
                        source.Hint(WireType.SignedVariant);
                        instance.award_param = source.ReadInt32();
                        continue;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newbie_troop_award();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.award_amount = source.ReadInt32();
                        continue;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newbie_troop_award();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.iconid = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newbie_troop_award();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown field numbers are copied into the instance's extension data
                        // instead of being dropped, and the matching Write re-emits them through
                        // AppendExtensionData. The instance type must therefore support
                        // protobuf-net extension data for this call to work.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        // Reached with a null instance only when the message had no fields at all. Creating and
        // registering the object here is what guarantees a non-null result: a zero-length message
        // yields an object whose fields keep their constructor values.
        if (instance == null)
        {
            instance = new global::game.net.data.StoC.db_newbie_troop_award();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a db_newhint as field 1 (id, zigzag signed varint) and field 2 (desc, length-prefixed
    /// string), skipping either when it is 0, null or empty. Skipped fields leave no bytes, so Read
    /// cannot tell them from absent ones and leaves the target's value in place. instance must not
    /// be null, since GetType is called on it first.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_newhint instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass instance throws via ThrowUnexpectedSubtype
        // rather than being written as if it were the base type. For a valid object, id = -3 goes
        // out as header byte 08 then zigzag value 05, and desc = "ok" as header 12, length 02 and
        // the two UTF-8 bytes.
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_newhint))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_newhint), instance.GetType());
        { int val__ = instance.id; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { string val__ = instance.desc; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        // Extension data follows the known fields. The output is therefore the known fields in
        // ascending number, then any fields preserved by an earlier Read, whatever numbers those
        // carry.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads what the Write above produces: field 1 is zigzag-decoded because Write encodes id as
    /// SignedVariant, and field 2 is the string. An existing instance is updated in place; a null
    /// one is created on the first field or after an empty message.
    /// </summary>
    private static global::game.net.data.StoC.db_newhint Read(global::game.net.data.StoC.db_newhint instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newhint();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // This hint pairs with WireType.SignedVariant in Write. Without the hint,
                        // a written -1 (wire byte 01) would read back as 1. Without SignedVariant
                        // in Write, a written 1 would read back as -1.
                        source.Hint(WireType.SignedVariant);
                        instance.id = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newhint();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string s;
                        if ((s = source.ReadString()) != null)
                        {
                            instance.desc = s;
                        }
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newhint();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            instance = new global::game.net.data.StoC.db_newhint();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes id as a zigzag signed varint and treasure_type, param0 and param1 as plain unsigned
    /// varints in fields 2 to 4, each omitted when zero. For example, param0 = 300 costs header 18
    /// plus two bytes AC 02, while id = -1 costs header 08 plus the single byte 01.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_newyear_return_gift instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check runs before any bytes are written, so a rejected subclass leaves
        // dest with no partial record.
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_newyear_return_gift))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_newyear_return_gift), instance.GetType());
        { int val__ = instance.id; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { uint val__ = instance.treasure_type; if (val__ != default(uint)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val__, dest); } }
        { uint val__ = instance.param0; if (val__ != default(uint)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val__, dest); } }
        { uint val__ = instance.param1; if (val__ != default(uint)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val__, dest); } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Takes fields in whatever order they arrive. When a sender omitted a zero treasure_type, the
    /// target's current value stays untouched. Field 1 needs the SignedVariant hint to undo zigzag;
    /// fields 2 to 4 are read raw as unsigned varints to match Write.
    /// </summary>
    private static global::game.net.data.StoC.db_newyear_return_gift Read(global::game.net.data.StoC.db_newyear_return_gift instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newyear_return_gift();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.id = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newyear_return_gift();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Read as uint without a hint, so a value above int.MaxValue such as
                        // 4000000000 keeps its value here, because the field stays unsigned on
                        // both sides.
                        instance.treasure_type = source.ReadUInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newyear_return_gift();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.param0 = source.ReadUInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newyear_return_gift();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.param1 = source.ReadUInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_newyear_return_gift();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            instance = new global::game.net.data.StoC.db_newyear_return_gift();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes id as an unsigned varint in field 1, and time plus three award type/amount pairs as
    /// zigzag signed ints in fields 2 to 8. Each field of a pair is written on its own, so a pair
    /// with a type set but an amount of 0 sends only the type field. The reader then leaves the
    /// amount at whatever the target held.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_online_awards_template instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Zigzag keeps small negatives short: time = -1 costs the single byte 01, where a plain
        // int32 varint of -1 takes ten bytes.
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_online_awards_template))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_online_awards_template), instance.GetType());
        { uint val__ = instance.id; if (val__ != default(uint)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val__, dest); } }
        { int val__ = instance.time; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.award1_type; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.award1_amout; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.award2_type; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.award2_amout; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.award3_type; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.award3_amout; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field numbers map to the award pairs as 3/4, 5/6 and 7/8 for award1, award2 and award3, each
    /// as type then amount. Renumbering a case here without the same change in Write moves values
    /// into the wrong award slot.
    /// </summary>
    private static global::game.net.data.StoC.db_online_awards_template Read(global::game.net.data.StoC.db_online_awards_template instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_online_awards_template();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // id has no hint because Write sends it as an unsigned Variant; only
                        // fields 2 to 8 are zigzag-decoded.
                        instance.id = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_online_awards_template();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.time = source.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_online_awards_template();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.award1_type = source.ReadInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_online_awards_template();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.award1_amout = source.ReadInt32();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_online_awards_template();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.award2_type = source.ReadInt32();
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_online_awards_template();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.award2_amout = source.ReadInt32();
                        continue;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_online_awards_template();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.award3_type = source.ReadInt32();
                        continue;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_online_awards_template();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.award3_amout = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_online_awards_template();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        // Only an empty message reaches this with a null instance, so the result is never null.
        if (instance == null)
        {
            instance = new global::game.net.data.StoC.db_online_awards_template();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// All four fields (id, orange_cost, skill_point, chance) are signed and zigzag-encoded, and
    /// each is left out when 0. A row with chance 0 therefore carries no field 4, and a reader
    /// keeps the target's current chance.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_orange_soul_exchange instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type guard as the other writers; it throws before anything reaches dest.
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_orange_soul_exchange))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_orange_soul_exchange), instance.GetType());
        { int val__ = instance.id; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.orange_cost; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.skill_point; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.chance; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every known field takes the SignedVariant hint before ReadInt32, matching Write. As in the
    /// other readers, a repeated field number overwrites the earlier value and an unknown one is
    /// kept in extension data.
    /// </summary>
    private static global::game.net.data.StoC.db_orange_soul_exchange Read(global::game.net.data.StoC.db_orange_soul_exchange instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_orange_soul_exchange();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.id = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_orange_soul_exchange();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.orange_cost = source.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_orange_soul_exchange();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.skill_point = source.ReadInt32();
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_orange_soul_exchange();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        instance.chance = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_orange_soul_exchange();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            instance = new global::game.net.data.StoC.db_orange_soul_exchange();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes id as an unsigned varint, name and desc as length-prefixed strings, and condition as
    /// a zigzag int. Strings are skipped when null or empty, so name = "" and name = null both
    /// produce no field 2 and look the same to a reader.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_passive_effect_type instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_passive_effect_type))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_passive_effect_type), instance.GetType());
        { uint val__ = instance.id; if (val__ != default(uint)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val__, dest); } }
        { string val__ = instance.name; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        { string val__ = instance.desc; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        { int val__ = instance.condition; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Strings in fields 2 and 3 are assigned only when ReadString gives non-null. id is a raw
    /// unsigned varint and condition a zigzag int, the same encodings Write uses.
    /// </summary>
    private static global::game.net.data.StoC.db_passive_effect_type Read(global::game.net.data.StoC.db_passive_effect_type instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_passive_effect_type();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.id = source.ReadUInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_passive_effect_type();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string s;
                        if ((s = source.ReadString()) != null)
                        {
                            instance.name = s;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_passive_effect_type();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string s;
                        if ((s = source.ReadString()) != null)
                        {
                            instance.desc = s;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_passive_effect_type();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.Hint(WireType.SignedVariant);
                        // condition = -2 arrives as wire value 3 and is restored to -2 only
                        // because of the hint just before this read.
                        instance.condition = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::game.net.data.StoC.db_passive_effect_type();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null)
        {
            instance = new global::game.net.data.StoC.db_passive_effect_type();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes twelve fields. id is unsigned; weight, fight_difficulty1 and fight_difficulty2 are
    /// zigzag ints; the other eight (name, desc, choice1, choice2, award_kind1, award_kind2,
    /// award_formulation1 and award_formulation2) are strings, each skipped when null or empty.
    /// Fields go out in order 1 to 12; for example, choice1 = "a" appears as header 2A, length 01
    /// and one byte.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_patrol_event instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The type check comes before the first field, so a subclass throws without writing any of
        // the twelve fields.
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_patrol_event))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_patrol_event), instance.GetType());
        { uint val__ = instance.id; if (val__ != default(uint)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(val__, dest); } }
        { string val__ = instance.name; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        { string val__ = instance.desc; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        { int val__ = instance.weight; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { string val__ = instance.choice1; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        { string val__ = instance.choice2; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        { int val__ = instance.fight_difficulty1; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { int val__ = instance.fight_difficulty2; if (val__ != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val__, dest); } }
        { string val__ = instance.award_kind1; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        { string val__ = instance.award_kind2; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        { string val__ = instance.award_formulation1; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        { string val__ = instance.award_formulation2; if (val__ != null && val__ != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val__, dest); } }
        // Preserved extension fields are appended last, after field 12, as in every writer here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
