/*
 * Converts several battle-related record types to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader, inside the DBTSerializer1 type model. Each type has
 * a Write/Read pair sharing one table of field numbers and wire types. Write emits every member
 * that is not zero, null or empty under its field number in ascending order, then any stored
 * unknown fields. Read walks the field headers, assigns members by number and keeps numbers it
 * does not know as extension data. Read either merges into an instance it is given or builds one
 * when given null, and it never returns null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer1 : TypeModel {
  /// <summary>
  /// Writes a db_battle_buffer_effect as fields 1 id, 2 idbuffer, 3 name and 4 param. Only members
  /// holding a non-default value are written. For example, id 5, idbuffer 0, name "" and param 2
  /// emit only fields 1 and 4, and the reader then leaves idbuffer and name as the target object
  /// already had them.
  /// </summary>
  private static void Write(db_battle_buffer_effect obj, ProtoWriter writer) {
    // The generated layout covers exactly this type. A subclass instance would lose any members it
    // adds, so ThrowUnexpectedSubtype raises an error instead of writing a partial message.
    if (obj.GetType() != typeof(db_battle_buffer_effect))
      TypeModel.ThrowUnexpectedSubtype(typeof (db_battle_buffer_effect), obj.GetType());
    uint num1 = obj.id;
    // The cast to int keeps all 32 bits, so this tests for zero exactly as a uint comparison
    // would. For example, uint 4294967295 becomes -1, which is non-zero and is still written.
    if ((int) num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num1, writer);
    }
    uint num2 = obj.idbuffer;
    if ((int) num2 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num2, writer);
    }
    string str = obj.name;
    // Null and empty strings are both omitted, so after a round trip the reader cannot tell them
    // apart.
    if (str != null && str != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(str, writer);
    }
    uint num3 = obj.param;
    if ((int) num3 != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num3, writer);
    }
    // Fields this model did not recognise on an earlier read are re-emitted after the known ones,
    // so a decode followed by an encode keeps data from newer field numbers.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Decodes fields 1 to 4 into obj. If obj is non-null, fields missing from the stream keep their
  /// current values, which makes this a merge. If obj is null, an instance is created on the first
  /// header or at the end.
  /// </summary>
  private static db_battle_buffer_effect Read(db_battle_buffer_effect obj, ProtoReader reader) {
    int tag;
    // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Fields may
    // arrive in any order or repeat, and a repeated number simply overwrites the earlier value.
    while ((tag = reader.ReadFieldHeader()) > 0) {
      switch (tag) {
        case 1:
          // The object is created lazily and registered with NoteObject before any member is set.
          // Reference tracking can then tie this instance to the current stream position, which it
          // could not do if registration came after the member assignments.
          if (obj == null) {
            db_battle_buffer_effect battleBufferEffect = new db_battle_buffer_effect();
            ProtoReader.NoteObject((object) battleBufferEffect, reader);
            obj = battleBufferEffect;
          }
          obj.id = reader.ReadUInt32();
          continue;
        case 2:
          if (obj == null) {
            db_battle_buffer_effect battleBufferEffect = new db_battle_buffer_effect();
            ProtoReader.NoteObject((object) battleBufferEffect, reader);
            obj = battleBufferEffect;
          }
          obj.idbuffer = reader.ReadUInt32();
          continue;
        case 3:
          if (obj == null) {
            db_battle_buffer_effect battleBufferEffect = new db_battle_buffer_effect();
            ProtoReader.NoteObject((object) battleBufferEffect, reader);
            obj = battleBufferEffect;
          }
          db_battle_buffer_effect battleBufferEffect1 = obj;
          string str = reader.ReadString();
          // A null result leaves the existing name untouched rather than clearing it.
          if (str != null) {
            battleBufferEffect1.name = str;
            continue;
          }
          continue;
        case 4:
          if (obj == null) {
            db_battle_buffer_effect battleBufferEffect = new db_battle_buffer_effect();
            ProtoReader.NoteObject((object) battleBufferEffect, reader);
            obj = battleBufferEffect;
          }
          obj.param = reader.ReadUInt32();
          continue;
        // Any field number other than 1 to 4 is stored on the object through its IExtensible
        // interface instead of being skipped, which lets Write re-emit it later.
        default:
          if (obj == null) {
            db_battle_buffer_effect battleBufferEffect = new db_battle_buffer_effect();
            ProtoReader.NoteObject((object) battleBufferEffect, reader);
            obj = battleBufferEffect;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // An empty message, or a null obj with no fields at all, still produces a registered default
    // instance, so callers always receive an object.
    if (obj == null) {
      db_battle_buffer_effect battleBufferEffect = new db_battle_buffer_effect();
      ProtoReader.NoteObject((object) battleBufferEffect, reader);
      obj = battleBufferEffect;
    }
    return obj;
  }

  /// <summary>
  /// Writes a db_battle_cd as field 1 id and field 2 cd_time. The signed id uses SignedVariant
  /// (zigzag), while cd_time is a plain unsigned varint.
  /// </summary>
  private static void Write(db_battle_cd obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(db_battle_cd))
      TypeModel.ThrowUnexpectedSubtype(typeof (db_battle_cd), obj.GetType());
    int num1 = obj.id;
    if (num1 != 0) {
      // Zigzag maps small negative numbers to small codes: -1 becomes 1, 1 becomes 2 and -2
      // becomes 3. A negative id therefore takes one byte instead of the ten a plain varint would
      // use.
      ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    uint num2 = obj.cd_time;
    if ((int) num2 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num2, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Mirrors Write for db_battle_cd. Field 1 must be decoded as zigzag and field 2 as a plain
  /// varint.
  /// </summary>
  private static db_battle_cd Read(db_battle_cd obj, ProtoReader reader) {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      switch (tag) {
        case 1:
          if (obj == null) {
            db_battle_cd battleCd = new db_battle_cd();
            ProtoReader.NoteObject((object) battleCd, reader);
            obj = battleCd;
          }
          db_battle_cd battleCd1 = obj;
          // On the wire, zigzag values carry the ordinary varint wire type, so the reader cannot
          // detect them by itself. The hint switches decoding to zigzag; without it an id of -1,
          // written as 1, would be read back as 1.
          reader.Hint(WireType.SignedVariant);
          battleCd1.id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null) {
            db_battle_cd battleCd = new db_battle_cd();
            ProtoReader.NoteObject((object) battleCd, reader);
            obj = battleCd;
          }
          obj.cd_time = reader.ReadUInt32();
          continue;
        default:
          if (obj == null) {
            db_battle_cd battleCd = new db_battle_cd();
            ProtoReader.NoteObject((object) battleCd, reader);
            obj = battleCd;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null) {
      db_battle_cd battleCd = new db_battle_cd();
      ProtoReader.NoteObject((object) battleCd, reader);
      obj = battleCd;
    }
    return obj;
  }

  /// <summary>
  /// Writes a db_battle_effect: fields 1 id and 2 area_type as varints, 3 name as a length-prefixed
  /// string, and 4 speed_scale and 5 mobile_scale as 4-byte floats.
  /// </summary>
  private static void Write(db_battle_effect obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(db_battle_effect))
      TypeModel.ThrowUnexpectedSubtype(typeof (db_battle_effect), obj.GetType());
    uint num1 = obj.id;
    if ((int) num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num1, writer);
    }
    uint num2 = obj.area_type;
    if ((int) num2 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num2, writer);
    }
    string str = obj.name;
    if (str != null && str != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(str, writer);
    }
    float num3 = obj.speed_scale;
    // Widening to double does not change the comparison. Both 0.0 and -0.0 equal 0.0 and are
    // skipped, so a stored -0.0 reads back as whatever the target already held. NaN compares
    // unequal to 0.0 and is therefore written.
    if ((double) num3 != 0.0) {
      // Fixed32 stores the float as exactly four bytes, whatever its magnitude.
      ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(num3, writer);
    }
    float num4 = obj.mobile_scale;
    if ((double) num4 != 0.0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(num4, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Mirrors Write for db_battle_effect, with the same lazy creation, merge and extension behaviour
  /// as the other readers.
  /// </summary>
  private static db_battle_effect Read(db_battle_effect obj, ProtoReader reader) {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      switch (tag) {
        case 1:
          if (obj == null) {
            db_battle_effect battleEffect = new db_battle_effect();
            ProtoReader.NoteObject((object) battleEffect, reader);
            obj = battleEffect;
          }
          obj.id = reader.ReadUInt32();
          continue;
        case 2:
          if (obj == null) {
            db_battle_effect battleEffect = new db_battle_effect();
            ProtoReader.NoteObject((object) battleEffect, reader);
            obj = battleEffect;
          }
          obj.area_type = reader.ReadUInt32();
          continue;
        case 3:
          if (obj == null) {
            db_battle_effect battleEffect = new db_battle_effect();
            ProtoReader.NoteObject((object) battleEffect, reader);
            obj = battleEffect;
          }
          db_battle_effect battleEffect1 = obj;
          string str = reader.ReadString();
          if (str != null) {
            battleEffect1.name = str;
            continue;
          }
          continue;
        case 4:
          if (obj == null) {
            db_battle_effect battleEffect = new db_battle_effect();
            ProtoReader.NoteObject((object) battleEffect, reader);
            obj = battleEffect;
          }
          // ReadSingle must pair with the Fixed32 header written for field 4; the float fields
          // here are not varint-encoded.
          obj.speed_scale = reader.ReadSingle();
          continue;
        case 5:
          if (obj == null) {
            db_battle_effect battleEffect = new db_battle_effect();
            ProtoReader.NoteObject((object) battleEffect, reader);
            obj = battleEffect;
          }
          obj.mobile_scale = reader.ReadSingle();
          continue;
        default:
          if (obj == null) {
            db_battle_effect battleEffect = new db_battle_effect();
            ProtoReader.NoteObject((object) battleEffect, reader);
            obj = battleEffect;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null) {
      db_battle_effect battleEffect = new db_battle_effect();
      ProtoReader.NoteObject((object) battleEffect, reader);
      obj = battleEffect;
    }
    return obj;
  }

  /// <summary>
  /// Writes a db_battle_field: fields 1 id and 2 field as unsigned varints, then two strings, 3
  /// type and 4 desc.
  /// </summary>
  private static void Write(db_battle_field obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(db_battle_field))
      TypeModel.ThrowUnexpectedSubtype(typeof (db_battle_field), obj.GetType());
    uint num1 = obj.id;
    if ((int) num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num1, writer);
    }
    uint num2 = obj.field;
    if ((int) num2 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num2, writer);
    }
    // Each string is tested separately, so a record with only desc set emits fields 1, 2 and 4
    // when id and field are non-zero, and no field 3.
    string str1 = obj.type;
    if (str1 != null && str1 != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(str1, writer);
    }
    string str2 = obj.desc;
    if (str2 != null && str2 != "") {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(str2, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Mirrors Write for db_battle_field. The two string cases each assign only a non-null result, so
  /// a missing or null string keeps the target's current text.
  /// </summary>
  private static db_battle_field Read(db_battle_field obj, ProtoReader reader) {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      switch (tag) {
        case 1:
          if (obj == null) {
            db_battle_field battleField = new db_battle_field();
            ProtoReader.NoteObject((object) battleField, reader);
            obj = battleField;
          }
          obj.id = reader.ReadUInt32();
          continue;
        case 2:
          if (obj == null) {
            db_battle_field battleField = new db_battle_field();
            ProtoReader.NoteObject((object) battleField, reader);
            obj = battleField;
          }
          obj.field = reader.ReadUInt32();
          continue;
        case 3:
          if (obj == null) {
            db_battle_field battleField = new db_battle_field();
            ProtoReader.NoteObject((object) battleField, reader);
            obj = battleField;
          }
          db_battle_field battleField1 = obj;
          string str1 = reader.ReadString();
          if (str1 != null) {
            battleField1.type = str1;
            continue;
          }
          continue;
        case 4:
          if (obj == null) {
            db_battle_field battleField = new db_battle_field();
            ProtoReader.NoteObject((object) battleField, reader);
            obj = battleField;
          }
          db_battle_field battleField2 = obj;
          string str2 = reader.ReadString();
          if (str2 != null) {
            battleField2.desc = str2;
            continue;
          }
          continue;
        default:
          if (obj == null) {
            db_battle_field battleField = new db_battle_field();
            ProtoReader.NoteObject((object) battleField, reader);
            obj = battleField;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null) {
      db_battle_field battleField = new db_battle_field();
      ProtoReader.NoteObject((object) battleField, reader);
      obj = battleField;
    }
    return obj;
  }

  /// <summary>
  /// Writes a db_battle_report_storage: field 1 is a signed id in zigzag form, and fields 2
  /// character_recent_limit, 3 character_saved_limit and 4 store_period_length are unsigned
  /// varints. Any of the three limits at zero is omitted.
  /// </summary>
  private static void Write(db_battle_report_storage obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(db_battle_report_storage))
      TypeModel.ThrowUnexpectedSubtype(typeof (db_battle_report_storage), obj.GetType());
    int num1 = obj.id;
    if (num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    uint num2 = obj.character_recent_limit;
    if ((int) num2 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num2, writer);
    }
    uint num3 = obj.character_saved_limit;
    if ((int) num3 != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num3, writer);
    }
    uint num4 = obj.store_period_length;
    if ((int) num4 != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num4, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Mirrors Write for db_battle_report_storage. The zigzag hint applies only to field 1; fields 2
  /// to 4 are read as plain unsigned varints.
  /// </summary>
  private static db_battle_report_storage Read(db_battle_report_storage obj, ProtoReader reader) {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      switch (tag) {
        case 1:
          if (obj == null) {
            db_battle_report_storage reportStorage = new db_battle_report_storage();
            ProtoReader.NoteObject((object) reportStorage, reader);
            obj = reportStorage;
          }
          db_battle_report_storage reportStorage1 = obj;
          // This hint must stay in step with the SignedVariant header in Write. Removing either
          // one alone would misread every negative id, and also every positive one, since 3 would
          // come back as 6 or the reverse.
          reader.Hint(WireType.SignedVariant);
          reportStorage1.id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null) {
            db_battle_report_storage reportStorage = new db_battle_report_storage();
            ProtoReader.NoteObject((object) reportStorage, reader);
            obj = reportStorage;
          }
          obj.character_recent_limit = reader.ReadUInt32();
          continue;
        case 3:
          if (obj == null) {
            db_battle_report_storage reportStorage = new db_battle_report_storage();
            ProtoReader.NoteObject((object) reportStorage, reader);
            obj = reportStorage;
          }
          obj.character_saved_limit = reader.ReadUInt32();
          continue;
        case 4:
          if (obj == null) {
            db_battle_report_storage reportStorage = new db_battle_report_storage();
            ProtoReader.NoteObject((object) reportStorage, reader);
            obj = reportStorage;
          }
          obj.store_period_length = reader.ReadUInt32();
          continue;
        default:
          if (obj == null) {
            db_battle_report_storage reportStorage = new db_battle_report_storage();
            ProtoReader.NoteObject((object) reportStorage, reader);
            obj = reportStorage;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null) {
      db_battle_report_storage reportStorage = new db_battle_report_storage();
      ProtoReader.NoteObject((object) reportStorage, reader);
      obj = reportStorage;
    }
    return obj;
  }

  /// <summary>
  /// Writes a db_battle_type: field 1 id as an unsigned varint, then fields 2 name and 3 desc as
  /// strings, each only when non-empty.
  /// </summary>
  private static void Write(db_battle_type obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(db_battle_type))
      TypeModel.ThrowUnexpectedSubtype(typeof (db_battle_type), obj.GetType());
    uint num = obj.id;
    if ((int) num != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num, writer);
    }
    string str1 = obj.name;
    if (str1 != null && str1 != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(str1, writer);
    }
    string str2 = obj.desc;
    if (str2 != null && str2 != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(str2, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Mirrors Write for db_battle_type. Unlike the db_battle_cd reader, id here is unsigned, so no
  /// zigzag hint is given.
  /// </summary>
  private static db_battle_type Read(db_battle_type obj, ProtoReader reader) {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      switch (tag) {
        case 1:
          if (obj == null) {
            db_battle_type battleType = new db_battle_type();
            ProtoReader.NoteObject((object) battleType, reader);
            obj = battleType;
          }
          obj.id = reader.ReadUInt32();
          continue;
        case 2:
          if (obj == null) {
            db_battle_type battleType = new db_battle_type();
            ProtoReader.NoteObject((object) battleType, reader);
            obj = battleType;
          }
          db_battle_type battleType1 = obj;
          string str1 = reader.ReadString();
          if (str1 != null) {
            battleType1.name = str1;
            continue;
          }
          continue;
        case 3:
          if (obj == null) {
            db_battle_type battleType = new db_battle_type();
            ProtoReader.NoteObject((object) battleType, reader);
            obj = battleType;
          }
          db_battle_type battleType2 = obj;
          string str2 = reader.ReadString();
          if (str2 != null) {
            battleType2.desc = str2;
            continue;
          }
          continue;
        default:
          if (obj == null) {
            db_battle_type battleType = new db_battle_type();
            ProtoReader.NoteObject((object) battleType, reader);
            obj = battleType;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null) {
      db_battle_type battleType = new db_battle_type();
      ProtoReader.NoteObject((object) battleType, reader);
      obj = battleType;
    }
    return obj;
  }

  /// <summary>
  /// Writes a db_battle_value as a zigzag signed id in field 1 followed by nine unsigned varint
  /// members in fields 2 to 10, in the order listed. Each zero member costs nothing on the wire, so
  /// an instance with only battle_value set emits one header and one value, plus the id if
  /// non-zero.
  /// </summary>
  private static void Write(db_battle_value obj, ProtoWriter writer)
  {
      
    if (obj.GetType() != typeof(db_battle_value))
      TypeModel.ThrowUnexpectedSubtype(typeof (db_battle_value), obj.GetType());
    // This id is signed, like the db_battle_cd and db_battle_report_storage ids, so Read must give
    // the matching zigzag hint.
    int num1 = obj.id;
    if (num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(num1, writer);
    }
    uint num2 = obj.equip_value;
    if ((int) num2 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num2, writer);
    }
    uint num3 = obj.aritfact_value;
    if ((int) num3 != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num3, writer);
    }
    uint num4 = obj.amulet_value;
    if ((int) num4 != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num4, writer);
    }
    uint num5 = obj.startech_value;
    if ((int) num5 != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num5, writer);
    }
    uint num6 = obj.spirit_value;
    if ((int) num6 != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num6, writer);
    }
    uint num7 = obj.general_value;
    if ((int) num7 != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num7, writer);
    }
    uint num8 = obj.armystar_value;
    if ((int) num8 != 0) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num8, writer);
    }
    uint num9 = obj.devinestar_value;
    if ((int) num9 != 0) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num9, writer);
    }
    uint num10 = obj.battle_value;
    if ((int) num10 != 0) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(num10, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Mirrors Write for db_battle_value. Each of the ten field numbers maps to exactly one member,
  /// and the reader's numbers must match the writer's, since swapping two cases would silently
  /// exchange the two values after a round trip.
  /// </summary>
  private static db_battle_value Read(db_battle_value obj, ProtoReader reader) {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      switch (tag) {
        case 1:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          db_battle_value battleValue1 = obj;
          // Needed for the same reason as in the other signed-id readers: without it a stored id
          // of 7, written as 14, would decode as 14.
          reader.Hint(WireType.SignedVariant);
          battleValue1.id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          obj.equip_value = reader.ReadUInt32();
          continue;
        case 3:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          obj.aritfact_value = reader.ReadUInt32();
          continue;
        case 4:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          obj.amulet_value = reader.ReadUInt32();
          continue;
        case 5:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          obj.startech_value = reader.ReadUInt32();
          continue;
        case 6:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          obj.spirit_value = reader.ReadUInt32();
          continue;
        case 7:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          obj.general_value = reader.ReadUInt32();
          continue;
        case 8:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          obj.armystar_value = reader.ReadUInt32();
          continue;
        case 9:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          obj.devinestar_value = reader.ReadUInt32();
          continue;
        case 10:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          obj.battle_value = reader.ReadUInt32();
          continue;
        // Numbers above 10, or 0 never reaches here because the loop stops on it, go to extension
        // data, so a stream with extra members still reads without error.
        default:
          if (obj == null) {
            db_battle_value battleValue = new db_battle_value();
            ProtoReader.NoteObject((object) battleValue, reader);
            obj = battleValue;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null) {
      db_battle_value battleValue = new db_battle_value();
      ProtoReader.NoteObject((object) battleValue, reader);
      obj = battleValue;
    }
    return obj;
  }

  /// <summary>
  /// Writes a db_battle_value_category as a zigzag signed id in field 1 and strings name and unlock
  /// in fields 2 and 3.
  /// </summary>
  private static void Write(db_battle_value_category obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(db_battle_value_category))
      TypeModel.ThrowUnexpectedSubtype(typeof (db_battle_value_category), obj.GetType());
    int num = obj.id;
    if (num != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(num, writer);
    }
    string str1 = obj.name;
    if (str1 != null && str1 != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(str1, writer);
    }
    string str2 = obj.unlock;
    if (str2 != null && str2 != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(str2, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Mirrors Write for db_battle_value_category, decoding the id with the zigzag hint and each
  /// string only into a non-null result.
  /// </summary>
  private static db_battle_value_category Read(db_battle_value_category obj, ProtoReader reader) {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0) {
      switch (tag) {
        case 1:
          if (obj == null) {
            db_battle_value_category battleValueCategory = new db_battle_value_category();
            ProtoReader.NoteObject((object) battleValueCategory, reader);
            obj = battleValueCategory;
          }
          db_battle_value_category battleValueCategory1 = obj;
          // The hint is placed right before ReadInt32 because it affects only the value of the
          // field whose header was just read.
          reader.Hint(WireType.SignedVariant);
          battleValueCategory1.id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null) {
            db_battle_value_category battleValueCategory = new db_battle_value_category();
            ProtoReader.NoteObject((object) battleValueCategory, reader);
            obj = battleValueCategory;
          }
          db_battle_value_category battleValueCategory2 = obj;
          string str1 = reader.ReadString();
          if (str1 != null) {
            battleValueCategory2.name = str1;
            continue;
          }
          continue;
        case 3:
          if (obj == null) {
            db_battle_value_category battleValueCategory = new db_battle_value_category();
            ProtoReader.NoteObject((object) battleValueCategory, reader);
            obj = battleValueCategory;
          }
          db_battle_value_category battleValueCategory3 = obj;
          string str2 = reader.ReadString();
          if (str2 != null) {
            battleValueCategory3.unlock = str2;
            continue;
          }
          continue;
        default:
          if (obj == null) {
            db_battle_value_category battleValueCategory = new db_battle_value_category();
            ProtoReader.NoteObject((object) battleValueCategory, reader);
            obj = battleValueCategory;
          }
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // As in every reader here, this guarantees a non-null registered instance even when the
    // category message has no fields.
    if (obj == null) {
      db_battle_value_category battleValueCategory = new db_battle_value_category();
      ProtoReader.NoteObject((object) battleValueCategory, reader);
      obj = battleValueCategory;
    }
    return obj;
  }
}
