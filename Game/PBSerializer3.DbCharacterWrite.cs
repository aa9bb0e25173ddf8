/*
 * Encodes a game.net.data.StoC.db_character into protocol buffer wire format through a
 * protobuf-net ProtoWriter, as one private static Write method on the partial PBSerializer3
 * TypeModel. The method first requires the runtime type to be exactly db_character. It then walks
 * field numbers 1 through 213 in ascending order, writing a field header and its value only when
 * the value differs from its type's default. Unsigned and bool members are written as plain
 * varints, most int members as zigzag varints, and the two string members as length-prefixed
 * UTF-8. Any extension data the object carries is appended last, after every numbered field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class PBSerializer3 : TypeModel
    {
        /// <summary>
        /// Writes only the members of a into b, as a flat run of tagged fields. There is no
        /// StartSubItem call or length prefix here, so any framing around the message, such as a
        /// nested length or a stream boundary, comes from the caller. Both a and b are used without
        /// a null check, and b must be at a position where a field header can begin.
        /// </summary>
        private static void Write(game.net.data.StoC.db_character a,ProtoWriter b){
            // The comparison is on the exact runtime type, not on assignability, so an instance of
            // a class derived from db_character fails the test even though it could be cast. This
            // writer knows only db_character's own members. If a is null, the GetType call throws
            // NullReferenceException before any byte reaches b.
            if(((object)((object)a)).GetType() != typeof(game.net.data.StoC.db_character))
            ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character), ((object)a).GetType());
            // Every block below follows one rule: a member is written only when it differs from
            // its type's default, so 0, false, null and "" produce no bytes at all. On the wire,
            // an omitted id and an id of 0 look the same, so a reader cannot tell "never set" from
            // "set to zero". An all-default object encodes to nothing but its extension data.
            if ((((ulong)((game.net.data.StoC.db_character)a).id) != default(ulong))) {
                // A header is the varint of (field << 3) | wire type. For field 1 with Variant,
                // which is wire type 0, that is (1 << 3) | 0 = 8, the single byte 0x08. Field
                // numbers 1 through 15 all fit their header in one byte.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // WriteUInt64 emits a base-128 varint, low seven bits first, with the high bit of
                // each byte marking that more follow. For example, 300 becomes 0xAC 0x02, and any
                // value of 2^63 or more takes the full ten bytes. The member is read once for the
                // test and once here.
                ProtoWriter.WriteUInt64(((ulong)((game.net.data.StoC.db_character)a).id), b);
            }
            // ACCID takes the same 64-bit unsigned path as id, but under field 2, whose header
            // byte is (2 << 3) | 0 = 0x10.
            if ((((ulong)((game.net.data.StoC.db_character)a).ACCID) != default(ulong))) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteUInt64(((ulong)((game.net.data.StoC.db_character)a).ACCID), b);
            }
            // From here the 32-bit unsigned members go through WriteUInt32, whose varint is at
            // most five bytes. uint.MaxValue, 4294967295, encodes as 0xFF 0xFF 0xFF 0xFF 0x0F. The
            // header for field 3 is 0x18.
            if ((((uint)((game.net.data.StoC.db_character)a).PLATFORMID) != default(uint))) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).PLATFORMID), b);
            }
            // ZONEID uses field 4, header 0x20. A value up to 127 costs one byte after the header,
            // but 128 already costs two: 0x80 0x01.
            if ((((uint)((game.net.data.StoC.db_character)a).ZONEID) != default(uint))) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).ZONEID), b);
            }
            // Fields 5 to 7 repeat the unsigned pattern with headers 0x28, 0x30 and 0x38. Each
            // nonzero value adds one to five bytes, and each zero adds none.
            if ((((uint)((game.net.data.StoC.db_character)a).OFFLINETIME) != default(uint))) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).OFFLINETIME), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).register_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).register_time), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).last_login) != default(uint))) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).last_login), b);
            }
            // Strings get a two-part test. null is skipped, and the value comparison with "" also
            // skips the empty string, so both give the same wire result. Only zero length is
            // filtered: a string made of one space is still written in full.
            if (((string)((game.net.data.StoC.db_character)a).name) != null && ((string)((game.net.data.StoC.db_character)a).name) != "") {
                // WireType.String is wire type 2, so the header for field 8 is (8 << 3) | 2 = 66,
                // the single byte 0x42.
                ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                // WriteString writes the UTF-8 byte count as a varint, then the bytes themselves,
                // so "ab" becomes 0x02 0x61 0x62. The prefix counts encoded bytes, not characters,
                // so a name containing non-ASCII characters gets a prefix larger than its Length.
                ProtoWriter.WriteString(((string)((game.net.data.StoC.db_character)a).name), b);
            }
            // Booleans follow the same skip rule, so only true ever reaches WriteBoolean, and the
            // value byte after header 0x48 is always 0x01. A false gm is represented only by the
            // field being absent.
            if ((((bool)((game.net.data.StoC.db_character)a).gm) != default(bool))) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).gm), b);
            }
            // sex uses field 10, header 0x50. As with gm, its contribution is either nothing or
            // the two bytes 0x50 0x01.
            if ((((bool)((game.net.data.StoC.db_character)a).sex) != default(bool))) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).sex), b);
            }
            // Fields 11 and 12 return to plain unsigned varints, with headers 0x58 and 0x60.
            if ((((uint)((game.net.data.StoC.db_character)a).idstyle) != default(uint))) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).idstyle), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).vip_level) != default(uint))) {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).vip_level), b);
            }
            // Signed int members are written with WireType.SignedVariant, which makes WriteInt32
            // apply zigzag encoding, (n << 1) ^ (n >> 31): 0 stays 0, -1 becomes 1, 1 becomes 2,
            // -2 becomes 3. Small negative numbers therefore take one byte instead of the ten that
            // a sign-extended varint needs.
            if ((((int)((game.net.data.StoC.db_character)a).icon) != default(int))) {
                // On the wire, SignedVariant still travels as wire type 0. The header for field 13
                // is (13 << 3) | 0 = 104, the byte 0x68. The header does not show that zigzag was
                // used, so a reader has to know in advance that field 13 is zigzag-encoded.
                ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).icon), b);
            }
            // Zigzag doubles the magnitude of positive values, which shifts the byte boundaries.
            // 63 encodes as 126 in one byte, but 64 encodes as 128 and needs two bytes, 0x80 0x01.
            // Values near int.MaxValue take five bytes under either encoding.
            if ((((int)((game.net.data.StoC.db_character)a).experience) != default(int))) {
                ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).experience), b);
            }
            // A reader must decode field 15 as a zigzag integer too. A level of 1 is sent as the
            // varint 2, so a plain int32 decode of the same bytes would give 2 instead of 1.
            if ((((int)((game.net.data.StoC.db_character)a).level) != default(int))) {
                ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).level), b);
            }
            // Field 16 is the first whose header needs two bytes: (16 << 3) | 0 = 128 becomes 0x80
            // 0x01. Every later header in this method is also two bytes, up to field 213 at 1704,
            // which encodes as 0xA8 0x0D.
            if ((((int)((game.net.data.StoC.db_character)a).strength) != default(int))) {
                ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).strength), b);
            }
            // Fields 17 to 20 keep the zigzag pattern. Each nonzero value costs its two header
            // bytes plus one to five value bytes.
            if ((((int)((game.net.data.StoC.db_character)a).leadership) != default(int))) {
                ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).leadership), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).power) != default(int))) {
                ProtoWriter.WriteFieldHeader(18, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).power), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).stamina) != default(int))) {
                ProtoWriter.WriteFieldHeader(19, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).stamina), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).energy) != default(int))) {
                ProtoWriter.WriteFieldHeader(20, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).energy), b);
            }
            // The header for field 21 is 168, written 0xA8 0x01. A negative gold such as -5
            // zigzags to 9 and still fits in a single value byte.
            if ((((int)((game.net.data.StoC.db_character)a).gold) != default(int))) {
                ProtoWriter.WriteFieldHeader(21, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).gold), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).bind_gold) != default(int))) {
                ProtoWriter.WriteFieldHeader(22, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).bind_gold), b);
            }
            // money at field 23 is an int like gold and bind_gold, so it follows the same zigzag
            // rule. Its header is 184, written 0xB8 0x01.
            if ((((int)((game.net.data.StoC.db_character)a).money) != default(int))) {
                ProtoWriter.WriteFieldHeader(23, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).money), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).practice) != default(int))) {
                ProtoWriter.WriteFieldHeader(24, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).practice), b);
            }
            // Fields 25 to 27 stay signed. The extreme int.MinValue zigzags to 4294967295 and
            // takes five value bytes, the most any int member here can take.
            if ((((int)((game.net.data.StoC.db_character)a).last_change_army) != default(int))) {
                ProtoWriter.WriteFieldHeader(25, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).last_change_army), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).train_fatigue) != default(int))) {
                ProtoWriter.WriteFieldHeader(26, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).train_fatigue), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).last_train_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(27, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).last_train_time), b);
            }
            // After a run of signed fields, the sequence switches back to unsigned Variant. Each
            // number keeps its own fixed encoding: a reader that applied zigzag to field 28 would
            // halve an even value, decoding a city_style of 6 as 3.
            if ((((uint)((game.net.data.StoC.db_character)a).city_style) != default(uint))) {
                ProtoWriter.WriteFieldHeader(28, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).city_style), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).treasure_count) != default(uint))) {
                ProtoWriter.WriteFieldHeader(29, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).treasure_count), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).treasure_filter_count) != default(uint))) {
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).treasure_filter_count), b);
            }
            // The header for field 31 is 248, written 0xF8 0x01. The whole entry is three bytes
            // and appears only when treasure_filter is true.
            if ((((bool)((game.net.data.StoC.db_character)a).treasure_filter) != default(bool))) {
                ProtoWriter.WriteFieldHeader(31, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).treasure_filter), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).spirit_food) != default(int))) {
                ProtoWriter.WriteFieldHeader(32, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).spirit_food), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).enchant_stone) != default(int))) {
                ProtoWriter.WriteFieldHeader(33, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).enchant_stone), b);
            }
            // Fields 32 to 35 are zigzag ints. -64 encodes to 127 and still fits in one byte,
            // while -65 encodes to 129 and needs two.
            if ((((int)((game.net.data.StoC.db_character)a).mana) != default(int))) {
                ProtoWriter.WriteFieldHeader(34, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).mana), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).stone) != default(int))) {
                ProtoWriter.WriteFieldHeader(35, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).stone), b);
            }
            // reputation and nation_reputation are unsigned, so they are written as raw varints
            // with no zigzag step. The header for field 36 is 288, written 0xA0 0x02.
            if ((((uint)((game.net.data.StoC.db_character)a).reputation) != default(uint))) {
                ProtoWriter.WriteFieldHeader(36, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).reputation), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).nation_reputation) != default(uint))) {
                ProtoWriter.WriteFieldHeader(37, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).nation_reputation), b);
            }
            // train_capable at field 38 is signed even though it sits between unsigned neighbours.
            // The encoding follows each member's cast type, not its position in the sequence.
            if ((((int)((game.net.data.StoC.db_character)a).train_capable) != default(int))) {
                ProtoWriter.WriteFieldHeader(38, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).train_capable), b);
            }
            // Fields 39 through 43 are written as plain unsigned varints. For example, a bagslots
            // of 200 encodes as 0xC8 0x01 after its two-byte header.
            if ((((uint)((game.net.data.StoC.db_character)a).bagslots) != default(uint))) {
                ProtoWriter.WriteFieldHeader(39, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).bagslots), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).bagslot_buy) != default(uint))) {
                ProtoWriter.WriteFieldHeader(40, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).bagslot_buy), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).idcampaign) != default(uint))) {
                ProtoWriter.WriteFieldHeader(41, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).idcampaign), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).rank) != default(uint))) {
                ProtoWriter.WriteFieldHeader(42, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).rank), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).nation_side) != default(uint))) {
                ProtoWriter.WriteFieldHeader(43, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).nation_side), b);
            }
            // nation_ranking and nation_contribution, fields 44 and 45, return to zigzag encoding.
            if ((((int)((game.net.data.StoC.db_character)a).nation_ranking) != default(int))) {
                ProtoWriter.WriteFieldHeader(44, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).nation_ranking), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).nation_contribution) != default(int))) {
                ProtoWriter.WriteFieldHeader(45, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).nation_contribution), b);
            }
            // All seven patrol_ members at fields 46 to 52 are signed and tested one by one. Each
            // test is independent, so any subset of them can be absent from a given message.
            if ((((int)((game.net.data.StoC.db_character)a).patrol_times) != default(int))) {
                ProtoWriter.WriteFieldHeader(46, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).patrol_times), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).patrol_refresh) != default(int))) {
                ProtoWriter.WriteFieldHeader(47, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).patrol_refresh), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).patrol_event) != default(int))) {
                ProtoWriter.WriteFieldHeader(48, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).patrol_event), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).patrol_last_event) != default(int))) {
                ProtoWriter.WriteFieldHeader(49, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).patrol_last_event), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).patrol_today) != default(int))) {
                ProtoWriter.WriteFieldHeader(50, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).patrol_today), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).patrol_point) != default(int))) {
                ProtoWriter.WriteFieldHeader(51, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).patrol_point), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).patrol_last_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(52, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).patrol_last_time), b);
            }
            // next_dongtian_time at field 53 is an int, so it follows the same zigzag sizing: a
            // large positive value takes five bytes.
            if ((((int)((game.net.data.StoC.db_character)a).next_dongtian_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(53, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).next_dongtian_time), b);
            }
            // Two 64-bit unsigned members follow at fields 54 and 55. The header for field 54 is
            // 432, written 0xB0 0x03, and each value can run to ten bytes.
            if ((((ulong)((game.net.data.StoC.db_character)a).campaign_entity_single) != default(ulong))) {
                ProtoWriter.WriteFieldHeader(54, WireType.Variant, b);
                ProtoWriter.WriteUInt64(((ulong)((game.net.data.StoC.db_character)a).campaign_entity_single), b);
            }
            if ((((ulong)((game.net.data.StoC.db_character)a).campaign_entity_multi) != default(ulong))) {
                ProtoWriter.WriteFieldHeader(55, WireType.Variant, b);
                ProtoWriter.WriteUInt64(((ulong)((game.net.data.StoC.db_character)a).campaign_entity_multi), b);
            }
            // Fields 56 to 59 are signed ints. Each is tested on its own, so a _max member can be
            // present while the matching member without _max is omitted, or the other way round.
            if ((((int)((game.net.data.StoC.db_character)a).campaign_entity_single_mana) != default(int))) {
                ProtoWriter.WriteFieldHeader(56, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).campaign_entity_single_mana), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).campaign_entity_multi_mana) != default(int))) {
                ProtoWriter.WriteFieldHeader(57, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).campaign_entity_multi_mana), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).campaign_entity_single_mana_max) != default(int))) {
                ProtoWriter.WriteFieldHeader(58, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).campaign_entity_single_mana_max), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).campaign_entity_multi_mana_max) != default(int))) {
                ProtoWriter.WriteFieldHeader(59, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).campaign_entity_multi_mana_max), b);
            }
            // act1_refresh_time through act4_refresh_time take consecutive fields 60 to 63. Each
            // is zigzag-encoded and each is skipped when zero.
            if ((((int)((game.net.data.StoC.db_character)a).act1_refresh_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(60, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).act1_refresh_time), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).act2_refresh_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(61, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).act2_refresh_time), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).act3_refresh_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(62, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).act3_refresh_time), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).act4_refresh_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(63, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).act4_refresh_time), b);
            }
            // The header for field 64 is 512, written 0x80 0x04, which is still two bytes.
            if ((((int)((game.net.data.StoC.db_character)a).idcampaign_group) != default(int))) {
                ProtoWriter.WriteFieldHeader(64, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).idcampaign_group), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).campaign_group_location) != default(int))) {
                ProtoWriter.WriteFieldHeader(65, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).campaign_group_location), b);
            }
            // managather_cards is the second and last string member and follows the same
            // null-or-empty rule as name. Field 66 with wire type 2 gives header 530, written 0x92
            // 0x04, followed by the UTF-8 length and the bytes.
            if (((string)((game.net.data.StoC.db_character)a).managather_cards) != null && ((string)((game.net.data.StoC.db_character)a).managather_cards) != "") {
                ProtoWriter.WriteFieldHeader(66, WireType.String, b);
                ProtoWriter.WriteString(((string)((game.net.data.StoC.db_character)a).managather_cards), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).managather_times) != default(int))) {
                ProtoWriter.WriteFieldHeader(67, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).managather_times), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).managather_refresh) != default(int))) {
                ProtoWriter.WriteFieldHeader(68, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).managather_refresh), b);
            }
            // pvp_point, pvp_rob_time and pvp_siege_time at fields 69 to 71 are signed, while
            // pvp_siege at field 72 is a 64-bit unsigned value. Sharing a name prefix does not
            // mean sharing an encoding.
            if ((((int)((game.net.data.StoC.db_character)a).pvp_point) != default(int))) {
                ProtoWriter.WriteFieldHeader(69, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).pvp_point), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).pvp_rob_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(70, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).pvp_rob_time), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).pvp_siege_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(71, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).pvp_siege_time), b);
            }
            // The header for field 72 is 576, written 0xC0 0x04. The ulong then goes through
            // WriteUInt64 in the same way as id.
            if ((((ulong)((game.net.data.StoC.db_character)a).pvp_siege) != default(ulong))) {
                ProtoWriter.WriteFieldHeader(72, WireType.Variant, b);
                ProtoWriter.WriteUInt64(((ulong)((game.net.data.StoC.db_character)a).pvp_siege), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).patrol_specialtimes) != default(int))) {
                ProtoWriter.WriteFieldHeader(73, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).patrol_specialtimes), b);
            }
            // special_card1 to special_card3 take fields 74 to 76, while the matching
            // special_card1value to special_card3value take fields 78 to 80, with
            // managather_cardtoday at 77 between the two groups. Field numbers are not grouped by
            // name.
            if ((((int)((game.net.data.StoC.db_character)a).special_card1) != default(int))) {
                ProtoWriter.WriteFieldHeader(74, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).special_card1), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).special_card2) != default(int))) {
                ProtoWriter.WriteFieldHeader(75, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).special_card2), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).special_card3) != default(int))) {
                ProtoWriter.WriteFieldHeader(76, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).special_card3), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).managather_cardtoday) != default(int))) {
                ProtoWriter.WriteFieldHeader(77, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).managather_cardtoday), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).special_card1value) != default(int))) {
                ProtoWriter.WriteFieldHeader(78, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).special_card1value), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).special_card2value) != default(int))) {
                ProtoWriter.WriteFieldHeader(79, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).special_card2value), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).special_card3value) != default(int))) {
                ProtoWriter.WriteFieldHeader(80, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).special_card3value), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).managather_buytimes) != default(int))) {
                ProtoWriter.WriteFieldHeader(81, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).managather_buytimes), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).managather_nextcard) != default(int))) {
                ProtoWriter.WriteFieldHeader(82, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).managather_nextcard), b);
            }
            // last_refresh_time at field 83 and last_command_time at field 85 are unsigned, while
            // battle_fail_count at 84 between them is signed.
            if ((((uint)((game.net.data.StoC.db_character)a).last_refresh_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(83, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).last_refresh_time), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).battle_fail_count) != default(int))) {
                ProtoWriter.WriteFieldHeader(84, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).battle_fail_count), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).last_command_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(85, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).last_command_time), b);
            }
            // heaven_hp and heaven_hp_time, fields 86 and 87, are both signed ints with zigzag
            // encoding.
            if ((((int)((game.net.data.StoC.db_character)a).heaven_hp) != default(int))) {
                ProtoWriter.WriteFieldHeader(86, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).heaven_hp), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).heaven_hp_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(87, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).heaven_hp_time), b);
            }
            // campaign_version is one of several _version members, all unsigned varints: this one
            // at 88, quest_version at 108, activity_version at 109, building_quest_version at 115,
            // client_version at 133, genquest_version at 160, hardcode_version at 161 and
            // sdcampaign_version at 174.
            if ((((uint)((game.net.data.StoC.db_character)a).campaign_version) != default(uint))) {
                ProtoWriter.WriteFieldHeader(88, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).campaign_version), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).resource_take_count) != default(int))) {
                ProtoWriter.WriteFieldHeader(89, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).resource_take_count), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).resource_rob_count) != default(int))) {
                ProtoWriter.WriteFieldHeader(90, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).resource_rob_count), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).last_faction_level) != default(uint))) {
                ProtoWriter.WriteFieldHeader(91, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).last_faction_level), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).next_resource_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(92, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).next_resource_time), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).resource_rob_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(93, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).resource_rob_time), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).max_level) != default(int))) {
                ProtoWriter.WriteFieldHeader(94, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).max_level), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).stamina_buy_count) != default(int))) {
                ProtoWriter.WriteFieldHeader(95, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).stamina_buy_count), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).energy_buy_count) != default(int))) {
                ProtoWriter.WriteFieldHeader(96, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).energy_buy_count), b);
            }
            // The seven rank_list_ members, fields 97 to 103, are all signed ints.
            if ((((int)((game.net.data.StoC.db_character)a).rank_list_level) != default(int))) {
                ProtoWriter.WriteFieldHeader(97, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).rank_list_level), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).rank_list_campaign) != default(int))) {
                ProtoWriter.WriteFieldHeader(98, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).rank_list_campaign), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).rank_list_instance) != default(int))) {
                ProtoWriter.WriteFieldHeader(99, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).rank_list_instance), b);
            }
            // The header for field 100 is 800, written 0xA0 0x06.
            if ((((int)((game.net.data.StoC.db_character)a).rank_list_total_gen_level) != default(int))) {
                ProtoWriter.WriteFieldHeader(100, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).rank_list_total_gen_level), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).rank_list_pvp_point) != default(int))) {
                ProtoWriter.WriteFieldHeader(101, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).rank_list_pvp_point), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).rank_list_guild_level) != default(int))) {
                ProtoWriter.WriteFieldHeader(102, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).rank_list_guild_level), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).rank_list_guild_rep) != default(int))) {
                ProtoWriter.WriteFieldHeader(103, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).rank_list_guild_rep), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).gold_training_today) != default(int))) {
                ProtoWriter.WriteFieldHeader(104, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).gold_training_today), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).dongtian_speedup_today) != default(int))) {
                ProtoWriter.WriteFieldHeader(105, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).dongtian_speedup_today), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).general_carry_slot_bought) != default(int))) {
                ProtoWriter.WriteFieldHeader(106, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).general_carry_slot_bought), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).last_levelup_time) != default(int))) {
                ProtoWriter.WriteFieldHeader(107, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).last_levelup_time), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).quest_version) != default(uint))) {
                ProtoWriter.WriteFieldHeader(108, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).quest_version), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).activity_version) != default(uint))) {
                ProtoWriter.WriteFieldHeader(109, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).activity_version), b);
            }
            // generalsoul_blue, generalsoul_purple, generalsoul_orange and generalsoul_red at
            // fields 110 to 113 are signed. The _times members for blue, purple and orange at
            // fields 121 to 123 are unsigned.
            if ((((int)((game.net.data.StoC.db_character)a).generalsoul_blue) != default(int))) {
                ProtoWriter.WriteFieldHeader(110, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).generalsoul_blue), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).generalsoul_purple) != default(int))) {
                ProtoWriter.WriteFieldHeader(111, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).generalsoul_purple), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).generalsoul_orange) != default(int))) {
                ProtoWriter.WriteFieldHeader(112, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).generalsoul_orange), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).generalsoul_red) != default(int))) {
                ProtoWriter.WriteFieldHeader(113, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).generalsoul_red), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).star_tech) != default(uint))) {
                ProtoWriter.WriteFieldHeader(114, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).star_tech), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).building_quest_version) != default(uint))) {
                ProtoWriter.WriteFieldHeader(115, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).building_quest_version), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).next_monster_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(116, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).next_monster_time), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).online_accumulated_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(117, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).online_accumulated_time), b);
            }
            // anti_addicted_on is a bool at field 118, with header 944 written 0xB0 0x07. With its
            // value byte the entry is three bytes when true, and absent when false.
            if ((((bool)((game.net.data.StoC.db_character)a).anti_addicted_on) != default(bool))) {
                ProtoWriter.WriteFieldHeader(118, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).anti_addicted_on), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).god_challenge_level) != default(uint))) {
                ProtoWriter.WriteFieldHeader(119, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).god_challenge_level), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).god_bonus_today) != default(uint))) {
                ProtoWriter.WriteFieldHeader(120, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).god_bonus_today), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).generalsoul_blue_times) != default(uint))) {
                ProtoWriter.WriteFieldHeader(121, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).generalsoul_blue_times), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).generalsoul_purple_times) != default(uint))) {
                ProtoWriter.WriteFieldHeader(122, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).generalsoul_purple_times), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).generalsoul_orange_times) != default(uint))) {
                ProtoWriter.WriteFieldHeader(123, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).generalsoul_orange_times), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).artifact_remind) != default(uint))) {
                ProtoWriter.WriteFieldHeader(124, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).artifact_remind), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).monster_assist_count) != default(uint))) {
                ProtoWriter.WriteFieldHeader(125, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).monster_assist_count), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).last_battle_score) != default(uint))) {
                ProtoWriter.WriteFieldHeader(126, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).last_battle_score), b);
            }
            // The headers for fields 127 and 128 are 1016, written 0xF8 0x07, and 1024, written
            // 0x80 0x08. Both still fit in two bytes, since a header only needs three bytes from
            // field 2048 upward.
            if ((((uint)((game.net.data.StoC.db_character)a).pay) != default(uint))) {
                ProtoWriter.WriteFieldHeader(127, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).pay), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).money_consume) != default(uint))) {
                ProtoWriter.WriteFieldHeader(128, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).money_consume), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).gold_consume) != default(uint))) {
                ProtoWriter.WriteFieldHeader(129, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).gold_consume), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).online_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(130, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).online_time), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).noreg_end_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(131, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).noreg_end_time), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).notalk_end_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(132, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).notalk_end_time), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).client_version) != default(uint))) {
                ProtoWriter.WriteFieldHeader(133, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).client_version), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).campaign_progress) != default(uint))) {
                ProtoWriter.WriteFieldHeader(134, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).campaign_progress), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).anecdote_elite_progress) != default(uint))) {
                ProtoWriter.WriteFieldHeader(135, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).anecdote_elite_progress), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).troop_try_count) != default(uint))) {
                ProtoWriter.WriteFieldHeader(136, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).troop_try_count), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).troop_elite_try_count) != default(uint))) {
                ProtoWriter.WriteFieldHeader(137, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).troop_elite_try_count), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).abnormal_monster_ratio) != default(uint))) {
                ProtoWriter.WriteFieldHeader(138, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).abnormal_monster_ratio), b);
            }
            // quiz_assist at field 139 follows the bool rule: when present, its value byte is
            // always 0x01.
            if ((((bool)((game.net.data.StoC.db_character)a).quiz_assist) != default(bool))) {
                ProtoWriter.WriteFieldHeader(139, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).quiz_assist), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).meditation_start) != default(uint))) {
                ProtoWriter.WriteFieldHeader(140, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).meditation_start), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).meditation_exp) != default(uint))) {
                ProtoWriter.WriteFieldHeader(141, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).meditation_exp), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).next_demon_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(142, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).next_demon_time), b);
            }
            // Like the other bools, newbie_gift adds bytes only when true. Switching it from true
            // to false removes three bytes from the message.
            if ((((bool)((game.net.data.StoC.db_character)a).newbie_gift) != default(bool))) {
                ProtoWriter.WriteFieldHeader(143, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).newbie_gift), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).purple_gen_award) != default(uint))) {
                ProtoWriter.WriteFieldHeader(144, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).purple_gen_award), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).reputation_level) != default(uint))) {
                ProtoWriter.WriteFieldHeader(145, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).reputation_level), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).next_stamina_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(146, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).next_stamina_time), b);
            }
            // Fields 147 to 150 are signed ints with zigzag encoding. Each has its own number,
            // regardless of any similarity between the member names.
            if ((((int)((game.net.data.StoC.db_character)a).sliver_pick) != default(int))) {
                ProtoWriter.WriteFieldHeader(147, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).sliver_pick), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).gold_pick_times) != default(int))) {
                ProtoWriter.WriteFieldHeader(148, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).gold_pick_times), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).enchant_double) != default(int))) {
                ProtoWriter.WriteFieldHeader(149, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).enchant_double), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).buy_silverpick) != default(int))) {
                ProtoWriter.WriteFieldHeader(150, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).buy_silverpick), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).battle_score) != default(uint))) {
                ProtoWriter.WriteFieldHeader(151, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).battle_score), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).battle_initiative) != default(uint))) {
                ProtoWriter.WriteFieldHeader(152, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).battle_initiative), b);
            }
            // gem_shard is an int but is written with plain WireType.Variant, not SignedVariant,
            // so WriteInt32 skips zigzag. Non-negative values are plain varints (64 becomes the
            // single byte 0x40). A negative value is sign-extended to 64 bits and takes ten bytes:
            // -1 becomes 0xFF repeated nine times followed by 0x01. The header for field 153 is
            // 1224, written 0xC8 0x09.
            if ((((int)((game.net.data.StoC.db_character)a).gem_shard) != default(int))) {
                ProtoWriter.WriteFieldHeader(153, WireType.Variant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).gem_shard), b);
            }
            // gem_essence uses the same plain Variant encoding as gem_shard, at field 154, with
            // header 1232 written 0xD0 0x09. A reader must treat fields 153 and 154 as int32, not
            // sint32, or a value of 3 would come back as -2.
            if ((((int)((game.net.data.StoC.db_character)a).gem_essence) != default(int))) {
                ProtoWriter.WriteFieldHeader(154, WireType.Variant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).gem_essence), b);
            }
            // shop_open at field 155 returns to unsigned encoding.
            if ((((uint)((game.net.data.StoC.db_character)a).shop_open) != default(uint))) {
                ProtoWriter.WriteFieldHeader(155, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).shop_open), b);
            }
            // anecdote_new, amulet_new and building_immediate, at fields 156, 157 and 159, are
            // bools that are written only when true.
            if ((((bool)((game.net.data.StoC.db_character)a).anecdote_new) != default(bool))) {
                ProtoWriter.WriteFieldHeader(156, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).anecdote_new), b);
            }
            if ((((bool)((game.net.data.StoC.db_character)a).amulet_new) != default(bool))) {
                ProtoWriter.WriteFieldHeader(157, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).amulet_new), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).last_mystery_shop_refresh) != default(uint))) {
                ProtoWriter.WriteFieldHeader(158, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).last_mystery_shop_refresh), b);
            }
            if ((((bool)((game.net.data.StoC.db_character)a).building_immediate) != default(bool))) {
                ProtoWriter.WriteFieldHeader(159, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).building_immediate), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).genquest_version) != default(uint))) {
                ProtoWriter.WriteFieldHeader(160, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).genquest_version), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).hardcode_version) != default(uint))) {
                ProtoWriter.WriteFieldHeader(161, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).hardcode_version), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).next_dummy_challenge_level) != default(uint))) {
                ProtoWriter.WriteFieldHeader(162, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).next_dummy_challenge_level), b);
            }
            // After the two plain-Variant ints, signed members return to SignedVariant, starting
            // with practice_exchange at field 163.
            if ((((int)((game.net.data.StoC.db_character)a).practice_exchange) != default(int))) {
                ProtoWriter.WriteFieldHeader(163, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).practice_exchange), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).practice_exchange_gold) != default(int))) {
                ProtoWriter.WriteFieldHeader(164, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).practice_exchange_gold), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).skill_point) != default(int))) {
                ProtoWriter.WriteFieldHeader(165, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).skill_point), b);
            }
            // quest22 at field 166 and quest69 at field 175 are unsigned varints. The digits in
            // their names have no link to their field numbers.
            if ((((uint)((game.net.data.StoC.db_character)a).quest22) != default(uint))) {
                ProtoWriter.WriteFieldHeader(166, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).quest22), b);
            }
            if ((((bool)((game.net.data.StoC.db_character)a).add_favorite) != default(bool))) {
                ProtoWriter.WriteFieldHeader(167, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).add_favorite), b);
            }
            // fruit1 to fruit5 take fields 168 to 172, and gold_fruit takes 173. All six are
            // signed ints with zigzag encoding.
            if ((((int)((game.net.data.StoC.db_character)a).fruit1) != default(int))) {
                ProtoWriter.WriteFieldHeader(168, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).fruit1), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).fruit2) != default(int))) {
                ProtoWriter.WriteFieldHeader(169, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).fruit2), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).fruit3) != default(int))) {
                ProtoWriter.WriteFieldHeader(170, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).fruit3), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).fruit4) != default(int))) {
                ProtoWriter.WriteFieldHeader(171, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).fruit4), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).fruit5) != default(int))) {
                ProtoWriter.WriteFieldHeader(172, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).fruit5), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).gold_fruit) != default(int))) {
                ProtoWriter.WriteFieldHeader(173, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).gold_fruit), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).sdcampaign_version) != default(uint))) {
                ProtoWriter.WriteFieldHeader(174, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).sdcampaign_version), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).quest69) != default(uint))) {
                ProtoWriter.WriteFieldHeader(175, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).quest69), b);
            }
            // enchant_dragon_protect at field 176 is a bool, while enchant_no_dragon and
            // enchant_no_dragon_silver at fields 177 and 178 are unsigned ints.
            if ((((bool)((game.net.data.StoC.db_character)a).enchant_dragon_protect) != default(bool))) {
                ProtoWriter.WriteFieldHeader(176, WireType.Variant, b);
                ProtoWriter.WriteBoolean(((bool)((game.net.data.StoC.db_character)a).enchant_dragon_protect), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).enchant_no_dragon) != default(uint))) {
                ProtoWriter.WriteFieldHeader(177, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).enchant_no_dragon), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).enchant_no_dragon_silver) != default(uint))) {
                ProtoWriter.WriteFieldHeader(178, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).enchant_no_dragon_silver), b);
            }
            // hero_token and hero_token_time, fields 179 and 180, are both unsigned varints and
            // are tested separately.
            if ((((uint)((game.net.data.StoC.db_character)a).hero_token) != default(uint))) {
                ProtoWriter.WriteFieldHeader(179, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).hero_token), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).hero_token_time) != default(uint))) {
                ProtoWriter.WriteFieldHeader(180, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).hero_token_time), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).dark_iron) != default(int))) {
                ProtoWriter.WriteFieldHeader(181, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).dark_iron), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).equipment_forge) != default(uint))) {
                ProtoWriter.WriteFieldHeader(182, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).equipment_forge), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).hequ_online_gift) != default(int))) {
                ProtoWriter.WriteFieldHeader(183, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).hequ_online_gift), b);
            }
            // diamond at field 184 is signed, as are talent_times and talent_buy_times after it.
            // talent_battling at field 187 is unsigned.
            if ((((int)((game.net.data.StoC.db_character)a).diamond) != default(int))) {
                ProtoWriter.WriteFieldHeader(184, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).diamond), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).talent_times) != default(int))) {
                ProtoWriter.WriteFieldHeader(185, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).talent_times), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).talent_buy_times) != default(int))) {
                ProtoWriter.WriteFieldHeader(186, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).talent_buy_times), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).talent_battling) != default(uint))) {
                ProtoWriter.WriteFieldHeader(187, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).talent_battling), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).purple_gen_free) != default(uint))) {
                ProtoWriter.WriteFieldHeader(188, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).purple_gen_free), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).login_days) != default(uint))) {
                ProtoWriter.WriteFieldHeader(189, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).login_days), b);
            }
            // The four daily_ranking_ members at fields 190 to 193 are unsigned varints.
            if ((((uint)((game.net.data.StoC.db_character)a).daily_ranking_param1) != default(uint))) {
                ProtoWriter.WriteFieldHeader(190, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).daily_ranking_param1), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).daily_ranking_param2) != default(uint))) {
                ProtoWriter.WriteFieldHeader(191, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).daily_ranking_param2), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).daily_ranking_rank1) != default(uint))) {
                ProtoWriter.WriteFieldHeader(192, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).daily_ranking_rank1), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).daily_ranking_rank2) != default(uint))) {
                ProtoWriter.WriteFieldHeader(193, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).daily_ranking_rank2), b);
            }
            // gold_ios and gold_android, fields 194 and 195, are signed ints, each with its own
            // skip test.
            if ((((int)((game.net.data.StoC.db_character)a).gold_ios) != default(int))) {
                ProtoWriter.WriteFieldHeader(194, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).gold_ios), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).gold_android) != default(int))) {
                ProtoWriter.WriteFieldHeader(195, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).gold_android), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).anecdote_hero_try) != default(int))) {
                ProtoWriter.WriteFieldHeader(196, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).anecdote_hero_try), b);
            }
            if ((((int)((game.net.data.StoC.db_character)a).anecdote_hero_buy) != default(int))) {
                ProtoWriter.WriteFieldHeader(197, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).anecdote_hero_buy), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).online_seconds) != default(uint))) {
                ProtoWriter.WriteFieldHeader(198, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).online_seconds), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).firstday_exp) != default(uint))) {
                ProtoWriter.WriteFieldHeader(199, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).firstday_exp), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).firstcharge_bonus) != default(uint))) {
                ProtoWriter.WriteFieldHeader(200, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).firstcharge_bonus), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).pc_online_seconds) != default(uint))) {
                ProtoWriter.WriteFieldHeader(201, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).pc_online_seconds), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).pc_awards_got) != default(uint))) {
                ProtoWriter.WriteFieldHeader(202, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).pc_awards_got), b);
            }
            // online_times_got at field 203 is signed, while its neighbours on both sides are
            // unsigned.
            if ((((int)((game.net.data.StoC.db_character)a).online_times_got) != default(int))) {
                ProtoWriter.WriteFieldHeader(203, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).online_times_got), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).first_order_bonus) != default(uint))) {
                ProtoWriter.WriteFieldHeader(204, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).first_order_bonus), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).checkin_times) != default(uint))) {
                ProtoWriter.WriteFieldHeader(205, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).checkin_times), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).checkin_today) != default(uint))) {
                ProtoWriter.WriteFieldHeader(206, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).checkin_today), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).sp_general_event_type) != default(uint))) {
                ProtoWriter.WriteFieldHeader(207, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).sp_general_event_type), b);
            }
            // high_stone at field 208 is signed, while high_stone_buy_times at field 210 is
            // unsigned.
            if ((((int)((game.net.data.StoC.db_character)a).high_stone) != default(int))) {
                ProtoWriter.WriteFieldHeader(208, WireType.SignedVariant, b);
                ProtoWriter.WriteInt32(((int)((game.net.data.StoC.db_character)a).high_stone), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).artifact_luck) != default(uint))) {
                ProtoWriter.WriteFieldHeader(209, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).artifact_luck), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).high_stone_buy_times) != default(uint))) {
                ProtoWriter.WriteFieldHeader(210, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).high_stone_buy_times), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).general_public_exp) != default(uint))) {
                ProtoWriter.WriteFieldHeader(211, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).general_public_exp), b);
            }
            if ((((uint)((game.net.data.StoC.db_character)a).general_star_challenge_free_times) != default(uint))) {
                ProtoWriter.WriteFieldHeader(212, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).general_star_challenge_free_times), b);
            }
            // general_star_challenge_times at field 213 is the highest number written. The numbers
            // here rise one by one from 1 with none skipped or repeated, so a new member needs a
            // number not used above, or it would be decoded as one of these.
            if ((((uint)((game.net.data.StoC.db_character)a).general_star_challenge_times) != default(uint))) {
                ProtoWriter.WriteFieldHeader(213, WireType.Variant, b);
                ProtoWriter.WriteUInt32(((uint)((game.net.data.StoC.db_character)a).general_star_challenge_times), b);
            }
            // Runs after every numbered field, so any extension bytes follow field 213 in the
            // output. The cast requires db_character to implement IExtensible. Unknown fields kept
            // by the object, for instance from reading a message that contains numbers this writer
            // does not handle, are copied out as stored, and an object with none adds nothing.
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }
    }
