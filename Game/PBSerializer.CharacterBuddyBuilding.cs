/*
 * Converts several game character record types to and from the protocol buffers wire format as one
 * piece of a partial serializer built on protobuf-net's TypeModel. Each Read method loops over
 * field headers from a ProtoReader and matches each known field number to one property. Fields it
 * does not recognise go into the instance's extension data, so a later Write can emit them again.
 * Each Write method first rejects subclasses, then emits only the fields that differ from zero or
 * false, in ascending field-number order, and finally appends the stored extension data. Signed
 * int fields use zigzag encoding on both sides; unsigned and boolean fields use plain varints.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net;
using game.net.data.StoC;

public sealed partial class PBSerializer : TypeModel 
{

    /// <summary>
    /// Reads one db_character_brawl_runtime message into instance, or into a newly created object
    /// when instance is null, and returns it. If the caller passes an existing object, fields on
    /// the wire overwrite its properties and absent fields keep their current values, so reading
    /// merges rather than resets. Fields 1 to 29 map to properties: fields 7 and 26 are booleans
    /// and every other one is a zigzag-encoded int.
    /// </summary>
    private static db_character_brawl_runtime Read(db_character_brawl_runtime instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 when the current message ends, which stops the loop; a
        // positive value is the field number of the next field.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // If a field number repeats in the stream, its case runs again and the later value
            // replaces the earlier one.
            switch (field)
            {
                case 1:
                    // Creating the object lazily inside each case leaves a supplied instance
                    // untouched until data arrives. NoteObject registers a new object with the
                    // reader so reference tracking can resolve it.
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    // The hint makes the next plain varint be zigzag-decoded, matching a writer
                    // that encodes this field as SignedVariant. For example, a raw 5 decodes to -3
                    // and a raw 4 decodes to 2, whereas without the hint 5 would be read as 5.
                    source.Hint(WireType.SignedVariant);
instance.starttime = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.round = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.side = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.pos = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.gold_heartening = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.money_heartening = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    // Booleans travel as a plain varint, so no signedness hint is given before
                    // this read.
                    instance.reform = source.ReadBoolean();
                    continue;
                case 8:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.win = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.cur_streak = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.max_streak = source.ReadInt32();
                    continue;
                case 11:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.break_count = source.ReadInt32();
                    continue;
                case 12:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.cur_fame = source.ReadInt32();
                    continue;
                case 13:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.cur_money = source.ReadInt32();
                    continue;
                case 14:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.break_fame = source.ReadInt32();
                    continue;
                case 15:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.break_money = source.ReadInt32();
                    continue;
                case 16:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.cur_form = source.ReadInt32();
                    continue;
                case 17:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.gen1 = source.ReadInt32();
                    continue;
                case 18:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.gen2 = source.ReadInt32();
                    continue;
                case 19:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.gen3 = source.ReadInt32();
                    continue;
                case 20:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.gen4 = source.ReadInt32();
                    continue;
                case 21:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.gen5 = source.ReadInt32();
                    continue;
                case 22:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.gen6 = source.ReadInt32();
                    continue;
                case 23:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.gen7 = source.ReadInt32();
                    continue;
                case 24:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.gen8 = source.ReadInt32();
                    continue;
                case 25:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.reform_form = source.ReadInt32();
                    continue;
                case 26:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    // Second boolean field of this type; like field 7 it is read without a hint.
                    instance.special_round = source.ReadBoolean();
                    continue;
                case 27:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.special_count = source.ReadInt32();
                    continue;
                case 28:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.myrank = source.ReadInt32();
                    continue;
                case 29:
                    if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
                    source.Hint(WireType.SignedVariant);
instance.boost_effect = source.ReadInt32();
                    continue;
            }

            // Reached only for field numbers with no case. The value is kept as extension data on
            // the instance instead of being dropped or raising an error, so it can be written back
            // out unchanged.
            if (instance == null) { ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source); }
            source.AppendExtensionData(instance);
        }
        // An empty message yields no field headers, so the object is created here. A null instance
        // therefore still produces a non-null, default-valued result for zero-length input.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new db_character_brawl_runtime(), source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a db_character_buddy into dest as fields 1 to 3. Fields that hold their default
    /// value of 0 or false are skipped, so a reader sees them as absent and keeps whatever value
    /// its target object already has.
    /// </summary>
    private static void Write(db_character_buddy instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass would carry members this fixed field list
        // cannot write, so it is rejected by throwing.
        if(instance.GetType() != typeof(db_character_buddy))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_buddy), instance.GetType());
        }
        UInt64 x_id = instance.id;
        // Zero is omitted, so an id of 0 produces no bytes at all and cannot be told apart from a
        // missing field.
        if(x_id != 0)
        {
            // Unsigned values use a plain varint with no zigzag step, so 300 becomes the two bytes
            // 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(x_id, dest);
        }
        UInt64 x_idbuddy = instance.idbuddy;
        if(x_idbuddy != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(x_idbuddy, dest);
        }
        bool x_isspecial = instance.isspecial;
        // Only true is written; false is the default and is left out.
        if(x_isspecial == true)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(x_isspecial, dest);
        }

        // Unknown fields captured by an earlier Read are appended after the known ones, so data in
        // fields this code does not map passes through unchanged.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Uses the same lazy-create and merge pattern as the brawl reader. Ids 1 and 2 are read as
    /// unsigned 64-bit varints and field 3 as a boolean, with no signedness hint because the writer
    /// uses plain Variant for all three.
    /// </summary>
    private static db_character_buddy Read(db_character_buddy instance, ProtoReader source)
    {
        int field;
        // The loop ends at the end of the message, when ReadFieldHeader returns 0.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddy(), source); }
                    instance.id = source.ReadUInt64();
                    continue;
                case 2:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddy(), source); }
                    instance.idbuddy = source.ReadUInt64();
                    continue;
                case 3:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddy(), source); }
                    instance.isspecial = source.ReadBoolean();
                    continue;
            }

            // Field numbers other than 1 to 3 fall through to here and are stored as extension
            // data rather than rejected.
            if (instance == null) { ProtoReader.NoteObject(instance = new db_character_buddy(), source); }
            source.AppendExtensionData(instance);
        }
        // Ensures a non-null object is returned even when the message had no fields at all.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new db_character_buddy(), source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a db_character_buddyui. Field 1 is an unsigned 64-bit id, fields 2 to 7 are
    /// signed ints written with zigzag encoding, and any field equal to zero is skipped.
    /// </summary>
    private static void Write(db_character_buddyui instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(db_character_buddyui))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_buddyui), instance.GetType());
        }
        UInt64 x_id = instance.id;
        if(x_id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(x_id, dest);
        }
        int x_new_fans = instance.new_fans;
        if(x_new_fans != 0)
        {
            // SignedVariant zigzag-encodes the int so small negatives stay short. -1 becomes 1 and
            // 1 becomes 2, each one byte, instead of the ten bytes a negative int takes as a plain
            // varint.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(x_new_fans, dest);
        }
        int x_new_events = instance.new_events;
        if(x_new_events != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(x_new_events, dest);
        }
        int x_flower = instance.flower;
        if(x_flower != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(x_flower, dest);
        }
        int x_flowertime = instance.flowertime;
        if(x_flowertime != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(x_flowertime, dest);
        }
        int x_openui_time = instance.openui_time;
        if(x_openui_time != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(x_openui_time, dest);
        }
        int x_new_flowers = instance.new_flowers;
        if(x_new_flowers != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(x_new_flowers, dest);
        }

        // Appends any extension data kept from a previous Read after fields 1 to 7.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the buddyui writer field by field and merges into a supplied instance the same way
    /// as the other readers. Each int field is hinted as SignedVariant so the zigzag encoding
    /// written by Write is undone.
    /// </summary>
    private static db_character_buddyui Read(db_character_buddyui instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddyui(), source); }
                    instance.id = source.ReadUInt64();
                    continue;
                case 2:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddyui(), source); }
                    // The wire carries only a varint, not its signedness, so this hint is what
                    // pairs with the SignedVariant header in Write. Without it, a stored 2,
                    // written as zigzag 4, would read back as 4.
                    source.Hint(WireType.SignedVariant);
instance.new_fans = source.ReadInt32();
                    continue;
                case 3:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddyui(), source); }
                    source.Hint(WireType.SignedVariant);
instance.new_events = source.ReadInt32();
                    continue;
                case 4:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddyui(), source); }
                    source.Hint(WireType.SignedVariant);
instance.flower = source.ReadInt32();
                    continue;
                case 5:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddyui(), source); }
                    source.Hint(WireType.SignedVariant);
instance.flowertime = source.ReadInt32();
                    continue;
                case 6:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddyui(), source); }
                    source.Hint(WireType.SignedVariant);
instance.openui_time = source.ReadInt32();
                    continue;
                case 7:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_buddyui(), source); }
                    source.Hint(WireType.SignedVariant);
instance.new_flowers = source.ReadInt32();
                    continue;
            }

            if (instance == null) { ProtoReader.NoteObject(instance = new db_character_buddyui(), source); }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new db_character_buddyui(), source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a db_character_building as fields 1 to 12: ten unsigned 32-bit values as plain
    /// varints and two booleans (fields 7 and 8). Each field is skipped when it is 0 or false.
    /// </summary>
    private static void Write(db_character_building instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(db_character_building))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_building), instance.GetType());
        }
        // These values are uint, so they go out with WriteUInt32 and need no zigzag step; the
        // reader uses the matching ReadUInt32.
        uint x_id = instance.id;
        if(x_id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_id, dest);
        }
        uint x_idbuilding = instance.idbuilding;
        if(x_idbuilding != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_idbuilding, dest);
        }
        uint x_idisland = instance.idisland;
        if(x_idisland != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_idisland, dest);
        }
        uint x_x = instance.x;
        // A coordinate of 0 is omitted like any other zero, so a building at x 0 relies on the
        // reader's default for that property.
        if(x_x != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_x, dest);
        }
        uint x_y = instance.y;
        if(x_y != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_y, dest);
        }
        uint x_idproduct = instance.idproduct;
        if(x_idproduct != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_idproduct, dest);
        }
        bool x_lucky = instance.lucky;
        if(x_lucky == true)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(x_lucky, dest);
        }
        bool x_gathering = instance.gathering;
        if(x_gathering == true)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(x_gathering, dest);
        }
        uint x_rotation = instance.rotation;
        if(x_rotation != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_rotation, dest);
        }
        uint x_start_time = instance.start_time;
        if(x_start_time != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_start_time, dest);
        }
        uint x_build_time = instance.build_time;
        if(x_build_time != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_build_time, dest);
        }
        uint x_cd_time = instance.cd_time;
        if(x_cd_time != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_cd_time, dest);
        }

        // Extension data goes after field 12, keeping any fields this code does not map for
        // round-trips.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads fields 1 to 12 back with ReadUInt32 and ReadBoolean; no hints are needed because every
    /// field is unsigned or boolean. Absent fields leave the target's existing values, and a fresh
    /// object is returned for empty input when instance is null.
    /// </summary>
    private static db_character_building Read(db_character_building instance, ProtoReader source)
    {
        int field;
        // Each pass handles one field header until the message ends and ReadFieldHeader returns 0.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.id = source.ReadUInt32();
                    continue;
                case 2:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.idbuilding = source.ReadUInt32();
                    continue;
                case 3:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.idisland = source.ReadUInt32();
                    continue;
                case 4:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.x = source.ReadUInt32();
                    continue;
                case 5:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.y = source.ReadUInt32();
                    continue;
                case 6:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.idproduct = source.ReadUInt32();
                    continue;
                case 7:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.lucky = source.ReadBoolean();
                    continue;
                case 8:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.gathering = source.ReadBoolean();
                    continue;
                case 9:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.rotation = source.ReadUInt32();
                    continue;
                case 10:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.start_time = source.ReadUInt32();
                    continue;
                case 11:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.build_time = source.ReadUInt32();
                    continue;
                case 12:
                    if(instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
                    instance.cd_time = source.ReadUInt32();
                    continue;
            }

            // Field numbers above 12, or any without a case, are preserved as extension data
            // instead of failing the read.
            if (instance == null) { ProtoReader.NoteObject(instance = new db_character_building(), source); }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new db_character_building(), source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a db_character_building_area, whose only mapped field is idarea as field 1. An
    /// idarea of 0 yields a message containing nothing but any stored extension data.
    /// </summary>
    private static void Write(db_character_building_area instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(db_character_building_area))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(db_character_building_area), instance.GetType());
        }
        uint x_idarea = instance.idarea;
        if(x_idarea != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(x_idarea, dest);
        }

        // Writes back any unknown fields captured when this object was read.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
