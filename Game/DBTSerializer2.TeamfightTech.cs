/*
 * Reads and writes protobuf wire data for server-to-client team fight and technology records, as
 * static Read and Write methods on this serializer model. Each Write rejects derived runtime
 * types, writes each populated member under a fixed field number in ascending order, and skips
 * zero numbers and null or empty strings. It then appends any extension data the object carries.
 * Each Read loops over field headers until the reader reports none left, fills the matching
 * member, and keeps unrecognised fields as extension data so a later Write can emit them again.
 * Field numbers and wire types must stay the same in a Read and its matching Write.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data;
using game.net.data.StoC;
public sealed partial class DBTSerializer2 : TypeModel {
  /// <summary>
  /// Builds or merges a city template from the current message. When obj is passed in, fields found
  /// on the wire overwrite its members and absent fields keep their old values. When obj is null,
  /// an instance is created on the first field header, or after the loop if the message has no
  /// fields, so the result is never null.
  /// </summary>
  private static game.net.data.StoC.db_teamfight_city_template Read(game.net.data.StoC.db_teamfight_city_template obj, ProtoReader reader) {
    int num;
    // ReadFieldHeader returns zero or less once the message or its enclosing length is used up,
    // which ends the loop; each case must consume its value before continuing so the next header
    // lines up.
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // Every case repeats this lazy creation because any field number may come first;
          // NoteObject records the new instance with the reader before any member is set on it.
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          // Unsigned members such as id are read as plain varints with no hint, unlike the signed
          // members below.
          obj.id = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.idmap = reader.ReadUInt32();
          continue;
        }
        case 3: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_teamfight_city_template _ = obj;
          // The hint makes the following ReadInt32 decode a zigzag varint: 0, -1, 1, -2 arrive as
          // 0, 1, 2, 3, so a wire value of 3 sets type to -2. The sender must use the same zigzag
          // encoding, or the value will decode as a different number.
          reader.Hint(WireType.SignedVariant);
          _.type = (int)reader.ReadInt32();
          continue;
        }
        case 4: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          // Fields 4 and 5 are unsigned varints like fields 1 and 2, so they take no hint.
          obj.idcampaign = reader.ReadUInt32();
          continue;
        }
        case 5: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.idtroop = reader.ReadUInt32();
          continue;
        }
        case 6: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_teamfight_city_template _ = obj;
          reader.Hint(WireType.SignedVariant);
          // side is zigzag-decoded like type; a small negative such as -2 takes one byte as zigzag
          // 3, where a plain int32 varint for a negative number takes ten.
          _.side = (int)reader.ReadInt32();
          continue;
        }
        case 7: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_teamfight_city_template _ = obj;
          // The string is stored only when non-null, so a null result leaves name as it was on a
          // merged or newly created object.
          string value = reader.ReadString();
          if (value != null) _.name = (string)value;
          continue;
        }
        case 8: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_teamfight_city_template _ = obj;
          string value = reader.ReadString();
          if (value != null) _.icon = (string)value;
          continue;
        }
        case 9: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_teamfight_city_template _ = obj;
          string value = reader.ReadString();
          // battle_effect follows the same null-guarded pattern as name and icon.
          if (value != null) _.battle_effect = (string)value;
          continue;
        }
        case 10: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_teamfight_city_template _ = obj;
          reader.Hint(WireType.SignedVariant);
          // mini_x and mini_y are also zigzag-decoded, so negative coordinates stay compact on the
          // wire.
          _.mini_x = (int)reader.ReadInt32();
          continue;
        }
        case 11: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_teamfight_city_template _ = obj;
          reader.Hint(WireType.SignedVariant);
          _.mini_y = (int)reader.ReadInt32();
          continue;
        }
        // A field number not listed above is kept as extension data on obj rather than discarded,
        // so a round trip through Write can carry fields this code does not model.
        default: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_city_template();
            ProtoReader.NoteObject(obj, reader);
          }
          // AppendExtensionData consumes the unknown field's payload as well, which keeps the
          // reader positioned at the next header.
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // Reached when the message had no fields at all; an empty message still yields a default
    // instance instead of null.
    if (obj == null) {
      obj = new game.net.data.StoC.db_teamfight_city_template();
      ProtoReader.NoteObject(obj, reader);
    }
    return (game.net.data.StoC.db_teamfight_city_template)obj;
  }
  /// <summary>
  /// Writes a map record as field 1 id (varint), field 2 name and field 3 desc (length-prefixed
  /// strings), then any stored extension data.
  /// </summary>
  private static void Write(game.net.data.StoC.db_teamfight_map obj, ProtoWriter writer) {
    game.net.data.StoC.db_teamfight_map loc = (game.net.data.StoC.db_teamfight_map)obj;
    // Only the exact type is accepted; a derived instance throws here instead of being written as
    // the base type.
    if (loc.GetType()!=typeof(game.net.data.StoC.db_teamfight_map)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_teamfight_map), loc.GetType());
    uint val0 = loc.id;
    // Zero is not written, so an id of 0 reads back as absent, and the member keeps whatever value
    // the new or merged object already had.
    if (val0 != default(uint)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val0, writer);
    }
    string val1 = loc.name;
    // Null and "" are both skipped, so the reader cannot tell them apart; after a round trip an
    // empty name ends up as whatever the target object held.
    if (val1!=null && val1!="") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(val1, writer);
    }
    string val2 = loc.desc;
    if (val2!=null && val2!="") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(val2, writer);
    }
    // Extension data comes last, after the known fields, so unknown fields captured by Read are
    // written back after the modelled fields.
    ProtoWriter.AppendExtensionData(loc, writer);
  }
  /// <summary>
  /// Mirror of the map Write: field 1 into id and fields 2 and 3 into name and desc, with the same
  /// merge, lazy creation and extension-data rules as the city template reader.
  /// </summary>
  private static game.net.data.StoC.db_teamfight_map Read(game.net.data.StoC.db_teamfight_map obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_map();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.id = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_map();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_teamfight_map _ = obj;
          // A null result from ReadString leaves name unchanged rather than clearing it.
          string value = reader.ReadString();
          if (value != null) _.name = (string)value;
          continue;
        }
        case 3: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_map();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_teamfight_map _ = obj;
          string value = reader.ReadString();
          if (value != null) _.desc = (string)value;
          continue;
        }
        // Unknown map fields are preserved on obj for a later Write.
        default: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_map();
            ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // An empty map message still returns a fresh instance.
    if (obj == null) {
      obj = new game.net.data.StoC.db_teamfight_map();
      ProtoReader.NoteObject(obj, reader);
    }
    return (game.net.data.StoC.db_teamfight_map)obj;
  }
  /// <summary>
  /// Writes mine_count as field 1 and gather_time as field 2, both unsigned varints; if both are
  /// zero and there is no extension data, nothing is written and the message body is empty.
  /// </summary>
  private static void Write(game.net.data.StoC.db_teamfight_mine obj, ProtoWriter writer) {
    game.net.data.StoC.db_teamfight_mine loc = (game.net.data.StoC.db_teamfight_mine)obj;
    if (loc.GetType()!=typeof(game.net.data.StoC.db_teamfight_mine)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_teamfight_mine), loc.GetType());
    uint val0 = loc.mine_count;
    // Example: mine_count 300 is written as header byte for field 1 followed by the two-byte
    // varint of 300, while mine_count 0 writes nothing.
    if (val0 != default(uint)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val0, writer);
    }
    uint val1 = loc.gather_time;
    if (val1 != default(uint)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val1, writer);
    }
    ProtoWriter.AppendExtensionData(loc, writer);
  }
  /// <summary>
  /// Reads fields 1 and 2 back into mine_count and gather_time; an absent field leaves the member
  /// at its existing value.
  /// </summary>
  private static game.net.data.StoC.db_teamfight_mine Read(game.net.data.StoC.db_teamfight_mine obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_mine();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.mine_count = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_mine();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.gather_time = reader.ReadUInt32();
          continue;
        }
        default: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_mine();
            ProtoReader.NoteObject(obj, reader);
          }
          // Unknown mine fields go to extension data rather than being dropped.
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // An empty mine message still returns a fresh instance.
    if (obj == null) {
      obj = new game.net.data.StoC.db_teamfight_mine();
      ProtoReader.NoteObject(obj, reader);
    }
    return (game.net.data.StoC.db_teamfight_mine)obj;
  }
  /// <summary>
  /// Writes turret_count as field 1 and life_drain as field 2 as unsigned varints, skipping zeros,
  /// then the extension data.
  /// </summary>
  private static void Write(game.net.data.StoC.db_teamfight_turret obj, ProtoWriter writer) {
    game.net.data.StoC.db_teamfight_turret loc = (game.net.data.StoC.db_teamfight_turret)obj;
    if (loc.GetType()!=typeof(game.net.data.StoC.db_teamfight_turret)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_teamfight_turret), loc.GetType());
    uint val0 = loc.turret_count;
    if (val0 != default(uint)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val0, writer);
    }
    uint val1 = loc.life_drain;
    if (val1 != default(uint)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val1, writer);
    }
    ProtoWriter.AppendExtensionData(loc, writer);
  }
  /// <summary>
  /// Reads fields 1 and 2 back into turret_count and life_drain with the same lazy creation and
  /// merge behaviour as the other readers here.
  /// </summary>
  private static game.net.data.StoC.db_teamfight_turret Read(game.net.data.StoC.db_teamfight_turret obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_turret();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.turret_count = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_turret();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.life_drain = reader.ReadUInt32();
          continue;
        }
        default: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_teamfight_turret();
            ProtoReader.NoteObject(obj, reader);
          }
          // Unknown turret fields are kept as extension data.
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // An empty turret message still returns a fresh instance.
    if (obj == null) {
      obj = new game.net.data.StoC.db_teamfight_turret();
      ProtoReader.NoteObject(obj, reader);
    }
    return (game.net.data.StoC.db_teamfight_turret)obj;
  }
  /// <summary>
  /// Writes a technology record as eleven fields: nine unsigned varints, two strings at numbers 4
  /// and 5, and one float at number 11, each omitted when zero, null or empty.
  /// </summary>
  private static void Write(game.net.data.StoC.db_tech obj, ProtoWriter writer) {
    game.net.data.StoC.db_tech loc = (game.net.data.StoC.db_tech)obj;
    // Derived runtime types are rejected here, as in every Write in this class.
    if (loc.GetType()!=typeof(game.net.data.StoC.db_tech)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_tech), loc.GetType());
    uint val0 = loc.id;
    if (val0 != default(uint)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val0, writer);
    }
    uint val1 = loc.idtech_class;
    if (val1 != default(uint)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val1, writer);
    }
    uint val2 = loc.min_building_lvl;
    if (val2 != default(uint)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val2, writer);
    }
    string val3 = loc.name;
    if (val3!=null && val3!="") {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(val3, writer);
    }
    string val4 = loc.desc;
    if (val4!=null && val4!="") {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(val4, writer);
    }
    // Fields 6 to 10 follow the same rule: zero is omitted, so a max_level of 0 is
    // indistinguishable on the wire from a missing one.
    uint val5 = loc.visible_lvl;
    if (val5 != default(uint)) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val5, writer);
    }
    uint val6 = loc.require_blvl_interval;
    if (val6 != default(uint)) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val6, writer);
    }
    uint val7 = loc.max_level;
    if (val7 != default(uint)) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val7, writer);
    }
    uint val8 = loc.effect_type;
    if (val8 != default(uint)) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val8, writer);
    }
    uint val9 = loc.startup_level;
    if (val9 != default(uint)) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val9, writer);
    }
    float val10 = loc.effect_value;
    // The float is compared with 0 using ==, so both 0.0f and -0.0f are omitted, while NaN
    // compares unequal and is written.
    if (val10 != default(float)) {
      // Fixed32 means exactly four little-endian bytes follow, whatever the value; the reader must
      // use ReadSingle for field 11 to match.
      ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(val10, writer);
    }
    // Any extension data on the record is written after field 11.
    ProtoWriter.AppendExtensionData(loc, writer);
  }
  /// <summary>
  /// Reads a technology record, mapping fields 1 to 11 back to the members written by the db_tech
  /// Write; absent fields keep their existing values on a merged object.
  /// </summary>
  private static game.net.data.StoC.db_tech Read(game.net.data.StoC.db_tech obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.id = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.idtech_class = reader.ReadUInt32();
          continue;
        }
        case 3: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.min_building_lvl = reader.ReadUInt32();
          continue;
        }
        case 4: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_tech _ = obj;
          // Strings at fields 4 and 5 are stored only when non-null.
          string value = reader.ReadString();
          if (value != null) _.name = (string)value;
          continue;
        }
        case 5: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_tech _ = obj;
          string value = reader.ReadString();
          if (value != null) _.desc = (string)value;
          continue;
        }
        case 6: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.visible_lvl = reader.ReadUInt32();
          continue;
        }
        case 7: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.require_blvl_interval = reader.ReadUInt32();
          continue;
        }
        case 8: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.max_level = reader.ReadUInt32();
          continue;
        }
        case 9: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.effect_type = reader.ReadUInt32();
          continue;
        }
        case 10: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.startup_level = reader.ReadUInt32();
          continue;
        }
        case 11: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          // ReadSingle consumes the four-byte Fixed32 payload written for effect_value.
          obj.effect_value = reader.ReadSingle();
          continue;
        }
        // Unknown tech fields are kept as extension data so they survive a round trip.
        default: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech();
            ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // An empty tech message still returns a fresh instance.
    if (obj == null) {
      obj = new game.net.data.StoC.db_tech();
      ProtoReader.NoteObject(obj, reader);
    }
    return (game.net.data.StoC.db_tech)obj;
  }
  /// <summary>
  /// Writes a tech class as id (field 1), name (field 2) and desc (field 3), with the same omission
  /// rules as the map record.
  /// </summary>
  private static void Write(game.net.data.StoC.db_tech_class obj, ProtoWriter writer) {
    game.net.data.StoC.db_tech_class loc = (game.net.data.StoC.db_tech_class)obj;
    if (loc.GetType()!=typeof(game.net.data.StoC.db_tech_class)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_tech_class), loc.GetType());
    uint val0 = loc.id;
    if (val0 != default(uint)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val0, writer);
    }
    string val1 = loc.name;
    if (val1!=null && val1!="") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(val1, writer);
    }
    string val2 = loc.desc;
    if (val2!=null && val2!="") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(val2, writer);
    }
    ProtoWriter.AppendExtensionData(loc, writer);
  }
  /// <summary>
  /// Reads fields 1 to 3 back into id, name and desc with null-guarded string stores.
  /// </summary>
  private static game.net.data.StoC.db_tech_class Read(game.net.data.StoC.db_tech_class obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_class();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.id = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_class();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_tech_class _ = obj;
          string value = reader.ReadString();
          if (value != null) _.name = (string)value;
          continue;
        }
        case 3: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_class();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_tech_class _ = obj;
          string value = reader.ReadString();
          if (value != null) _.desc = (string)value;
          continue;
        }
        // Unknown tech class fields are kept as extension data.
        default: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_class();
            ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // An empty tech class message still returns a fresh instance.
    if (obj == null) {
      obj = new game.net.data.StoC.db_tech_class();
      ProtoReader.NoteObject(obj, reader);
    }
    return (game.net.data.StoC.db_tech_class)obj;
  }
  /// <summary>
  /// Writes a consume record as five unsigned varints: id, idtech, level, practice and point at
  /// numbers 1 to 5, each omitted when zero.
  /// </summary>
  private static void Write(game.net.data.StoC.db_tech_consume obj, ProtoWriter writer) {
    game.net.data.StoC.db_tech_consume loc = (game.net.data.StoC.db_tech_consume)obj;
    if (loc.GetType()!=typeof(game.net.data.StoC.db_tech_consume)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_tech_consume), loc.GetType());
    uint val0 = loc.id;
    if (val0 != default(uint)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val0, writer);
    }
    uint val1 = loc.idtech;
    if (val1 != default(uint)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val1, writer);
    }
    uint val2 = loc.level;
    if (val2 != default(uint)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val2, writer);
    }
    uint val3 = loc.practice;
    if (val3 != default(uint)) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val3, writer);
    }
    uint val4 = loc.point;
    if (val4 != default(uint)) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val4, writer);
    }
    ProtoWriter.AppendExtensionData(loc, writer);
  }
  /// <summary>
  /// Reads fields 1 to 5 back into the matching unsigned members; for a merged object, a field the
  /// writer skipped for being zero leaves the old value in place rather than resetting it to 0.
  /// </summary>
  private static game.net.data.StoC.db_tech_consume Read(game.net.data.StoC.db_tech_consume obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_consume();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.id = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_consume();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.idtech = reader.ReadUInt32();
          continue;
        }
        case 3: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_consume();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.level = reader.ReadUInt32();
          continue;
        }
        case 4: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_consume();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.practice = reader.ReadUInt32();
          continue;
        }
        case 5: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_consume();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.point = reader.ReadUInt32();
          continue;
        }
        // Unknown consume fields are kept as extension data.
        default: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_consume();
            ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // An empty consume message still returns a fresh instance.
    if (obj == null) {
      obj = new game.net.data.StoC.db_tech_consume();
      ProtoReader.NoteObject(obj, reader);
    }
    return (game.net.data.StoC.db_tech_consume)obj;
  }
  /// <summary>
  /// Writes an effect type as id (field 1, varint) and effect_name (field 2, string), then any
  /// extension data.
  /// </summary>
  private static void Write(game.net.data.StoC.db_tech_effect_type obj, ProtoWriter writer) {
    game.net.data.StoC.db_tech_effect_type loc = (game.net.data.StoC.db_tech_effect_type)obj;
    if (loc.GetType()!=typeof(game.net.data.StoC.db_tech_effect_type)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_tech_effect_type), loc.GetType());
    uint val0 = loc.id;
    if (val0 != default(uint)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val0, writer);
    }
    string val1 = loc.effect_name;
    if (val1!=null && val1!="") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(val1, writer);
    }
    ProtoWriter.AppendExtensionData(loc, writer);
  }
  /// <summary>
  /// Reads fields 1 and 2 back into id and effect_name, keeping unknown fields as extension data.
  /// </summary>
  private static game.net.data.StoC.db_tech_effect_type Read(game.net.data.StoC.db_tech_effect_type obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_effect_type();
            ProtoReader.NoteObject(obj, reader);
          }
          obj.id = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_effect_type();
            ProtoReader.NoteObject(obj, reader);
          }
          game.net.data.StoC.db_tech_effect_type _ = obj;
          string value = reader.ReadString();
          // effect_name changes only when a non-null string was read.
          if (value != null) _.effect_name = (string)value;
          continue;
        }
        default: {
          if (obj == null) {
            obj = new game.net.data.StoC.db_tech_effect_type();
            ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // An empty effect type message still returns a fresh instance rather than null.
    if (obj == null) {
      obj = new game.net.data.StoC.db_tech_effect_type();
      ProtoReader.NoteObject(obj, reader);
    }
    return (game.net.data.StoC.db_tech_effect_type)obj;
  }
}
