/*
 * Converts seven message classes from the StoC namespace to and from the protobuf wire format,
 * with one static Write and one static Read per class. The methods share no state beyond the
 * ProtoWriter or ProtoReader passed in. Each Write first rejects any runtime subtype, then emits
 * fields in ascending field-number order, skipping any that hold zero, null or an empty string,
 * and ends by replaying unknown fields the object kept from an earlier read. Each Read loops over
 * field headers in whatever order they arrive, creates the instance when it first needs one and
 * assigns known fields by number. It stores unrecognised fields as extension data, so a later
 * Write can send them on unchanged.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer1 : TypeModel
{
    /// <summary>
    /// Encodes a db_craft_support_bonus as six unsigned varint fields, id, type, turn, level, bonus
    /// and diamond, numbered 1 to 6. Every field number here is below 16, so each header fits in a
    /// single byte. A zero value produces no bytes, so an object with all six fields at zero and no
    /// stored extension data writes an empty message.
    /// </summary>
    private static void Write(game.net.data.StoC.db_craft_support_bonus obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The comparison is on the exact runtime type, so a class derived from
        // db_craft_support_bonus throws instead of being written with only the base fields. A null
        // obj fails on GetType before any byte is written.
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_craft_support_bonus)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft_support_bonus), obj.GetType());
        uint val;
        val = obj.id;
        // Zero is the protobuf default for an unsigned field, so it is left off the wire; a reader
        // that sees no field 1 keeps whatever value its target instance already had.
        if (val != global::System.Convert.ToUInt32(0))
        {
            // Worked example: id = 300 gives the header byte 0x08 (field 1 shifted left three
            // bits, wire type 0), followed by the varint bytes 0xAC 0x02. The largest uint,
            // 4294967295, takes five varint bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.type;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.turn;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.level;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.bonus;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.diamond;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }

        // Runs after the known fields, so any fields this object picked up as extension data
        // during a Read are written back out and survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_craft_support_bonus, merging into obj when one is passed in: only fields
    /// present in the stream are overwritten and the rest keep their current values. The returned
    /// reference is obj itself when it was non-null, otherwise a fresh instance.
    /// </summary>
    private static game.net.data.StoC.db_craft_support_bonus Read(game.net.data.StoC.db_craft_support_bonus obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero once the current message has no
        // more fields, which ends the loop; protobuf field numbers start at 1, so zero never
        // collides with a real field.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1: {
                    // The instance is created lazily on the first field, and NoteObject registers
                    // it with the reader at once so the reader's object tracking refers to this
                    // instance. Every case repeats the same guard because any field can be the
                    // first to arrive.
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_support_bonus(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // If field 1 appears more than once, each occurrence overwrites the previous
                    // one, so the last value in the stream wins.
                    obj.id = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_support_bonus(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.type = source.ReadUInt32();
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_support_bonus(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.turn = source.ReadUInt32();
                    continue;
                }
                case 4: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_support_bonus(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.level = source.ReadUInt32();
                    continue;
                }
                case 5: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_support_bonus(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.bonus = source.ReadUInt32();
                    continue;
                }
                case 6: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_support_bonus(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.diamond = source.ReadUInt32();
                    continue;
                }
                default:
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_support_bonus(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // Any field number other than 1 to 6 is not dropped but copied into the
                    // object's extension data through IExtensible, which is what the matching
                    // Write replays at its end. The cast means the class must implement
                    // IExtensible for unknown fields to be accepted.
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        // Reached when the stream held no fields and no obj was passed in: an empty message still
        // yields a registered default instance, so this method never returns null.
        if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_support_bonus(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_craft_time: an unsigned id as field 1, a name string as field 2, and eleven
    /// signed time values as fields 3 to 13. Each field is checked and written on its own, so the
    /// order of the blocks fixes only the byte order, not which fields appear.
    /// </summary>
    private static void Write(game.net.data.StoC.db_craft_time obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_craft_time)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft_time), obj.GetType());
        uint val;
        val = obj.id;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        string str;
        str = obj.name;
        // A null or empty name counts as absent and writes nothing. Any other string is written as
        // a length-prefixed UTF-8 field, wire type 2, after the header byte 0x12.
        if (str != null && str != global::System.Convert.ToString(""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        int num;
        num = obj.lsign_time;
        // Only exact zero is treated as the default, so a negative time such as -1 is still
        // written.
        if (num != 0)
        {
            // SignedVariant stores the int with zigzag encoding, so small negative values stay
            // short: 0, -1, 1 and -2 become 0, 1, 2 and 3. A value of -1 therefore costs one byte
            // instead of the ten a plain varint int32 would take, and the header for field 3 is
            // 0x18.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.lsign_time_over;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.ltrial_time;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.lknockout_time;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.rsign_time;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.rsign_time_over;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.rtrial_time;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.rknockout_time;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.trial_turn_time;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.knockout_turn_time;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.knockout_round_time;
        if (num != 0)
        {
            // Field 13 is the highest number in this message. Its header is (13 << 3) | 0 = 104,
            // still a single byte, and int.MinValue zigzags to 4294967295, which takes five bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }

        // Unknown fields kept from a previous Read are appended after field 13, so they always
        // follow the known fields in the output, whatever their own numbers are.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_craft_time, accepting fields in any order and merging into obj if one is
    /// supplied; absent fields keep their current values.
    /// </summary>
    private static game.net.data.StoC.db_craft_time Read(game.net.data.StoC.db_craft_time obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.id = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    string str;
                    str = source.ReadString();
                    // The name is assigned only when ReadString returns non-null, so an existing
                    // name is never replaced by null. A zero-length value arrives as an empty
                    // string and does replace an earlier name.
                    if (str != null)
                    {
                        obj.name = str;
                    }
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // Hint tells the reader that this field was zigzag-encoded, so a varint value
                    // of 3 decodes back to -2 rather than 3. Without it, the signed values written
                    // by the matching Write would come back wrong.
                    source.Hint(WireType.SignedVariant);
                    obj.lsign_time = source.ReadInt32();
                    continue;
                }
                case 4: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.lsign_time_over = source.ReadInt32();
                    continue;
                }
                case 5: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.ltrial_time = source.ReadInt32();
                    continue;
                }
                case 6: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.lknockout_time = source.ReadInt32();
                    continue;
                }
                case 7: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.rsign_time = source.ReadInt32();
                    continue;
                }
                case 8: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.rsign_time_over = source.ReadInt32();
                    continue;
                }
                case 9: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.rtrial_time = source.ReadInt32();
                    continue;
                }
                case 10: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.rknockout_time = source.ReadInt32();
                    continue;
                }
                case 11: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    // Field 11 follows the same hint-then-read pattern as fields 3 to 10; dropping
                    // the Hint from any one case would misread only that field.
                    obj.trial_turn_time = source.ReadInt32();
                    continue;
                }
                case 12: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.knockout_turn_time = source.ReadInt32();
                    continue;
                }
                case 13: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.knockout_round_time = source.ReadInt32();
                    continue;
                }
                default:
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // Field numbers outside 1 to 13 go into extension data rather than being
                    // discarded, so this reader accepts messages carrying more fields than it
                    // knows.
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        // With an empty stream and a null obj, the caller still receives a new db_craft_time whose
        // fields hold the class's own initial values.
        if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_craft_time(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_create_army as five unsigned varint fields, id, idarmy_template, skill, skill1
    /// and skill2, numbered 1 to 5, each omitted when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_create_army obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type rule as the other Write methods: an instance of a subclass of
        // db_create_army throws instead of being written.
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_create_army)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_create_army), obj.GetType());
        uint val;
        val = obj.id;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.idarmy_template;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.skill;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.skill1;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.skill2;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_create_army. All five known fields are plain unsigned varints, so no Hint call
    /// is needed, unlike the signed fields elsewhere in this class.
    /// </summary>
    private static game.net.data.StoC.db_create_army Read(game.net.data.StoC.db_create_army obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_army(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.id = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_army(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.idarmy_template = source.ReadUInt32();
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_army(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.skill = source.ReadUInt32();
                    continue;
                }
                case 4: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_army(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.skill1 = source.ReadUInt32();
                    continue;
                }
                case 5: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_army(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.skill2 = source.ReadUInt32();
                    continue;
                }
                default:
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_army(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_army(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_create_events, which mixes all three value kinds used here: a signed id as
    /// field 1, the cevent string as field 2 and an unsigned rate as field 3.
    /// </summary>
    private static void Write(game.net.data.StoC.db_create_events obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_create_events)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_create_events), obj.GetType());
        int num;
        num = obj.id;
        if (num != 0)
        {
            // The id is an int and goes out zigzag-encoded, so id = -3 is written as varint 5
            // after header 0x08; Read needs the matching Hint to get -3 back.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str;
        str = obj.cevent;
        if (str != null && str != global::System.Convert.ToString(""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        uint val;
        val = obj.rate;
        if (val != global::System.Convert.ToUInt32(0))
        {
            // rate uses plain unsigned varint encoding. A rate of 0 is not written, so a reader
            // cannot tell a zero rate from a missing one.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_create_events, merging into obj when one is supplied and creating a new
    /// instance otherwise.
    /// </summary>
    private static game.net.data.StoC.db_create_events Read(game.net.data.StoC.db_create_events obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_events(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // Without this hint, a zigzag id would be read as a plain varint, turning -1
                    // (stored as 1) into 1.
                    source.Hint(WireType.SignedVariant);
                    obj.id = source.ReadInt32();
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_events(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    string str;
                    str = source.ReadString();
                    if (str != null)
                    {
                        // As with the other string fields, cevent is changed only by a non-null
                        // read, so a missing field 2 leaves it untouched.
                        obj.cevent = str;
                    }
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_events(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.rate = source.ReadUInt32();
                    continue;
                }
                default:
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_events(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_events(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_create_names as a signed id in field 1 and the cname string in field 2. With id
    /// = 0 and cname null or empty, only stored extension data, if any, is written.
    /// </summary>
    private static void Write(game.net.data.StoC.db_create_names obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_create_names)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_create_names), obj.GetType());
        int num;
        num = obj.id;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str;
        str = obj.cname;
        if (str != null && str != global::System.Convert.ToString(""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_create_names: field 1 needs the zigzag hint and field 2 is read as a string.
    /// </summary>
    private static game.net.data.StoC.db_create_names Read(game.net.data.StoC.db_create_names obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_names(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    obj.id = source.ReadInt32();
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_names(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    string str;
                    str = source.ReadString();
                    if (str != null)
                    {
                        obj.cname = str;
                    }
                    continue;
                }
                default:
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_names(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        // An empty message with a null obj still produces a new, registered db_create_names rather
        // than null.
        if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_create_names(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_daily_ranking_award as two unsigned fields, idrank as field 1 and award as
    /// field 2. For example, award = 1 with idrank = 0 and no extension data writes just 0x10 0x01,
    /// one header byte and one value byte.
    /// </summary>
    private static void Write(game.net.data.StoC.db_daily_ranking_award obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_daily_ranking_award)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_daily_ranking_award), obj.GetType());
        uint val;
        val = obj.idrank;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.award;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_daily_ranking_award; any field number other than 1 or 2 is kept as extension
    /// data.
    /// </summary>
    private static game.net.data.StoC.db_daily_ranking_award Read(game.net.data.StoC.db_daily_ranking_award obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_award(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.idrank = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_award(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.award = source.ReadUInt32();
                    continue;
                }
                default:
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_award(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        // Covers the empty-stream case so the caller always gets an instance back.
        if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_award(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Encodes a db_daily_ranking_gold_type_chance: idranking_type as field 1, name as field 2,
    /// chance as field 3 and chance_after_6weeks as field 4. The uint local is reused for fields 1,
    /// 3 and 4 around the string field, so the order of the blocks, not the local, sets the wire
    /// order.
    /// </summary>
    private static void Write(game.net.data.StoC.db_daily_ranking_gold_type_chance obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(game.net.data.StoC.db_daily_ranking_gold_type_chance)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_daily_ranking_gold_type_chance), obj.GetType());
        uint val;
        val = obj.idranking_type;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        string str;
        str = obj.name;
        if (str != null && str != global::System.Convert.ToString(""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        val = obj.chance;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // chance_after_6weeks is checked separately from chance; either can be zero and omitted
        // while the other is present.
        val = obj.chance_after_6weeks;
        if (val != global::System.Convert.ToUInt32(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a db_daily_ranking_gold_type_chance. Both chance values are plain unsigned varints,
    /// and the name uses the same non-null guard as the other string fields.
    /// </summary>
    private static game.net.data.StoC.db_daily_ranking_gold_type_chance Read(game.net.data.StoC.db_daily_ranking_gold_type_chance obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_gold_type_chance(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.idranking_type = source.ReadUInt32();
                    continue;
                }
                case 2: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_gold_type_chance(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    string str;
                    str = source.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                    }
                    continue;
                }
                case 3: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_gold_type_chance(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.chance = source.ReadUInt32();
                    continue;
                }
                case 4: {
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_gold_type_chance(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.chance_after_6weeks = source.ReadUInt32();
                    continue;
                }
                default:
                    if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_gold_type_chance(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        // Like every Read here, it ends by making sure a non-null instance is returned, even when
        // the stream held no fields.
        if (object.ReferenceEquals(obj, null)) { obj = new game.net.data.StoC.db_daily_ranking_gold_type_chance(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

}

#pragma warning restore 1591, 0612, 3021
