/*
 * Encodes and decodes server-to-client game records with protobuf-net's low-level writer and
 * reader, as static overloads on a partial TypeModel class that the model picks by the record's
 * type. Each Write copies one record field by field into the destination stream, skipping default
 * values, then appends any unknown fields it carries. Each Read loops over field headers until the
 * message ends, creates the record on the first field it sees, and fills members by field number.
 * Write and Read for one type must use the same field numbers and wire types, or values come back
 * in the wrong members or fail to decode.
 */
#pragma warning disable 1591
#region Messages
public sealed partial class PBSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Emits fields in ascending number order, 1 to 6, then appends extension data. Readers accept
  /// any order, so the order only keeps the output stable.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_resource_report instance, global::ProtoBuf.ProtoWriter dest) {
    // The exact runtime type must match; a derived instance would have members this fixed layout
    // cannot write, so it throws instead of silently dropping them.
    if (instance.GetType() != typeof(global::game.net.data.StoC.db_character_resource_report)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_resource_report), instance.GetType());
    uint field_id = instance.id;
    // Zero is the proto3-style default and is not written at all; a reader that sees no field 1
    // keeps the new object's own id, so an id of 0 costs no bytes.
    if (field_id != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_id, dest);
    }
    uint field_idresource_template = instance.idresource_template;
    if (field_idresource_template != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_idresource_template, dest);
    }
    uint field_rob_count = instance.rob_count;
    if (field_rob_count != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_rob_count, dest);
    }
    string field_type = instance.type;
    // Both null and the empty string are skipped, so after a round trip either one reads back as
    // whatever the constructor sets, not necessarily as the value written.
    if (field_type != null && field_type != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(field_type, dest);
    }
    int field_yield = instance.yield;
    if (field_yield != default(int)) {
      // Signed ints use SignedVariant (zigzag), so small negative values stay short: -1 encodes as
      // 1, 1 as 2, -2 as 3. Read must hint the same wire type.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(field_yield, dest);
    }
    bool field_isdiscard = instance.isdiscard;
    if (field_isdiscard != default(bool)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(field_isdiscard, dest);
    }
    // Writes back fields this model did not recognise when the record was read, so data from a
    // newer schema survives a read-then-write pass.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  
  /// <summary>
  /// If the caller passes an existing instance, decoded fields are merged into it and absent fields
  /// keep their current values; with null, a new record is built on demand.
  /// </summary>
  private static global::game.net.data.StoC.db_character_resource_report Read(global::game.net.data.StoC.db_character_resource_report instance, global::ProtoBuf.ProtoReader source) {
    int num;
    // ReadFieldHeader returns the next field number, and zero or less at the end of this message
    // or group, which ends the loop.
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // The record is created lazily and registered with NoteObject at once, so the reader's
          // reference tracking sees it before any member is set. Each case repeats this because
          // any field may come first.
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_resource_report(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.id = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_resource_report(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.idresource_template = source.ReadUInt32();
          break;
        }
        case 3: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_resource_report(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.rob_count = source.ReadUInt32();
          break;
        }
        case 4: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_resource_report(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // The local alias only points at the same record; assignment below changes instance
          // itself.
          global::game.net.data.StoC.db_character_resource_report _type_instance = instance;
          string field = source.ReadString();
          // A null string result leaves the existing value in place rather than overwriting it.
          if (field != null) _type_instance.type = field;
          break;
        }
        case 5: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_resource_report(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          global::game.net.data.StoC.db_character_resource_report _yield_instance = instance;
          // Without this hint ReadInt32 would treat the value as a plain varint, so a
          // zigzag-encoded -1 (sent as 1) would come back as -1 only by luck of nothing; it would
          // read as 1.
          source.Hint(global::ProtoBuf.WireType.SignedVariant);
          _yield_instance.yield = source.ReadInt32();
          break;
        }
        case 6: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_resource_report(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.isdiscard = source.ReadBoolean();
          break;
        }
        // Unknown field numbers are not skipped and lost; their raw bytes are stored on the record
        // so Write can reproduce them later.
        default: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_resource_report(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    // A message with no fields at all, such as an empty payload, still yields a new, registered
    // record, so callers never get null back when they passed null in.
    if (instance == null) { instance = new global::game.net.data.StoC.db_character_resource_report(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Two unsigned fields, both plain varints; a record whose id_rune and num are both 0 writes only
  /// its extension data, which may be nothing.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_rune instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::game.net.data.StoC.db_character_rune)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_rune), instance.GetType());
    uint field_id_rune = instance.id_rune;
    if (field_id_rune != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_id_rune, dest);
    }
    uint field_num = instance.num;
    if (field_num != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_num, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  
  /// <summary>
  /// Mirrors the rune Write: field 1 goes to id_rune, field 2 to num, anything else into extension
  /// data.
  /// </summary>
  private static global::game.net.data.StoC.db_character_rune Read(global::game.net.data.StoC.db_character_rune instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_rune(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.id_rune = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_rune(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.num = source.ReadUInt32();
          break;
        }
        default: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_rune(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { instance = new global::game.net.data.StoC.db_character_rune(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// A single-field record; with idscenario 0 and no extension data the output is empty, which Read
  /// turns back into a new record.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_scenario instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::game.net.data.StoC.db_character_scenario)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_scenario), instance.GetType());
    uint field_idscenario = instance.idscenario;
    if (field_idscenario != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_idscenario, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  
  /// <summary>
  /// Field 1 sets idscenario; every other number is kept as extension data, and an empty message
  /// still returns a non-null record.
  /// </summary>
  private static global::game.net.data.StoC.db_character_scenario Read(global::game.net.data.StoC.db_character_scenario instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_scenario(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.idscenario = source.ReadUInt32();
          break;
        }
        default: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_scenario(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { instance = new global::game.net.data.StoC.db_character_scenario(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Writes idstage as field 1 and idstep as field 2, each only when non-zero.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_sealdevil instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::game.net.data.StoC.db_character_sealdevil)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_sealdevil), instance.GetType());
    uint field_idstage = instance.idstage;
    if (field_idstage != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_idstage, dest);
    }
    uint field_idstep = instance.idstep;
    if (field_idstep != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_idstep, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  
  /// <summary>
  /// Decodes stage and step by field number; a repeated field number overwrites the earlier value,
  /// so the last occurrence wins.
  /// </summary>
  private static global::game.net.data.StoC.db_character_sealdevil Read(global::game.net.data.StoC.db_character_sealdevil instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealdevil(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.idstage = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealdevil(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.idstep = source.ReadUInt32();
          break;
        }
        default: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealdevil(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealdevil(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Seven fields mixing unsigned ints, a bool, a signed int and a string, each with the wire type
  /// that Read expects for the same number.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_sealmonster_army instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::game.net.data.StoC.db_character_sealmonster_army)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_sealmonster_army), instance.GetType());
    uint field_idtroop = instance.idtroop;
    if (field_idtroop != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_idtroop, dest);
    }
    uint field_location = instance.location;
    if (field_location != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_location, dest);
    }
    bool field_captain = instance.captain;
    if (field_captain != default(bool)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      // A bool is written as a varint 1; false is the default and never written, so a missing
      // field 3 means false to the reader.
      global::ProtoBuf.ProtoWriter.WriteBoolean(field_captain, dest);
    }
    uint field_idarmy = instance.idarmy;
    if (field_idarmy != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_idarmy, dest);
    }
    uint field_idarmy_name = instance.idarmy_name;
    if (field_idarmy_name != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_idarmy_name, dest);
    }
    int field_soldier = instance.soldier;
    if (field_soldier != default(int)) {
      // soldier is signed, so it uses zigzag; a count of -3 would encode as 5 on the wire.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(field_soldier, dest);
    }
    string field_army_name = instance.army_name;
    // Length-delimited string; an empty army_name is treated as absent, as is null.
    if (field_army_name != null && field_army_name != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(field_army_name, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  
  /// <summary>
  /// Fields 6 and 7 need the same handling as their Write: zigzag hint for soldier and a null check
  /// for army_name.
  /// </summary>
  private static global::game.net.data.StoC.db_character_sealmonster_army Read(global::game.net.data.StoC.db_character_sealmonster_army instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealmonster_army(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.idtroop = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealmonster_army(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.location = source.ReadUInt32();
          break;
        }
        case 3: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealmonster_army(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.captain = source.ReadBoolean();
          break;
        }
        case 4: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealmonster_army(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.idarmy = source.ReadUInt32();
          break;
        }
        case 5: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealmonster_army(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          instance.idarmy_name = source.ReadUInt32();
          break;
        }
        case 6: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealmonster_army(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          global::game.net.data.StoC.db_character_sealmonster_army _soldier_instance = instance;
          // Pairs with the SignedVariant header in Write; dropping the hint would decode a sent 5
          // as 5 instead of -3.
          source.Hint(global::ProtoBuf.WireType.SignedVariant);
          _soldier_instance.soldier = source.ReadInt32();
          break;
        }
        case 7: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealmonster_army(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          global::game.net.data.StoC.db_character_sealmonster_army _army_name_instance = instance;
          string field = source.ReadString();
          // Keeps the previous army_name when the reader yields null.
          if (field != null) _army_name_instance.army_name = field;
          break;
        }
        default: {
          if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealmonster_army(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    // Ensures a non-null result even when the stream held no fields for this record.
    if (instance == null) { instance = new global::game.net.data.StoC.db_character_sealmonster_army(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Twenty-six numbered fields in six-slot groups: troop, finish flag, cd and a times counter per
  /// slot, each group in slot order, plus two signed leading fields.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_sealmonster_info instance, global::ProtoBuf.ProtoWriter dest) {
    if (instance.GetType() != typeof(global::game.net.data.StoC.db_character_sealmonster_info)) ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_sealmonster_info), instance.GetType());
    int field_times = instance.times;
    if (field_times != default(int)) {
      // times and buff are signed ints, so both use zigzag; note times is int while times1 to
      // times6 below are uint, so their wire types differ.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(field_times, dest);
    }
    int field_buff = instance.buff;
    if (field_buff != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(field_buff, dest);
    }
    uint field_troop1 = instance.troop1;
    if (field_troop1 != default(uint)) {
      // Troop slots 1 to 6 take field numbers 3 to 8; a zero slot writes nothing.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_troop1, dest);
    }
    uint field_troop2 = instance.troop2;
    if (field_troop2 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_troop2, dest);
    }
    uint field_troop3 = instance.troop3;
    if (field_troop3 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_troop3, dest);
    }
    uint field_troop4 = instance.troop4;
    if (field_troop4 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_troop4, dest);
    }
    uint field_troop5 = instance.troop5;
    if (field_troop5 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_troop5, dest);
    }
    uint field_troop6 = instance.troop6;
    if (field_troop6 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_troop6, dest);
    }
    bool field_finish1 = instance.finish1;
    if (field_finish1 != default(bool)) {
      // Finish flags 1 to 6 take fields 9 to 14 and are written only when true.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(field_finish1, dest);
    }
    bool field_finish2 = instance.finish2;
    if (field_finish2 != default(bool)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(field_finish2, dest);
    }
    bool field_finish3 = instance.finish3;
    if (field_finish3 != default(bool)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(field_finish3, dest);
    }
    bool field_finish4 = instance.finish4;
    if (field_finish4 != default(bool)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(field_finish4, dest);
    }
    bool field_finish5 = instance.finish5;
    if (field_finish5 != default(bool)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(field_finish5, dest);
    }
    bool field_finish6 = instance.finish6;
    if (field_finish6 != default(bool)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(field_finish6, dest);
    }
    uint field_cd1 = instance.cd1;
    if (field_cd1 != default(uint)) {
      // cd1 to cd6 take fields 15 to 20 as plain unsigned varints.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_cd1, dest);
    }
    uint field_cd2 = instance.cd2;
    if (field_cd2 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_cd2, dest);
    }
    uint field_cd3 = instance.cd3;
    if (field_cd3 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_cd3, dest);
    }
    uint field_cd4 = instance.cd4;
    if (field_cd4 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_cd4, dest);
    }
    uint field_cd5 = instance.cd5;
    if (field_cd5 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_cd5, dest);
    }
    uint field_cd6 = instance.cd6;
    if (field_cd6 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_cd6, dest);
    }
    uint field_times1 = instance.times1;
    if (field_times1 != default(uint)) {
      // times1 to times6 take fields 21 to 26; being uint they use a plain varint, unlike the
      // signed times in field 1.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_times1, dest);
    }
    uint field_times2 = instance.times2;
    if (field_times2 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_times2, dest);
    }
    uint field_times3 = instance.times3;
    if (field_times3 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_times3, dest);
    }
    uint field_times4 = instance.times4;
    if (field_times4 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_times4, dest);
    }
    uint field_times5 = instance.times5;
    if (field_times5 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_times5, dest);
    }
    uint field_times6 = instance.times6;
    if (field_times6 != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(field_times6, dest);
    }
    // Unknown fields captured during an earlier read are written after all known ones, matching
    // the other Write overloads.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
}
#endregion
