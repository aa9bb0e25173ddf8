/*
 * Decodes one protocol-buffer message into a game.net.data.StoC.db_character record inside a
 * partial TypeModel, mapping every field number from 1 to 213 to one member of the record. The
 * Read method pulls field headers from a ProtoReader in a loop and, for each one, decodes the
 * payload with the reader call matching the member's type: unsigned varints, zigzag-signed 32-bit
 * ints, plain 32-bit ints, 64-bit unsigned ints, booleans and length-prefixed strings. The record
 * is created lazily and registered with the reader the first time it is needed, so a caller may
 * pass null or an existing instance to merge into. Field numbers outside the known set are kept as
 * extension data on the record.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Reads fields from the reader's current message until its end and writes them onto obj,
    /// returning the instance that was filled. When obj is non-null the stream is merged into it:
    /// members whose field never appears keep their existing values, and members that do appear are
    /// overwritten. When obj is null a new record is built, so the result is non-null even for an
    /// empty message. The reader must be positioned at the start of this message's fields, because
    /// the loop ends when ReadFieldHeader reports that no further field of the current message
    /// remains.
    /// </summary>
    private static game.net.data.StoC.db_character Read(game.net.data.StoC.db_character obj, ProtoReader reader)
    {
        // Holds the field number of the header just read; it is declared outside the loop so the
        // while condition can assign and test it in a single expression.
        int field;
        // ReadFieldHeader decodes the next tag varint, splits it into a field number (tag >> 3)
        // and a wire type (tag & 7), keeps the wire type inside the reader for the following Read
        // call, and returns the field number. A return of 0 means the current message has no more
        // fields, which ends the loop. Example: the single tag byte 0x08 gives field 1 with wire
        // type 0 (varint), so case 1 runs next.
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                // Protocol-buffer fields may arrive in any order and any of them may be the first,
                // so each case repeats the same lazy-creation block before touching obj. Whichever
                // case runs first creates the record; every case after that finds obj non-null and
                // goes straight to its read.
                case 1:
                    // True only when the caller passed null and no earlier field has been read in
                    // this call; once the block below runs, obj stays non-null for the rest of the
                    // loop.
                    if (obj == null)
                    {
                        // Built with the parameterless constructor, so any member initializers in
                        // db_character supply the values of fields that never appear in the
                        // stream.
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        // Registers the new instance with the reader before any member is
                        // assigned. The registration has to happen at the moment of creation, so
                        // that the reader's object tracking refers to this exact instance from
                        // then on rather than to some later object.
                        ProtoReader.NoteObject(newObj, reader);
                        // Storing the instance in obj is what makes every later case skip the
                        // creation block and write onto the same record.
                        obj = newObj;
                    }
                    // ReadUInt64 decodes a varint of up to ten bytes into a ulong. Example: the
                    // field bytes 0x08 0xAC 0x02 give field 1 and then the value 0xAC 0x02, which
                    // is 44 + 2 × 128 = 300, so id becomes 300. If field 1 appears twice, the
                    // second value overwrites the first.
                    obj.id = reader.ReadUInt64();
                    break;
                // Field 2 has tag byte 0x10 (2 << 3 with wire type 0); its handling is identical
                // to field 1 apart from the member written.
                case 2:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Decoded the same way as id. A value of 2^32 needs five varint bytes, 0x80
                    // 0x80 0x80 0x80 0x10, and still fits here because the target is 64-bit.
                    obj.ACCID = reader.ReadUInt64();
                    break;
                case 3:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // ReadUInt32 accepts a varint of at most five bytes for uint values; the
                    // largest, 4294967295, is sent as 0xFF 0xFF 0xFF 0xFF 0x0F. No Hint precedes
                    // unsigned reads because their varints are plain, not zigzag.
                    obj.PLATFORMID = reader.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // The decoding follows the wire type stored by the header: a varint header
                    // reads a varint, while a fixed32 header (wire type 5) makes ReadUInt32 take
                    // four little-endian bytes instead.
                    obj.ZONEID = reader.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 5 has tag byte 0x28. The value is stored exactly as sent; no
                    // conversion to a date or duration takes place in this method.
                    obj.OFFLINETIME = reader.ReadUInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Like the other uint members, a value of 127 fits in one byte (0x7F) and 128
                    // needs two (0x80 0x01); the reader consumes whatever length the continuation
                    // bits indicate.
                    obj.register_time = reader.ReadUInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // If the stream carries field 7 more than once, the last occurrence decides
                    // the value, because every read assigns the member directly.
                    obj.last_login = reader.ReadUInt32();
                    break;
                case 8:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 8 uses wire type 2, so its tag is (8 << 3) | 2 = 66, the byte 0x42.
                    // ReadString then reads a length varint followed by that many bytes decoded as
                    // UTF-8; a length byte of 0x03 means the next three bytes form the string.
                    string name = reader.ReadString();
                    // Only a non-null result replaces the member; otherwise name keeps what it
                    // already held, either its initializer on a new record or the caller's value
                    // on a merge.
                    if (name != null)
                        obj.name = name;
                    break;
                case 9:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 9 has tag byte 0x48. ReadBoolean takes the next varint and turns 0
                    // into false and 1 into true, so a boolean costs one payload byte.
                    obj.gm = reader.ReadBoolean();
                    break;
                case 10:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Decoded like gm; each bool member is written only when its field is present,
                    // so on a merge an absent field leaves the caller's value unchanged.
                    obj.sex = reader.ReadBoolean();
                    break;
                case 11:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 11 carries an unsigned varint; 300 would arrive as 0xAC 0x02 and be
                    // stored unchanged.
                    obj.idstyle = reader.ReadUInt32();
                    break;
                case 12:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.vip_level = reader.ReadUInt32();
                    break;
                case 13:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Hint takes effect only when the header's wire type is a plain varint; it
                    // switches the reader to zigzag decoding for the next read, so that ReadInt32
                    // maps the wire number back to a signed value. A fixed32 header is unaffected.
                    // It must sit between the header and the read. Example: wire value 3 becomes
                    // -2 and 4 becomes 2.
                    reader.Hint(WireType.SignedVariant);
                    // After the hint, the zigzag pairs decode as 0 to 0, 1 to -1, 2 to 1, 3 to -2,
                    // and so on; the wire bytes 0xAC 0x02 (300) therefore give icon = 150, and 299
                    // gives -150.
                    obj.icon = reader.ReadInt32();
                    break;
                case 14:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag keeps small negatives short: -64 is sent as 127 in one byte (0x7F),
                    // while 64 becomes 128 and needs two bytes (0x80 0x01). int.MaxValue arrives
                    // as 4294967294 in five bytes.
                    obj.experience = reader.ReadInt32();
                    break;
                case 15:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Field 15 has tag 120, the byte 0x78, which is the highest field number with
                    // a varint wire type whose header still fits in one byte.
                    obj.level = reader.ReadInt32();
                    break;
                // From field 16 on, headers need two bytes: 16 << 3 = 128 is sent as 0x80 0x01.
                // ReadFieldHeader handles multi-byte tags, so the case logic is unchanged.
                case 16:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag signed like the other int members around it; the value 5 is sent as
                    // 10 (0x0A) and -5 as 9 (0x09).
                    obj.strength = reader.ReadInt32();
                    break;
                case 17:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Decoded with the zigzag hint set just above; without that hint the wire
                    // value 9 would be taken as 9 instead of -5.
                    obj.leadership = reader.ReadInt32();
                    break;
                case 18:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Each signed read gets its own Hint call because the hint applies only to the
                    // one read that follows it.
                    obj.power = reader.ReadInt32();
                    break;
                case 19:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // int.MinValue is sent as 4294967295, the largest five-byte varint, and
                    // decodes back to -2147483648 through the zigzag hint.
                    obj.stamina = reader.ReadInt32();
                    break;
                case 20:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // The same zigzag decoding as the other int members; the wire value 0 decodes
                    // to 0, the value a member also holds when its field is absent and no
                    // initializer sets another.
                    obj.energy = reader.ReadInt32();
                    break;
                case 21:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Field 21 has tag 168, sent as 0xA8 0x01. A payload of 0xD0 0x0F (2000)
                    // decodes through zigzag to gold = 1000.
                    obj.gold = reader.ReadInt32();
                    break;
                case 22:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // With zigzag, -1000 is sent as 1999, the bytes 0xCF 0x0F, one less than the
                    // wire value for +1000.
                    obj.bind_gold = reader.ReadInt32();
                    break;
                case 23:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag-signed like gold and bind_gold; a value received earlier for field 23
                    // is replaced if the field appears again later in the same message.
                    obj.money = reader.ReadInt32();
                    break;
                case 24:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.practice = reader.ReadInt32();
                    break;
                case 25:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Field 25 has tag 200, sent as 0xC8 0x01; the payload is a zigzag int like
                    // its neighbours.
                    obj.last_change_army = reader.ReadInt32();
                    break;
                case 26:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.train_fatigue = reader.ReadInt32();
                    break;
                case 27:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // The value is kept as a signed int as it arrives; this method applies no unit
                    // conversion or range check.
                    obj.last_train_time = reader.ReadInt32();
                    break;
                case 28:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 28 (tag 0xE0 0x01) is unsigned, so no hint is set: the wire value 3
                    // stays 3 here, whereas the signed fields above would turn it into -2.
                    obj.city_style = reader.ReadUInt32();
                    break;
                case 29:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Decoded as a plain unsigned varint; 16383 is the largest value that fits in
                    // two bytes, and 16384 takes three (0x80 0x80 0x01).
                    obj.treasure_count = reader.ReadUInt32();
                    break;
                case 30:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // An unsigned varint copied straight into the member, with no link made to
                    // treasure_count by this method.
                    obj.treasure_filter_count = reader.ReadUInt32();
                    break;
                case 31:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 31 (tag 0xF8 0x01) is a bool, so its payload is the single byte 0x00
                    // for false or 0x01 for true.
                    obj.treasure_filter = reader.ReadBoolean();
                    break;
                case 32:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Field 32's tag is 256, sent as 0x80 0x02; its payload uses zigzag like the
                    // other signed members.
                    obj.spirit_food = reader.ReadInt32();
                    break;
                case 33:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.enchant_stone = reader.ReadInt32();
                    break;
                case 34:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.mana = reader.ReadInt32();
                    break;
                case 35:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.stone = reader.ReadInt32();
                    break;
                case 36:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 36 is unsigned; a payload of 0xE8 0x07 is 104 + 7 × 128 = 1000 and is
                    // stored as it stands.
                    obj.reputation = reader.ReadUInt32();
                    break;
                case 37:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.nation_reputation = reader.ReadUInt32();
                    break;
                case 38:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.train_capable = reader.ReadInt32();
                    break;
                case 39:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Read as an unsigned varint; the method sets no upper bound, so whatever the
                    // stream carries, up to uint.MaxValue, reaches the record.
                    obj.bagslots = reader.ReadUInt32();
                    break;
                case 40:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.bagslot_buy = reader.ReadUInt32();
                    break;
                case 41:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.idcampaign = reader.ReadUInt32();
                    break;
                case 42:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.rank = reader.ReadUInt32();
                    break;
                case 43:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Unsigned, with no hint; each uint member is read directly into its field and
                    // no other state in this method depends on it.
                    obj.nation_side = reader.ReadUInt32();
                    break;
                case 44:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Signed through the zigzag hint, so a value of -1 costs one payload byte
                    // (0x01) rather than the ten a plain int32 would need.
                    obj.nation_ranking = reader.ReadInt32();
                    break;
                case 45:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.nation_contribution = reader.ReadInt32();
                    break;
                case 46:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.patrol_times = reader.ReadInt32();
                    break;
                case 47:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.patrol_refresh = reader.ReadInt32();
                    break;
                case 48:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Field 48 (tag 0x80 0x03) decodes the same zigzag int as the other patrol
                    // members; each of these fields is read independently.
                    obj.patrol_event = reader.ReadInt32();
                    break;
                case 49:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.patrol_last_event = reader.ReadInt32();
                    break;
                case 50:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.patrol_today = reader.ReadInt32();
                    break;
                case 51:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // A zigzag int; the wire value 7 gives -4, and 8 gives 4.
                    obj.patrol_point = reader.ReadInt32();
                    break;
                case 52:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.patrol_last_time = reader.ReadInt32();
                    break;
                case 53:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.next_dongtian_time = reader.ReadInt32();
                    break;
                case 54:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 54 (tag 0xB0 0x03) is a 64-bit unsigned varint; values above
                    // uint.MaxValue are kept because the target is a ulong.
                    obj.campaign_entity_single = reader.ReadUInt64();
                    break;
                case 55:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Decoded like campaign_entity_single; the largest ulong needs the full ten
                    // varint bytes.
                    obj.campaign_entity_multi = reader.ReadUInt64();
                    break;
                case 56:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag-signed 32-bit, unlike the 64-bit unsigned members of fields 54 and 55
                    // just before it.
                    obj.campaign_entity_single_mana = reader.ReadInt32();
                    break;
                case 57:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.campaign_entity_multi_mana = reader.ReadInt32();
                    break;
                case 58:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.campaign_entity_single_mana_max = reader.ReadInt32();
                    break;
                case 59:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.campaign_entity_multi_mana_max = reader.ReadInt32();
                    break;
                case 60:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.act1_refresh_time = reader.ReadInt32();
                    break;
                case 61:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.act2_refresh_time = reader.ReadInt32();
                    break;
                case 62:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.act3_refresh_time = reader.ReadInt32();
                    break;
                case 63:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.act4_refresh_time = reader.ReadInt32();
                    break;
                case 64:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Field 64's tag is 512, sent as 0x80 0x04; the payload is zigzag-decoded.
                    obj.idcampaign_group = reader.ReadInt32();
                    break;
                case 65:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.campaign_group_location = reader.ReadInt32();
                    break;
                case 66:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 66 uses wire type 2: (66 << 3) | 2 = 530, sent as 0x92 0x04. The
                    // string is read into a local first so that a null result can be kept away
                    // from the member.
                    string managatherCards = reader.ReadString();
                    // As with name, a null result leaves managather_cards holding its prior value
                    // instead of being cleared.
                    if (managatherCards != null)
                        obj.managather_cards = managatherCards;
                    break;
                case 67:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.managather_times = reader.ReadInt32();
                    break;
                case 68:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.managather_refresh = reader.ReadInt32();
                    break;
                case 69:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag-signed; the wire varint 0xD0 0x0F decodes to 1000, just as for gold.
                    obj.pvp_point = reader.ReadInt32();
                    break;
                case 70:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.pvp_rob_time = reader.ReadInt32();
                    break;
                case 71:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.pvp_siege_time = reader.ReadInt32();
                    break;
                case 72:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 72 (tag 0xC0 0x04) is the other 64-bit unsigned member in the range of
                    // 60 to 80; the value 4294967296 needs five bytes (0x80 0x80 0x80 0x80 0x10).
                    obj.pvp_siege = reader.ReadUInt64();
                    break;
                case 73:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.patrol_specialtimes = reader.ReadInt32();
                    break;
                case 74:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // The special_card1, 2 and 3 members and their value members in fields 78 to
                    // 80 are separate fields; this method fills each on its own and enforces no
                    // link between a card and its value.
                    obj.special_card1 = reader.ReadInt32();
                    break;
                case 75:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.special_card2 = reader.ReadInt32();
                    break;
                case 76:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.special_card3 = reader.ReadInt32();
                    break;
                case 77:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag-signed like the managather members around it; fields 67, 68, 77, 81
                    // and 82 all end up on the same record because every case writes to obj.
                    obj.managather_cardtoday = reader.ReadInt32();
                    break;
                case 78:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.special_card1value = reader.ReadInt32();
                    break;
                case 79:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.special_card2value = reader.ReadInt32();
                    break;
                case 80:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.special_card3value = reader.ReadInt32();
                    break;
                case 81:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.managather_buytimes = reader.ReadInt32();
                    break;
                case 82:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.managather_nextcard = reader.ReadInt32();
                    break;
                case 83:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 83 returns to an unsigned read, so no hint comes before it; a
                    // zigzag-style payload of 3 here would stay 3.
                    obj.last_refresh_time = reader.ReadUInt32();
                    break;
                case 84:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Signed through zigzag, so -2 arrives as 3 and 2 as 4.
                    obj.battle_fail_count = reader.ReadInt32();
                    break;
                case 85:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.last_command_time = reader.ReadUInt32();
                    break;
                case 86:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.heaven_hp = reader.ReadInt32();
                    break;
                case 87:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.heaven_hp_time = reader.ReadInt32();
                    break;
                case 88:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Unsigned varint stored unchanged; the record keeps this number but this
                    // method compares it with nothing.
                    obj.campaign_version = reader.ReadUInt32();
                    break;
                case 89:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.resource_take_count = reader.ReadInt32();
                    break;
                case 90:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.resource_rob_count = reader.ReadInt32();
                    break;
                case 91:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.last_faction_level = reader.ReadUInt32();
                    break;
                case 92:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.next_resource_time = reader.ReadUInt32();
                    break;
                case 93:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.resource_rob_time = reader.ReadInt32();
                    break;
                case 94:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // A zigzag int like level in field 15; the two members are read independently
                    // and no ordering between them is checked.
                    obj.max_level = reader.ReadInt32();
                    break;
                case 95:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.stamina_buy_count = reader.ReadInt32();
                    break;
                case 96:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.energy_buy_count = reader.ReadInt32();
                    break;
                case 97:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.rank_list_level = reader.ReadInt32();
                    break;
                case 98:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.rank_list_campaign = reader.ReadInt32();
                    break;
                case 99:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.rank_list_instance = reader.ReadInt32();
                    break;
                case 100:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Field 100 has tag 800, sent as 0xA0 0x06; the zigzag value follows.
                    obj.rank_list_total_gen_level = reader.ReadInt32();
                    break;
                case 101:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.rank_list_pvp_point = reader.ReadInt32();
                    break;
                case 102:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.rank_list_guild_level = reader.ReadInt32();
                    break;
                case 103:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.rank_list_guild_rep = reader.ReadInt32();
                    break;
                case 104:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.gold_training_today = reader.ReadInt32();
                    break;
                case 105:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.dongtian_speedup_today = reader.ReadInt32();
                    break;
                case 106:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.general_carry_slot_bought = reader.ReadInt32();
                    break;
                case 107:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.last_levelup_time = reader.ReadInt32();
                    break;
                case 108:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // One of several unsigned members read straight from the wire; 0 is a valid
                    // value and is written like any other.
                    obj.quest_version = reader.ReadUInt32();
                    break;
                case 109:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.activity_version = reader.ReadUInt32();
                    break;
                case 110:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.generalsoul_blue = reader.ReadInt32();
                    break;
                case 111:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // The generalsoul colour members in fields 110 to 113 are zigzag-signed, while
                    // the _times counterparts in fields 121 to 123 are read unsigned with no hint.
                    obj.generalsoul_purple = reader.ReadInt32();
                    break;
                case 112:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.generalsoul_orange = reader.ReadInt32();
                    break;
                case 113:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.generalsoul_red = reader.ReadInt32();
                    break;
                case 114:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.star_tech = reader.ReadUInt32();
                    break;
                case 115:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.building_quest_version = reader.ReadUInt32();
                    break;
                case 116:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.next_monster_time = reader.ReadUInt32();
                    break;
                case 117:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.online_accumulated_time = reader.ReadUInt32();
                    break;
                case 118:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // A boolean payload; an absent field 118 leaves anti_addicted_on as the
                    // constructor or the caller's instance had it.
                    obj.anti_addicted_on = reader.ReadBoolean();
                    break;
                case 119:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.god_challenge_level = reader.ReadUInt32();
                    break;
                case 120:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.god_bonus_today = reader.ReadUInt32();
                    break;
                case 121:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Read without a hint, so this unsigned counter cannot turn negative on
                    // decode: the wire value 1 is 1 here, not -1.
                    obj.generalsoul_blue_times = reader.ReadUInt32();
                    break;
                case 122:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.generalsoul_purple_times = reader.ReadUInt32();
                    break;
                case 123:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.generalsoul_orange_times = reader.ReadUInt32();
                    break;
                case 124:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.artifact_remind = reader.ReadUInt32();
                    break;
                case 125:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.monster_assist_count = reader.ReadUInt32();
                    break;
                case 126:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.last_battle_score = reader.ReadUInt32();
                    break;
                case 127:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 127 has tag 1016, sent as 0xF8 0x07, the last two-byte tag with a
                    // second byte below 0x08.
                    obj.pay = reader.ReadUInt32();
                    break;
                case 128:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 128's tag is 1024, sent as 0x80 0x08.
                    obj.money_consume = reader.ReadUInt32();
                    break;
                case 129:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.gold_consume = reader.ReadUInt32();
                    break;
                case 130:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.online_time = reader.ReadUInt32();
                    break;
                case 131:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.noreg_end_time = reader.ReadUInt32();
                    break;
                case 132:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.notalk_end_time = reader.ReadUInt32();
                    break;
                case 133:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.client_version = reader.ReadUInt32();
                    break;
                case 134:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.campaign_progress = reader.ReadUInt32();
                    break;
                case 135:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.anecdote_elite_progress = reader.ReadUInt32();
                    break;
                case 136:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.troop_try_count = reader.ReadUInt32();
                    break;
                case 137:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.troop_elite_try_count = reader.ReadUInt32();
                    break;
                case 138:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.abnormal_monster_ratio = reader.ReadUInt32();
                    break;
                case 139:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Decoded like the other bool members: 0x00 gives false and 0x01 gives true.
                    obj.quiz_assist = reader.ReadBoolean();
                    break;
                case 140:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.meditation_start = reader.ReadUInt32();
                    break;
                case 141:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.meditation_exp = reader.ReadUInt32();
                    break;
                case 142:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.next_demon_time = reader.ReadUInt32();
                    break;
                case 143:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.newbie_gift = reader.ReadBoolean();
                    break;
                case 144:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.purple_gen_award = reader.ReadUInt32();
                    break;
                case 145:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.reputation_level = reader.ReadUInt32();
                    break;
                case 146:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.next_stamina_time = reader.ReadUInt32();
                    break;
                case 147:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag-signed; with the hint a wire value of 9 gives -5, which keeps this
                    // read consistent with the other signed members.
                    obj.sliver_pick = reader.ReadInt32();
                    break;
                case 148:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.gold_pick_times = reader.ReadInt32();
                    break;
                case 149:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.enchant_double = reader.ReadInt32();
                    break;
                case 150:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.buy_silverpick = reader.ReadInt32();
                    break;
                case 151:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 151 is unsigned and read without a hint, unlike the zigzag members in
                    // fields 147 to 150 just before it.
                    obj.battle_score = reader.ReadUInt32();
                    break;
                case 152:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.battle_initiative = reader.ReadUInt32();
                    break;
                case 153:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // No Hint comes before this read, so a varint is taken as a plain
                    // two's-complement int32 rather than zigzag: the wire value 3 gives 3, and -1
                    // has to arrive as the ten-byte varint FF FF FF FF FF FF FF FF FF 01. Field
                    // 153's tag is 1224, sent as 0xC8 0x09.
                    obj.gem_shard = reader.ReadInt32();
                    break;
                case 154:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Read plainly like gem_shard, also without a hint: the wire value 4 gives 4
                    // here, whereas a hinted field would decode it as 2.
                    obj.gem_essence = reader.ReadInt32();
                    break;
                case 155:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.shop_open = reader.ReadUInt32();
                    break;
                case 156:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // A bool member; fields 156 and 157 are decoded identically and stored
                    // separately.
                    obj.anecdote_new = reader.ReadBoolean();
                    break;
                case 157:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.amulet_new = reader.ReadBoolean();
                    break;
                case 158:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.last_mystery_shop_refresh = reader.ReadUInt32();
                    break;
                case 159:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.building_immediate = reader.ReadBoolean();
                    break;
                case 160:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.genquest_version = reader.ReadUInt32();
                    break;
                case 161:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.hardcode_version = reader.ReadUInt32();
                    break;
                case 162:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.next_dummy_challenge_level = reader.ReadUInt32();
                    break;
                case 163:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.practice_exchange = reader.ReadInt32();
                    break;
                case 164:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.practice_exchange_gold = reader.ReadInt32();
                    break;
                case 165:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.skill_point = reader.ReadInt32();
                    break;
                case 166:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Unsigned varint read into the member as it arrives; the number in the
                    // member's name has no effect on how the field is decoded.
                    obj.quest22 = reader.ReadUInt32();
                    break;
                case 167:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.add_favorite = reader.ReadBoolean();
                    break;
                case 168:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // The fruit1 to fruit5 members and gold_fruit in fields 168 to 173 all use the
                    // zigzag hint, so each accepts negative values encoded as odd wire numbers.
                    obj.fruit1 = reader.ReadInt32();
                    break;
                case 169:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.fruit2 = reader.ReadInt32();
                    break;
                case 170:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.fruit3 = reader.ReadInt32();
                    break;
                case 171:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.fruit4 = reader.ReadInt32();
                    break;
                case 172:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.fruit5 = reader.ReadInt32();
                    break;
                case 173:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.gold_fruit = reader.ReadInt32();
                    break;
                case 174:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.sdcampaign_version = reader.ReadUInt32();
                    break;
                case 175:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.quest69 = reader.ReadUInt32();
                    break;
                case 176:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // A bool field followed by two unsigned fields, 177 and 178; each is decoded
                    // from its own header, so their order in the stream does not matter.
                    obj.enchant_dragon_protect = reader.ReadBoolean();
                    break;
                case 177:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.enchant_no_dragon = reader.ReadUInt32();
                    break;
                case 178:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.enchant_no_dragon_silver = reader.ReadUInt32();
                    break;
                case 179:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.hero_token = reader.ReadUInt32();
                    break;
                case 180:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.hero_token_time = reader.ReadUInt32();
                    break;
                case 181:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.dark_iron = reader.ReadInt32();
                    break;
                case 182:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.equipment_forge = reader.ReadUInt32();
                    break;
                case 183:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.hequ_online_gift = reader.ReadInt32();
                    break;
                case 184:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Field 184's tag is 1472, sent as 0xC0 0x0B; the payload is a zigzag int.
                    obj.diamond = reader.ReadInt32();
                    break;
                case 185:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.talent_times = reader.ReadInt32();
                    break;
                case 186:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.talent_buy_times = reader.ReadInt32();
                    break;
                case 187:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.talent_battling = reader.ReadUInt32();
                    break;
                case 188:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.purple_gen_free = reader.ReadUInt32();
                    break;
                case 189:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.login_days = reader.ReadUInt32();
                    break;
                case 190:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.daily_ranking_param1 = reader.ReadUInt32();
                    break;
                case 191:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.daily_ranking_param2 = reader.ReadUInt32();
                    break;
                case 192:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.daily_ranking_rank1 = reader.ReadUInt32();
                    break;
                case 193:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.daily_ranking_rank2 = reader.ReadUInt32();
                    break;
                case 194:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag-signed; gold_ios and gold_android in field 195 are read independently
                    // and are not summed or checked against gold here.
                    obj.gold_ios = reader.ReadInt32();
                    break;
                case 195:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.gold_android = reader.ReadInt32();
                    break;
                case 196:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.anecdote_hero_try = reader.ReadInt32();
                    break;
                case 197:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    obj.anecdote_hero_buy = reader.ReadInt32();
                    break;
                case 198:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.online_seconds = reader.ReadUInt32();
                    break;
                case 199:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.firstday_exp = reader.ReadUInt32();
                    break;
                case 200:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 200's tag is 1600, sent as 0xC0 0x0C; the payload is a plain unsigned
                    // varint.
                    obj.firstcharge_bonus = reader.ReadUInt32();
                    break;
                case 201:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.pc_online_seconds = reader.ReadUInt32();
                    break;
                case 202:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.pc_awards_got = reader.ReadUInt32();
                    break;
                case 203:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag-signed, unlike the unsigned fields 201, 202 and 204 around it; each
                    // type choice here must match the encoder's, or the decoded numbers shift.
                    obj.online_times_got = reader.ReadInt32();
                    break;
                case 204:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.first_order_bonus = reader.ReadUInt32();
                    break;
                case 205:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.checkin_times = reader.ReadUInt32();
                    break;
                case 206:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.checkin_today = reader.ReadUInt32();
                    break;
                case 207:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.sp_general_event_type = reader.ReadUInt32();
                    break;
                case 208:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.Hint(WireType.SignedVariant);
                    // Zigzag-signed, while high_stone_buy_times in field 210 is unsigned; a wire
                    // value of 1 would read as -1 here but as 1 there.
                    obj.high_stone = reader.ReadInt32();
                    break;
                case 209:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.artifact_luck = reader.ReadUInt32();
                    break;
                case 210:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.high_stone_buy_times = reader.ReadUInt32();
                    break;
                case 211:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.general_public_exp = reader.ReadUInt32();
                    break;
                case 212:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    obj.general_star_challenge_free_times = reader.ReadUInt32();
                    break;
                case 213:
                    if (obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Field 213 is the highest number handled; its tag 1704 is sent as 0xA8 0x0D.
                    obj.general_star_challenge_times = reader.ReadUInt32();
                    break;
                // Any field number without a case, meaning 214 or higher since 1 to 213 are all
                // covered, lands here; for example the tag 0xB0 0x0D gives field 214.
                default:
                    // The record still has to exist before unknown data can be attached to it, so
                    // the same lazy creation runs here.
                    if(obj == null)
                    {
                        game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // AppendExtensionData takes an IExtensible, so db_character must implement
                    // that interface. The call stores the unknown field's raw bytes on the record,
                    // which both moves the reader past the field and keeps the data with the
                    // object.
                    reader.AppendExtensionData(obj);
                    break;
            }

        // Reached with obj still null only when the caller passed null and the message held no
        // fields at all; creating the record here keeps the result non-null.
        if(obj == null)
        {
            game.net.data.StoC.db_character newObj = new game.net.data.StoC.db_character();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }
        // Returns the caller's instance with the decoded fields merged in, or the record created
        // in this call, registered with the reader.
        return obj;
    }
}
