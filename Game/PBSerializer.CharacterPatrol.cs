public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one db_character_patrol to dest as protobuf fields 1 to 42 in ascending order,
    /// then appends any extension data. The exact-type check throws through ThrowUnexpectedSubtype
    /// for any subclass, because only this type's own fields are written here. A null obj fails at
    /// GetType before any bytes are written. Every field that equals zero is skipped, so an
    /// all-zero object produces only its extension data, and a reader sees the skipped fields as
    /// absent.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_patrol obj, global::ProtoBuf.ProtoWriter dest) { if(obj.GetType() != typeof(game.net.data.StoC.db_character_patrol)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_patrol), obj.GetType());
    // num holds each int property once, so the property is read a single time for both the zero
    // test and the write.
    int num;
    // Fields 1 and 2 are signed, so they are tagged SignedVariant, which zigzag-encodes the value.
    // For example, -3 becomes 5 and 3 becomes 6, so small negatives stay one byte instead of the
    // ten bytes a plain varint needs for a negative Int32. Read must pass the matching hint, or
    // the value decodes wrongly.
    if((num = obj.refresh_time) != 0)
{
// WriteFieldHeader must come before each value write, because WriteInt32 encodes according to the
// wire type given in this header.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
}
    // slot_bought follows the same zigzag path as field 2. For example, a value of 1 is written as
    // tag byte 0x10 ((2 << 3) | 0) followed by zigzag 2, two bytes in total.
    if((num = obj.slot_bought) != 0)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
}
    // The remaining forty fields are unsigned and use plain Variant. They form eight groups of
    // five, one per slot, in the order level, CD, gen, reftimes, cdtimes, oldlevel, oldmode,
    // lastgot. The field number is 3 + 5 × group + (slot − 1). For example, slot4_reftimes is in
    // group 3, slot 4, so its number is 3 + 15 + 3 = 21.
    uint num3;
    // A plain varint carries seven bits per byte, so a level under 128 takes one byte and 300
    // takes two.
    if((num3 = obj.slot1_level) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot2_level) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot3_level) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot4_level) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot5_level) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    // These field numbers must match the case labels in Read; for example, slot1_CD is 8 in both
    // places. Changing one side alone sends the value into a different property or into extension
    // data.
    if((num3 = obj.slot1_CD) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot2_CD) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot3_CD) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot4_CD) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot5_CD) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot1_gen) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot2_gen) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot3_gen) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    // From field 16 on, the tag value (16 << 3) = 128 no longer fits in seven bits, so this header
    // and every later one take two bytes instead of one.
    if((num3 = obj.slot4_gen) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot5_gen) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot1_reftimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot2_reftimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot3_reftimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot4_reftimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot5_reftimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot1_cdtimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot2_cdtimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot3_cdtimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot4_cdtimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot5_cdtimes) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    // The oldlevel, oldmode and lastgot groups continue the same numbering up to 42. A zero here
    // is indistinguishable on the wire from a field that was never set.
    if((num3 = obj.slot1_oldlevel) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot2_oldlevel) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot3_oldlevel) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot4_oldlevel) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot5_oldlevel) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot1_oldmode) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot2_oldmode) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot3_oldmode) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot4_oldmode) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot5_oldmode) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot1_lastgot) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot2_lastgot) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot3_lastgot) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot4_lastgot) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
    if((num3 = obj.slot5_lastgot) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
}
// Unknown fields captured by Read's default case are written back here, after the known fields. A
// message passed through Read and then Write therefore keeps fields that this class does not
// define.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest); }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero at the end of the message. obj may be null,
    /// in which case an instance is created on first use. If obj is non-null, fields present in the
    /// input overwrite its properties and absent ones keep their current values, which matters
    /// because Write omits zeros. A repeated field number keeps its last value, because each case
    /// simply assigns.
    /// </summary>
    private static global::game.net.data.StoC.db_character_patrol Read(global::game.net.data.StoC.db_character_patrol obj, global::ProtoBuf.ProtoReader source) { int fieldNumber; while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
    case 1: {
// The lazy creation sits inside every case, so the instance exists before any assignment whichever
// field arrives first. NoteObject registers the new instance with the reader before its fields are
// filled.
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 // Hint tells the reader that the varint is zigzag-encoded, matching the SignedVariant header that
 // Write emits for field 1. Without it, a wire value of 5 would read back as 5 instead of -3.
 source.Hint(ProtoBuf.WireType.SignedVariant); obj.refresh_time = source.ReadInt32(); break; }
    case 2: {
// Field 2 needs the same hint as field 1, because Write also tags slot_bought as SignedVariant.
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 source.Hint(ProtoBuf.WireType.SignedVariant); obj.slot_bought = source.ReadInt32(); break; }
    case 3: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 // Unsigned fields need no hint: ReadUInt32 decodes the plain varint that Write emits with
 // WireType.Variant.
 obj.slot1_level = source.ReadUInt32(); break; }
    case 4: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot2_level = source.ReadUInt32(); break; }
    case 5: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot3_level = source.ReadUInt32(); break; }
    case 6: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot4_level = source.ReadUInt32(); break; }
    case 7: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot5_level = source.ReadUInt32(); break; }
    case 8: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot1_CD = source.ReadUInt32(); break; }
    case 9: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot2_CD = source.ReadUInt32(); break; }
    case 10: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot3_CD = source.ReadUInt32(); break; }
    case 11: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot4_CD = source.ReadUInt32(); break; }
    case 12: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot5_CD = source.ReadUInt32(); break; }
    case 13: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot1_gen = source.ReadUInt32(); break; }
    case 14: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot2_gen = source.ReadUInt32(); break; }
    case 15: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot3_gen = source.ReadUInt32(); break; }
    case 16: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot4_gen = source.ReadUInt32(); break; }
    case 17: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot5_gen = source.ReadUInt32(); break; }
    case 18: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot1_reftimes = source.ReadUInt32(); break; }
    case 19: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot2_reftimes = source.ReadUInt32(); break; }
    case 20: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot3_reftimes = source.ReadUInt32(); break; }
    case 21: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot4_reftimes = source.ReadUInt32(); break; }
    case 22: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot5_reftimes = source.ReadUInt32(); break; }
    case 23: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot1_cdtimes = source.ReadUInt32(); break; }
    case 24: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot2_cdtimes = source.ReadUInt32(); break; }
    case 25: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot3_cdtimes = source.ReadUInt32(); break; }
    case 26: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot4_cdtimes = source.ReadUInt32(); break; }
    case 27: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot5_cdtimes = source.ReadUInt32(); break; }
    case 28: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot1_oldlevel = source.ReadUInt32(); break; }
    case 29: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot2_oldlevel = source.ReadUInt32(); break; }
    case 30: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot3_oldlevel = source.ReadUInt32(); break; }
    case 31: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot4_oldlevel = source.ReadUInt32(); break; }
    case 32: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot5_oldlevel = source.ReadUInt32(); break; }
    case 33: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot1_oldmode = source.ReadUInt32(); break; }
    case 34: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot2_oldmode = source.ReadUInt32(); break; }
    case 35: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot3_oldmode = source.ReadUInt32(); break; }
    case 36: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot4_oldmode = source.ReadUInt32(); break; }
    case 37: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot5_oldmode = source.ReadUInt32(); break; }
    case 38: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot1_lastgot = source.ReadUInt32(); break; }
    case 39: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot2_lastgot = source.ReadUInt32(); break; }
    case 40: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot3_lastgot = source.ReadUInt32(); break; }
    case 41: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot4_lastgot = source.ReadUInt32(); break; }
    case 42: {
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 obj.slot5_lastgot = source.ReadUInt32(); break; }
    // Field numbers outside 1 to 42 are not discarded. AppendExtensionData stores their bytes on
    // obj so that Write can append them again.
    default: { if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 source.AppendExtensionData(obj); break; }
} if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.StoC.db_character_patrol(), source);
 return obj; }
    /// <summary>
    /// Serializes db_character_pointrace with the same scheme: an exact-type check, fields 1 to 8
    /// in order, zero or false values skipped, and extension data last. All seven numeric fields
    /// are unsigned and use plain Variant, so no zigzag encoding is involved.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_pointrace obj, global::ProtoBuf.ProtoWriter dest) { if(obj.GetType() != typeof(game.net.data.StoC.db_character_pointrace)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_pointrace), obj.GetType());
    uint num;
    // num is reused for fields 1 to 7. For example, point = 0 emits nothing, while point = 1 emits
    // the two bytes 0x28 0x01, where the tag is (5 << 3) | 0.
    if((num = obj.group_id) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
}
    if((num = obj.challenge_count) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
}
    if((num = obj.challenge_buy) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
}
    if((num = obj.rank) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
}
    if((num = obj.point) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
}
    if((num = obj.time) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
}
    if((num = obj.refresh_count) != 0U)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
}
    bool b;
    // isgot is written only when true, as field 8 followed by a single varint byte of 1. A false
    // value leaves the field absent, and a freshly created object reads that as false.
    if((b = obj.isgot) != false)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteBoolean(b, dest);
}
// As in the patrol Write, unknown fields stored on obj are appended after field 8, so they survive
// a read-then-write pass.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest); }
  }
