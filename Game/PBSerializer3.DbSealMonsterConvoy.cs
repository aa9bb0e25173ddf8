/*
 * Converts three record types to and from the protobuf binary format, working directly against
 * protobuf-net's ProtoWriter and ProtoReader. Each Write method checks that the object is exactly
 * the expected class. It then emits every non-default member as a field header followed by its
 * value, and finally appends any unknown fields that were kept from an earlier read. Each Read
 * method loops over incoming field headers, creates the target object the first time it is needed,
 * stores each recognised field, and stashes unrecognised ones as extension data. A Write and its
 * matching Read must agree on field numbers, wire types and signedness, or round-tripped data
 * changes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Serialises the sealmonster info record as 26 fields: two signed ints (1–2), six troop values
  /// (3–8), six finish flags (9–14), six cd values (15–20) and six times values (21–26).
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_sealmonster_info obj, ProtoBuf.ProtoWriter dest) {
    // Only the exact class is accepted. A derived instance throws here instead of being written
    // with just the base members, because this method knows nothing about subtype fields.
    if(obj.GetType() != typeof(game.net.data.StoC.db_character_sealmonster_info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_sealmonster_info), obj.GetType());
    int val0 = default(int);
    val0 = obj.times;
    // Zero is not written at all, which keeps the message short. On read, a missing field leaves
    // the member at whatever the object already holds.
    if(val0 != 0) {
      // SignedVariant zigzag-encodes the int so small negative numbers stay short. For example, -3
      // becomes 5 and 2 becomes 4, each a single byte. The Read side must hint the same wire type
      // to undo this.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
    }
    int val1 = default(int);
    val1 = obj.buff;
    if(val1 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
    }
    uint val2 = default(uint);
    val2 = obj.troop1;
    // Unsigned members use a plain varint with no zigzag step. For example, 300 is written as two
    // bytes, and the value 0 is skipped.
    if(val2 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
    }
    uint val3 = default(uint);
    val3 = obj.troop2;
    if(val3 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
    }
    uint val4 = default(uint);
    val4 = obj.troop3;
    if(val4 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
    }
    uint val5 = default(uint);
    val5 = obj.troop4;
    if(val5 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
    }
    uint val6 = default(uint);
    val6 = obj.troop5;
    if(val6 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
    }
    uint val7 = default(uint);
    val7 = obj.troop6;
    if(val7 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
    }
    bool val8 = default(bool);
    val8 = obj.finish1;
    // Booleans travel as a varint 1 and are written only when true. A false value is simply absent
    // from the output.
    if(val8 != default(bool)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(val8, dest);
    }
    bool val9 = default(bool);
    val9 = obj.finish2;
    if(val9 != default(bool)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(val9, dest);
    }
    bool val10 = default(bool);
    val10 = obj.finish3;
    if(val10 != default(bool)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(val10, dest);
    }
    bool val11 = default(bool);
    val11 = obj.finish4;
    if(val11 != default(bool)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(val11, dest);
    }
    bool val12 = default(bool);
    val12 = obj.finish5;
    if(val12 != default(bool)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(val12, dest);
    }
    bool val13 = default(bool);
    val13 = obj.finish6;
    if(val13 != default(bool)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(val13, dest);
    }
    uint val14 = default(uint);
    val14 = obj.cd1;
    if(val14 != default(uint)) {
      // The header is (field << 3) | wire bits. For field 15 that is 120, which still fits in one
      // byte.
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val14, dest);
    }
    uint val15 = default(uint);
    val15 = obj.cd2;
    if(val15 != default(uint)) {
      // From field 16 upward the header itself needs two varint bytes, since 16 << 3 = 128. Each
      // of these members costs at least three bytes when non-zero.
      ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val15, dest);
    }
    uint val16 = default(uint);
    val16 = obj.cd3;
    if(val16 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val16, dest);
    }
    uint val17 = default(uint);
    val17 = obj.cd4;
    if(val17 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val17, dest);
    }
    uint val18 = default(uint);
    val18 = obj.cd5;
    if(val18 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val18, dest);
    }
    uint val19 = default(uint);
    val19 = obj.cd6;
    if(val19 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val19, dest);
    }
    uint val20 = default(uint);
    // times1–times6 are unsigned fields 21–26. They are separate from the signed times member in
    // field 1, and the two must not be confused when renumbering.
    val20 = obj.times1;
    if(val20 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val20, dest);
    }
    uint val21 = default(uint);
    val21 = obj.times2;
    if(val21 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val21, dest);
    }
    uint val22 = default(uint);
    val22 = obj.times3;
    if(val22 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val22, dest);
    }
    uint val23 = default(uint);
    val23 = obj.times4;
    if(val23 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val23, dest);
    }
    uint val24 = default(uint);
    val24 = obj.times5;
    if(val24 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val24, dest);
    }
    uint val25 = default(uint);
    val25 = obj.times6;
    if(val25 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val25, dest);
    }
    // Writes back any unrecognised fields that Read stored on this object. A message carrying
    // unknown fields therefore keeps them when it is re-serialised.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads fields until ReadFieldHeader returns zero or less, which marks the end of the current
  /// message. Each value is stored on obj, which is created on demand if the caller passed null. If
  /// a field number appears twice, the later value overwrites the earlier one.
  /// </summary>
  private static game.net.data.StoC.db_character_sealmonster_info Read(game.net.data.StoC.db_character_sealmonster_info obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          // The object is built only once a field actually arrives. NoteObject registers it with
          // the reader so reference tracking sees the new instance.
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          int tmp0 = default(int);
          // The temporary is just an alias of obj. Assigning through it has the same effect as
          // assigning obj.times directly.
          game.net.data.StoC.db_character_sealmonster_info tmp1 = default(game.net.data.StoC.db_character_sealmonster_info);
          tmp1 = obj;
          // Hint tells the reader that this field is zigzag-encoded. Without it, ReadInt32 would
          // return the raw varint, so a sent -1 (encoded as 1) would come back as 1.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          tmp0 = source.ReadInt32();
          tmp1.times = tmp0;
          continue;
        }
        case 2: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          int tmp2 = default(int);
          game.net.data.StoC.db_character_sealmonster_info tmp3 = default(game.net.data.StoC.db_character_sealmonster_info);
          tmp3 = obj;
          source.Hint(ProtoBuf.WireType.SignedVariant);
          tmp2 = source.ReadInt32();
          tmp3.buff = tmp2;
          continue;
        }
        case 3: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          // Unsigned fields need no hint because their encoding matches the plain varint reading.
          obj.troop1 = source.ReadUInt32();
          continue;
        }
        case 4: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.troop2 = source.ReadUInt32();
          continue;
        }
        case 5: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.troop3 = source.ReadUInt32();
          continue;
        }
        case 6: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.troop4 = source.ReadUInt32();
          continue;
        }
        case 7: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.troop5 = source.ReadUInt32();
          continue;
        }
        case 8: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.troop6 = source.ReadUInt32();
          continue;
        }
        case 9: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          // Any non-zero varint reads as true, and a field that never appears leaves the flag
          // unchanged.
          obj.finish1 = source.ReadBoolean();
          continue;
        }
        case 10: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.finish2 = source.ReadBoolean();
          continue;
        }
        case 11: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.finish3 = source.ReadBoolean();
          continue;
        }
        case 12: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.finish4 = source.ReadBoolean();
          continue;
        }
        case 13: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.finish5 = source.ReadBoolean();
          continue;
        }
        case 14: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.finish6 = source.ReadBoolean();
          continue;
        }
        case 15: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.cd1 = source.ReadUInt32();
          continue;
        }
        case 16: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.cd2 = source.ReadUInt32();
          continue;
        }
        case 17: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.cd3 = source.ReadUInt32();
          continue;
        }
        case 18: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.cd4 = source.ReadUInt32();
          continue;
        }
        case 19: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.cd5 = source.ReadUInt32();
          continue;
        }
        case 20: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          // cd6 is field 20, whose two-byte header was produced by the matching Write. The number
          // in the case label must stay identical to the one used there.
          obj.cd6 = source.ReadUInt32();
          continue;
        }
        case 21: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.times1 = source.ReadUInt32();
          continue;
        }
        case 22: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.times2 = source.ReadUInt32();
          continue;
        }
        case 23: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.times3 = source.ReadUInt32();
          continue;
        }
        case 24: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.times4 = source.ReadUInt32();
          continue;
        }
        case 25: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.times5 = source.ReadUInt32();
          continue;
        }
        case 26: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          obj.times6 = source.ReadUInt32();
          continue;
        }
        // Unrecognised field numbers are not discarded. AppendExtensionData stores their raw bytes
        // on obj, so the matching Write can later emit them again.
        default: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
          source.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // An empty message, or one that ends before any field, still yields a fresh default object
    // rather than null.
    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_info(), source);
    return obj;
  }
  /// <summary>
  /// Serialises the army record in seven fields. These are four unsigned ids and values, a captain
  /// flag, a signed soldier count and the army name string.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_sealmonster_army obj, ProtoBuf.ProtoWriter dest) {
    // As with the info record, subclasses are rejected so that no members are silently dropped.
    if(obj.GetType() != typeof(game.net.data.StoC.db_character_sealmonster_army)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_sealmonster_army), obj.GetType());
    uint val0 = default(uint);
    val0 = obj.idtroop;
    if(val0 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
    }
    uint val1 = default(uint);
    val1 = obj.location;
    if(val1 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
    }
    bool val2 = default(bool);
    val2 = obj.captain;
    if(val2 != default(bool)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
    }
    uint val3 = default(uint);
    val3 = obj.idarmy;
    if(val3 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
    }
    uint val4 = default(uint);
    // idarmy_name is an unsigned number in field 5, distinct from the army_name string in field 7.
    // Both can be present in one message.
    val4 = obj.idarmy_name;
    if(val4 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
    }
    int val5 = default(int);
    val5 = obj.soldier;
    // soldier is signed, so it goes through zigzag encoding. Negative counts round-trip only
    // because Read hints SignedVariant for field 6.
    if(val5 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
    }
    string val6 = default(string);
    val6 = obj.army_name;
    // Both null and the empty string are treated as "no value" and omitted. A reader therefore
    // cannot tell an empty name apart from a missing one.
    if(val6 != null && val6 != "") {
      // The String wire type writes a length prefix followed by the UTF-8 bytes of the name.
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(val6, dest);
    }
    // Unknown fields preserved from an earlier Read of this army are written last.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Mirrors the army Write field for field. Reading proceeds until the end-of-message header, and
  /// the object is created lazily on the first field.
  /// </summary>
  private static game.net.data.StoC.db_character_sealmonster_army Read(game.net.data.StoC.db_character_sealmonster_army obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_army(), source);
          obj.idtroop = source.ReadUInt32();
          continue;
        }
        case 2: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_army(), source);
          obj.location = source.ReadUInt32();
          continue;
        }
        case 3: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_army(), source);
          obj.captain = source.ReadBoolean();
          continue;
        }
        case 4: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_army(), source);
          obj.idarmy = source.ReadUInt32();
          continue;
        }
        case 5: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_army(), source);
          obj.idarmy_name = source.ReadUInt32();
          continue;
        }
        case 6: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_army(), source);
          int tmp0 = default(int);
          game.net.data.StoC.db_character_sealmonster_army tmp1 = default(game.net.data.StoC.db_character_sealmonster_army);
          tmp1 = obj;
          // The zigzag hint is needed here because Write used SignedVariant for field 6.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          tmp0 = source.ReadInt32();
          tmp1.soldier = tmp0;
          continue;
        }
        case 7: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_army(), source);
          string tmp2 = default(string);
          game.net.data.StoC.db_character_sealmonster_army tmp3 = default(game.net.data.StoC.db_character_sealmonster_army);
          tmp3 = obj;
          tmp2 = source.ReadString();
          // The name is assigned only when ReadString produced a value, so a null result leaves
          // any existing army_name in place.
          if (tmp2 != null) tmp3.army_name = tmp2;
          continue;
        }
        // Unrecognised army fields are kept as extension data for a later Write.
        default: {
          if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_army(), source);
          source.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // Guarantees a non-null army even for an empty message.
    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.db_character_sealmonster_army(), source);
    return obj;
  }
  /// <summary>
  /// Serialises the convoy record across 31 fields, rejecting subclasses the same way as the other
  /// Write methods. Signed members use zigzag SignedVariant and unsigned members use plain Variant.
  /// The booleans are written only when true, and the legion string only when non-empty.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_convoy obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(game.net.data.StoC.db_character_convoy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_convoy), obj.GetType());
    uint val0 = default(uint);
    val0 = obj.cargo;
    if(val0 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
    }
    int val1 = default(int);
    // attack_times and buy_times are signed and zigzag-encoded. For example, a count of 5 is
    // written as 10, still a single byte.
    val1 = obj.attack_times;
    if(val1 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
    }
    int val2 = default(int);
    val2 = obj.buy_times;
    if(val2 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
    }
    uint val3 = default(uint);
    val3 = obj.start_time;
    // start_time is unsigned and is omitted when 0, so a zero time never appears on the wire.
    if(val3 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
    }
    uint val4 = default(uint);
    val4 = obj.npc_level;
    if(val4 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
    }
    int val5 = default(int);
    // spot1 through spot16 occupy consecutive fields 6–21, and each is a signed zigzag int skipped
    // when zero. Fields 16–21 need two-byte headers.
    val5 = obj.spot1;
    if(val5 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
    }
    int val6 = default(int);
    val6 = obj.spot2;
    if(val6 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
    }
    int val7 = default(int);
    val7 = obj.spot3;
    if(val7 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
    }
    int val8 = default(int);
    val8 = obj.spot4;
    if(val8 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
    }
    int val9 = default(int);
    val9 = obj.spot5;
    if(val9 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
    }
    int val10 = default(int);
    val10 = obj.spot6;
    if(val10 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val10, dest);
    }
    int val11 = default(int);
    val11 = obj.spot7;
    if(val11 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
    }
    int val12 = default(int);
    val12 = obj.spot8;
    if(val12 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
    }
    int val13 = default(int);
    val13 = obj.spot9;
    if(val13 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val13, dest);
    }
    int val14 = default(int);
    val14 = obj.spot10;
    if(val14 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val14, dest);
    }
    int val15 = default(int);
    val15 = obj.spot11;
    if(val15 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val15, dest);
    }
    int val16 = default(int);
    val16 = obj.spot12;
    if(val16 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val16, dest);
    }
    int val17 = default(int);
    val17 = obj.spot13;
    if(val17 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val17, dest);
    }
    int val18 = default(int);
    val18 = obj.spot14;
    if(val18 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val18, dest);
    }
    int val19 = default(int);
    val19 = obj.spot15;
    if(val19 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val19, dest);
    }
    int val20 = default(int);
    val20 = obj.spot16;
    if(val20 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val20, dest);
    }
    uint val21 = default(uint);
    // attack_cd and defence_cd are unsigned fields 22 and 23. A non-zero value is written as a
    // plain varint.
    val21 = obj.attack_cd;
    if(val21 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val21, dest);
    }
    uint val22 = default(uint);
    val22 = obj.defence_cd;
    if(val22 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val22, dest);
    }
    uint val23 = default(uint);
    // income is field 24. It is unsigned, so values above int.MaxValue are written unchanged
    // rather than wrapping.
    val23 = obj.income;
    if(val23 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val23, dest);
    }
    bool val24 = default(bool);
    // got and rank_award are booleans in fields 25 and 26, emitted only when true.
    val24 = obj.got;
    if(val24 != default(bool)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(val24, dest);
    }
    bool val25 = default(bool);
    val25 = obj.rank_award;
    if(val25 != default(bool)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(val25, dest);
    }
    int val26 = default(int);
    val26 = obj.rank;
    // rank is signed and zigzag-encoded, so a rank of -1 would be written as the single byte 1.
    if(val26 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val26, dest);
    }
    uint val27 = default(uint);
    // income_time is an unsigned varint in field 28, skipped when zero.
    val27 = obj.income_time;
    if(val27 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val27, dest);
    }
    int val28 = default(int);
    val28 = obj.times;
    // This times member is a signed int in field 29, compared against default(int), which is 0, so
    // a zero value is dropped.
    if(val28 != default(int)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(val28, dest);
    }
    uint val29 = default(uint);
    val29 = obj.free_refresh_npc;
    // free_refresh_npc is an unsigned varint in field 30, written only when non-zero.
    if(val29 != default(uint)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(val29, dest);
    }
    string val30 = default(string);
    val30 = obj.legion;
    // legion is a length-prefixed string in field 31, omitted when null or empty.
    if(val30 != null && val30 != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(val30, dest);
    }
    // Any unknown fields stored on the convoy object are appended after field 31.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
}
