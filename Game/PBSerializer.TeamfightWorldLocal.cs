/*
 * Encodes and decodes a group of server-to-client records as Protocol Buffers messages through
 * protobuf-net's ProtoWriter and ProtoReader, as overloads on the PBSerializer type model. Each
 * Write overload first rejects subclasses of its exact type. It then emits every field whose value
 * differs from its default (zero, false, or a null or empty string) as a field header followed by
 * the value. It finishes by copying back any unknown fields kept from an earlier read. Each Read
 * overload loops over field headers until the reader reports the end of the message, creates and
 * registers the target object the first time it is needed, and routes unrecognised field numbers
 * into extension data so a later Write preserves them. Field numbers and wire types in a Write
 * must match those in the Read of the same type, or values decode into the wrong members or fail
 * to decode.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel {
  /// <summary>
  /// Serializes a db_teamfight_deal_local; obj must not be null, since obj.GetType() would throw a
  /// NullReferenceException before anything is written.
  /// </summary>
  private static void Write(game.net.data.StoC.db_teamfight_deal_local obj, ProtoWriter writer) {
    // Exact type comparison: an instance of a derived class could carry members this overload does
    // not know about, so it is rejected with an exception instead of being written partially.
    if (obj.GetType() != typeof(game.net.data.StoC.db_teamfight_deal_local)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_teamfight_deal_local), obj.GetType());
    }
    UInt32 id = obj.id;
    // Zero is the protobuf default, so it is left out entirely; a reader that sees no field 1
    // keeps whatever id the target object already holds, which is 0 for a freshly constructed one.
    if (id != 0) {
      // Field 1 as a plain varint has the key byte (1 << 3) | 0 = 0x08, followed by the value in
      // 7-bit groups, low group first; for example, 300 encodes as 0xAC 0x02.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    }
    else {
    }
    // Unknown fields captured by Read's default branch are written back last, so data this
    // overload does not model still round-trips.
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Deserializes into obj when one is supplied, merging so that fields absent from the stream keep
  /// their current values. Otherwise it reads into a new instance; the result is never null.
  /// </summary>
  private static game.net.data.StoC.db_teamfight_deal_local Read(game.net.data.StoC.db_teamfight_deal_local obj, ProtoReader reader) {
    int field;
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop; each positive
    // value is a field number whose payload must be consumed before the next iteration.
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          // Lazy creation: the object is built only when the first field arrives, and NoteObject
          // registers it with the reader so its reference tracking knows about the instance.
          if (obj == null) {
            game.net.data.StoC.db_teamfight_deal_local created = new game.net.data.StoC.db_teamfight_deal_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.id = reader.ReadUInt32();
        continue;
        // Any other field number is stored as raw extension data on obj instead of being skipped,
        // so a later Write can reproduce it unchanged.
        default:
          if (obj == null) {
            game.net.data.StoC.db_teamfight_deal_local created = new game.net.data.StoC.db_teamfight_deal_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        reader.AppendExtensionData(obj);
        continue;
      }
    }
    // An empty message has no headers, so the loop never created an object; one is made here so
    // callers always get an instance with default values.
    if (obj == null) {
      game.net.data.StoC.db_teamfight_deal_local created = new game.net.data.StoC.db_teamfight_deal_local();
      ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Serializes db_teamfight_local; the signed id and the unsigned match use different wire
  /// encodings, and the Read below must use the same ones.
  /// </summary>
  private static void Write(game.net.data.StoC.db_teamfight_local obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(game.net.data.StoC.db_teamfight_local)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_teamfight_local), obj.GetType());
    }
    Int32 id = obj.id;
    if (id != 0) {
      // SignedVariant is zigzag encoding (sint32): -1 becomes 1, 1 becomes 2 and -2 becomes 3. A
      // small negative id therefore takes one byte instead of the ten bytes a plain varint of a
      // negative int32 needs.
      ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }
    else {
    }
    UInt32 match = obj.match;
    if (match != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(match, writer);
    }
    else {
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads db_teamfight_local, mirroring the Write above field for field, including the signed
  /// encoding of id.
  /// </summary>
  private static game.net.data.StoC.db_teamfight_local Read(game.net.data.StoC.db_teamfight_local obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (obj == null) {
            game.net.data.StoC.db_teamfight_local created = new game.net.data.StoC.db_teamfight_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          game.net.data.StoC.db_teamfight_local idTarget = obj;
          // The hint must come before ReadInt32 so the reader undoes the zigzag encoding; without
          // it the stored zigzag value 1 would read back as 1 instead of -1.
          reader.Hint(WireType.SignedVariant);
          idTarget.id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null) {
            game.net.data.StoC.db_teamfight_local created = new game.net.data.StoC.db_teamfight_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        // match was written as a plain unsigned varint, so no hint is needed here.
        obj.match = reader.ReadUInt32();
        continue;
        default:
          if (obj == null) {
            game.net.data.StoC.db_teamfight_local created = new game.net.data.StoC.db_teamfight_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        reader.AppendExtensionData(obj);
        continue;
      }
    }
    if (obj == null) {
      game.net.data.StoC.db_teamfight_local created = new game.net.data.StoC.db_teamfight_local();
      ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Serializes db_weekendlottery_message: three signed integers, two unsigned integers and one
  /// string, each left out when it holds its default.
  /// </summary>
  private static void Write(game.net.data.StoC.db_weekendlottery_message obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(game.net.data.StoC.db_weekendlottery_message)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_weekendlottery_message), obj.GetType());
    }
    Int32 id = obj.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }
    else {
    }
    String msg = obj.msg;
    // Null and empty strings are both left out, so a reader cannot tell them apart; after a round
    // trip into a new instance, msg holds the type's own initial value.
    if (msg == null) {
    }
    else if (msg != "") {
      // The String wire type is length-delimited: key 0x12 for field 2, then the UTF-8 byte count
      // as a varint, then the bytes themselves.
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(msg, writer);
    }
    else {
    }
    UInt32 treasureType = obj.treasure_type;
    if (treasureType != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(treasureType, writer);
    }
    else {
    }
    Int32 param0 = obj.param0;
    if (param0 != 0) {
      // param0 and param1 are zigzag-encoded like id, so the Read side must also hint
      // SignedVariant for fields 4 and 5.
      ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(param0, writer);
    }
    else {
    }
    Int32 param1 = obj.param1;
    if (param1 != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(param1, writer);
    }
    else {
    }
    UInt32 quality = obj.quality;
    if (quality != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(quality, writer);
    }
    else {
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads db_weekendlottery_message. Fields may arrive in any order, and a repeated field number
  /// overwrites the value read earlier.
  /// </summary>
  private static game.net.data.StoC.db_weekendlottery_message Read(game.net.data.StoC.db_weekendlottery_message obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (obj == null) {
            game.net.data.StoC.db_weekendlottery_message created = new game.net.data.StoC.db_weekendlottery_message();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          game.net.data.StoC.db_weekendlottery_message idTarget = obj;
          reader.Hint(WireType.SignedVariant);
          idTarget.id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null) {
            game.net.data.StoC.db_weekendlottery_message created = new game.net.data.StoC.db_weekendlottery_message();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          game.net.data.StoC.db_weekendlottery_message msgTarget = obj;
          String msg = reader.ReadString();
          // A null result from the reader leaves msg as it was instead of overwriting it with
          // null.
          if (msg != null) {
            msgTarget.msg = msg;
          }
          else {
          }
        continue;
        case 3:
          if (obj == null) {
            game.net.data.StoC.db_weekendlottery_message created = new game.net.data.StoC.db_weekendlottery_message();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          obj.treasure_type = reader.ReadUInt32();
        continue;
        case 4:
          if (obj == null) {
            game.net.data.StoC.db_weekendlottery_message created = new game.net.data.StoC.db_weekendlottery_message();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          game.net.data.StoC.db_weekendlottery_message param0Target = obj;
          // Each signed field needs its own hint before its read, because the hint adjusts the
          // wire type of the field header just read, not of later fields.
          reader.Hint(WireType.SignedVariant);
          param0Target.param0 = reader.ReadInt32();
        continue;
        case 5:
          if (obj == null) {
            game.net.data.StoC.db_weekendlottery_message created = new game.net.data.StoC.db_weekendlottery_message();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          game.net.data.StoC.db_weekendlottery_message param1Target = obj;
          reader.Hint(WireType.SignedVariant);
          param1Target.param1 = reader.ReadInt32();
        continue;
        case 6:
          if (obj == null) {
            game.net.data.StoC.db_weekendlottery_message created = new game.net.data.StoC.db_weekendlottery_message();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        // quality is unsigned, field 6, plain varint; it pairs with the WriteUInt32 at field 6
        // above.
        obj.quality = reader.ReadUInt32();
        continue;
        default:
          if (obj == null) {
            game.net.data.StoC.db_weekendlottery_message created = new game.net.data.StoC.db_weekendlottery_message();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        // Covers any field number above 6 or otherwise unknown to this type, keeping its bytes on
        // obj.
        reader.AppendExtensionData(obj);
        continue;
      }
    }
    if (obj == null) {
      game.net.data.StoC.db_weekendlottery_message created = new game.net.data.StoC.db_weekendlottery_message();
      ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Serializes db_world_character_local, whose only field is a 64-bit user id.
  /// </summary>
  private static void Write(game.net.data.StoC.db_world_character_local obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(game.net.data.StoC.db_world_character_local)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_world_character_local), obj.GetType());
    }
    UInt64 iduser = obj.iduser;
    if (iduser != 0) {
      // A UInt64 varint takes one byte for values below 128 and up to ten bytes for the largest
      // values.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt64(iduser, writer);
    }
    else {
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads db_world_character_local; ReadUInt64 consumes the whole varint, so any 64-bit id written
  /// above decodes unchanged.
  /// </summary>
  private static game.net.data.StoC.db_world_character_local Read(game.net.data.StoC.db_world_character_local obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (obj == null) {
            game.net.data.StoC.db_world_character_local created = new game.net.data.StoC.db_world_character_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.iduser = reader.ReadUInt64();
        continue;
        default:
          if (obj == null) {
            game.net.data.StoC.db_world_character_local created = new game.net.data.StoC.db_world_character_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        reader.AppendExtensionData(obj);
        continue;
      }
    }
    if (obj == null) {
      game.net.data.StoC.db_world_character_local created = new game.net.data.StoC.db_world_character_local();
      ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Serializes db_world_city: four unsigned values on fields 1 to 4, each left out when zero.
  /// </summary>
  private static void Write(game.net.data.StoC.db_world_city obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(game.net.data.StoC.db_world_city)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_world_city), obj.GetType());
    }
    UInt32 idworldCity = obj.idworld_city;
    if (idworldCity != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idworldCity, writer);
    }
    else {
    }
    UInt32 idworldCityLucy = obj.idworld_city_lucy;
    if (idworldCityLucy != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idworldCityLucy, writer);
    }
    else {
    }
    UInt32 nationOwner = obj.nation_owner;
    if (nationOwner != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(nationOwner, writer);
    }
    else {
    }
    UInt32 areaCount = obj.area_count;
    if (areaCount != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(areaCount, writer);
    }
    else {
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads db_world_city; fields 1 to 4 map one-to-one to the Write above, and anything else goes
  /// to extension data.
  /// </summary>
  private static game.net.data.StoC.db_world_city Read(game.net.data.StoC.db_world_city obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (obj == null) {
            game.net.data.StoC.db_world_city created = new game.net.data.StoC.db_world_city();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.idworld_city = reader.ReadUInt32();
        continue;
        case 2:
          if (obj == null) {
            game.net.data.StoC.db_world_city created = new game.net.data.StoC.db_world_city();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.idworld_city_lucy = reader.ReadUInt32();
        continue;
        case 3:
          if (obj == null) {
            game.net.data.StoC.db_world_city created = new game.net.data.StoC.db_world_city();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.nation_owner = reader.ReadUInt32();
        continue;
        case 4:
          if (obj == null) {
            game.net.data.StoC.db_world_city created = new game.net.data.StoC.db_world_city();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.area_count = reader.ReadUInt32();
        continue;
        default:
          if (obj == null) {
            game.net.data.StoC.db_world_city created = new game.net.data.StoC.db_world_city();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        reader.AppendExtensionData(obj);
        continue;
      }
    }
    if (obj == null) {
      game.net.data.StoC.db_world_city created = new game.net.data.StoC.db_world_city();
      ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Serializes db_world_local. Its id is unsigned and written as a plain varint, unlike the
  /// zigzag-encoded signed id of db_teamfight_local, so the two layouts cannot be swapped on the
  /// wire.
  /// </summary>
  private static void Write(game.net.data.StoC.db_world_local obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(game.net.data.StoC.db_world_local)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_world_local), obj.GetType());
    }
    UInt32 id = obj.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    }
    else {
    }
    UInt32 match = obj.match;
    if (match != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(match, writer);
    }
    else {
    }
    UInt32 crossId = obj.cross_id;
    if (crossId != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(crossId, writer);
    }
    else {
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads db_world_local; no hints are needed because all three fields are unsigned plain varints.
  /// </summary>
  private static game.net.data.StoC.db_world_local Read(game.net.data.StoC.db_world_local obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (obj == null) {
            game.net.data.StoC.db_world_local created = new game.net.data.StoC.db_world_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.id = reader.ReadUInt32();
        continue;
        case 2:
          if (obj == null) {
            game.net.data.StoC.db_world_local created = new game.net.data.StoC.db_world_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.match = reader.ReadUInt32();
        continue;
        case 3:
          if (obj == null) {
            game.net.data.StoC.db_world_local created = new game.net.data.StoC.db_world_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.cross_id = reader.ReadUInt32();
        continue;
        default:
          if (obj == null) {
            game.net.data.StoC.db_world_local created = new game.net.data.StoC.db_world_local();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        reader.AppendExtensionData(obj);
        continue;
      }
    }
    if (obj == null) {
      game.net.data.StoC.db_world_local created = new game.net.data.StoC.db_world_local();
      ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Serializes db_craft: seven unsigned fields on 1 to 7, including the two time values, and a
  /// boolean on field 8.
  /// </summary>
  private static void Write(game.net.data.StoC.db_craft obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(game.net.data.StoC.db_craft)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft), obj.GetType());
    }
    UInt32 id = obj.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    }
    else {
    }
    UInt32 match = obj.match;
    if (match != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(match, writer);
    }
    else {
    }
    UInt32 startTime = obj.start_time;
    if (startTime != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(startTime, writer);
    }
    else {
    }
    UInt32 nextTime = obj.next_time;
    if (nextTime != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(nextTime, writer);
    }
    else {
    }
    UInt32 status = obj.status;
    if (status != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(status, writer);
    }
    else {
    }
    UInt32 turn = obj.turn;
    if (turn != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(turn, writer);
    }
    else {
    }
    UInt32 round = obj.round;
    if (round != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(round, writer);
    }
    else {
    }
    Boolean isDebug = obj.isdebug;
    // A boolean is written only when true, as the varint 1; false is the default and is left out.
    if (isDebug) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isDebug, writer);
    }
    else {
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads db_craft. Because false is never written, a reused obj whose isdebug is true stays true
  /// when the incoming message has no field 8.
  /// </summary>
  private static game.net.data.StoC.db_craft Read(game.net.data.StoC.db_craft obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (obj == null) {
            game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.id = reader.ReadUInt32();
        continue;
        case 2:
          if (obj == null) {
            game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.match = reader.ReadUInt32();
        continue;
        case 3:
          if (obj == null) {
            game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.start_time = reader.ReadUInt32();
        continue;
        case 4:
          if (obj == null) {
            game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.next_time = reader.ReadUInt32();
        continue;
        case 5:
          if (obj == null) {
            game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.status = reader.ReadUInt32();
        continue;
        case 6:
          if (obj == null) {
            game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.turn = reader.ReadUInt32();
        continue;
        case 7:
          if (obj == null) {
            game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        obj.round = reader.ReadUInt32();
        continue;
        case 8:
          if (obj == null) {
            game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        // Field 8 was written with WriteBoolean, so it is read back with the matching ReadBoolean.
        obj.isdebug = reader.ReadBoolean();
        continue;
        default:
          if (obj == null) {
            game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
            ProtoReader.NoteObject(created, reader);
            obj = created;
          }
        reader.AppendExtensionData(obj);
        continue;
      }
    }
    if (obj == null) {
      game.net.data.StoC.db_craft created = new game.net.data.StoC.db_craft();
      ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Serializes db_craft_character, the widest record here, with fields numbered 1 through 20.
  /// </summary>
  private static void Write(game.net.data.StoC.db_craft_character obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(game.net.data.StoC.db_craft_character)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft_character), obj.GetType());
    }
    UInt32 idcraft = obj.idcraft;
    if (idcraft != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idcraft, writer);
    }
    else {
    }
    // Here iduser is field 2, while in db_world_character_local it is field 1; the same member
    // name does not imply the same field number across types.
    UInt64 iduser = obj.iduser;
    if (iduser != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt64(iduser, writer);
    }
    else {
    }
    UInt32 idserver = obj.idserver;
    if (idserver != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idserver, writer);
    }
    else {
    }
    UInt32 battleScore = obj.battle_score;
    if (battleScore != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(battleScore, writer);
    }
    else {
    }
    UInt32 battleInitiative = obj.battle_initiative;
    if (battleInitiative != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(battleInitiative, writer);
    }
    else {
    }
    UInt32 icon = obj.icon;
    if (icon != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(icon, writer);
    }
    else {
    }
    String name = obj.name;
    if (name == null) {
    }
    else if (name != "") {
      // name goes on field 7 and follows the same rule as msg above: null and empty are both left
      // out.
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }
    else {
    }
    UInt32 level = obj.level;
    if (level != 0) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(level, writer);
    }
    else {
    }
    UInt32 spiritLevel = obj.spirit_level;
    if (spiritLevel != 0) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(spiritLevel, writer);
    }
    else {
    }
    UInt32 craftType = obj.craft_type;
    if (craftType != 0) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(craftType, writer);
    }
    else {
    }
    UInt32 seat = obj.seat;
    if (seat != 0) {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(seat, writer);
    }
    else {
    }
    UInt32 rank = obj.rank;
    if (rank != 0) {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(rank, writer);
    }
    else {
    }
    UInt32 turn = obj.turn;
    if (turn != 0) {
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(turn, writer);
    }
    else {
    }
    UInt32 round = obj.round;
    if (round != 0) {
      ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(round, writer);
    }
    else {
    }
    UInt32 failCount = obj.fail_count;
    if (failCount != 0) {
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(failCount, writer);
    }
    else {
    }
    UInt32 status = obj.status;
    if (status != 0) {
      // From field 16 upward the key no longer fits in one byte: (16 << 3) | 0 = 128 is written as
      // the two-byte varint 0x80 0x01.
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(status, writer);
    }
    else {
    }
    Boolean remoteBonus = obj.remote_bonus;
    if (remoteBonus) {
      // Field 17's key is 0x88 0x01; remote_bonus follows the same write-only-when-true rule as
      // isdebug in db_craft.
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(remoteBonus, writer);
    }
    else {
    }
    UInt32 support = obj.support;
    if (support != 0) {
      ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(support, writer);
    }
    else {
    }
    String legion = obj.legion;
    if (legion == null) {
    }
    else if (legion != "") {
      // legion is length-delimited on field 19, with a two-byte key because 19 is above 15.
      ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
      ProtoWriter.WriteString(legion, writer);
    }
    else {
    }
    UInt32 lastLegionTime = obj.last_legion_time;
    if (lastLegionTime != 0) {
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(lastLegionTime, writer);
    }
    else {
    }
    // Extension data is appended after all twenty known fields. Protobuf does not require field
    // order, so a reader accepts the unknown fields in this position.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
}
