/*
 * Converts several character-related server-to-client records to and from the protobuf wire format
 * using protobuf-net's ProtoReader and ProtoWriter. Each Write emits its record's known fields in
 * ascending field-number order, then appends any unknown fields kept from an earlier read. Each
 * Read loops over field headers, fills the matching member, and stores unrecognised fields as
 * extension data. Write skips zero, false, null and empty values, and Read assigns only the fields
 * that appear, so an omitted field keeps whatever the object already held. Signed integers travel
 * zigzag-encoded, so Write and Read must agree on the encoding of each field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Merges one encoded mail record into obj, or into a new instance when obj is null, and returns
  /// it. The loop ends when ReadFieldHeader returns 0, which marks the end of the current message
  /// or group, so exactly this record's fields are consumed.
  /// </summary>
  private static game.net.data.StoC.db_character_mail Read(game.net.data.StoC.db_character_mail obj, ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader yields the field number and leaves the reader at that field's value. Each
    // case must consume that value exactly once, either with a Read call or with
    // AppendExtensionData; otherwise the next header would be read from the middle of a value.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The instance is created lazily on the first field and passed to NoteObject before any
          // member is set, so the reader registers it as the object being built. Every case
          // repeats this guard because any field may arrive first.
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          obj.idmail = reader.ReadUInt32();
          break;
        case 2:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          {
            game.net.data.StoC.db_character_mail __typedObject = obj;
            // Hint tells ReadInt32 that the value is zigzag-encoded, matching a SignedVariant
            // writer. Without it, a type of -1 (sent as zigzag 1) would read back as 1.
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            __typedObject.type = reader.ReadInt32();
          }
          break;
        case 3:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          // idsender is read as a full 64-bit unsigned varint, so ids above uint.MaxValue keep all
          // their bits.
          obj.idsender = reader.ReadUInt64();
          break;
        case 4:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          {
            game.net.data.StoC.db_character_mail __typedObject = obj;
            // ReadString consumes the length prefix and the text together. The null check that
            // follows keeps a null result from replacing the title already on the object.
            string __typedValue = reader.ReadString();
            if(__typedValue != null) __typedObject.title = __typedValue;
          }
          break;
        case 5:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          {
            game.net.data.StoC.db_character_mail __typedObject = obj;
            string __typedValue = reader.ReadString();
            if(__typedValue != null) __typedObject.content = __typedValue;
          }
          break;
        case 6:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          // timestamp is an unsigned 32-bit varint, so any value up to uint.MaxValue fits, taking
          // one to five bytes on the wire.
          obj.timestamp = reader.ReadUInt32();
          break;
        case 7:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          obj.read = reader.ReadBoolean();
          break;
        case 8:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          obj.trash = reader.ReadBoolean();
          break;
        case 9:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          obj.taken = reader.ReadBoolean();
          break;
        case 10:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          obj.attach = reader.ReadBoolean();
          break;
        default:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
          // A field number not handled above, such as 11, is not dropped. AppendExtensionData
          // copies the raw field into obj's extension storage, so a later Write can emit it
          // unchanged.
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // A message with no fields still yields a fresh, registered instance, so callers never get
    // null back from Read.
    if(obj == null) { obj = new game.net.data.StoC.db_character_mail(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  private static void Write(game.net.data.StoC.db_character_mail_attachment obj, ProtoWriter writer)
  {
    // obj must be non-null because GetType is called on it. Only the exact attachment type is
    // accepted; a derived instance makes ThrowUnexpectedSubtype raise an error.
    if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_mail_attachment)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_mail_attachment), ((object)obj).GetType());
    {
      uint value = (uint)obj.idmail;
      // Zero is the omitted default. For example, idmail 300 is written as header byte 0x08
      // followed by the varint bytes 0xAC 0x02, while idmail 0 writes nothing.
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.idtreasure_type;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      int value = (int)obj.param0;
      if(value != 0)
      {
        // param0 uses SignedVariant, that is zigzag, so small negatives stay short: -1 is written
        // as 1 and 1 as 2. Read must hint SignedVariant for field 3, or the sign is lost.
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = (int)obj.param1;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      string value = ((string)obj.data);
      // Null and empty data are both skipped, so Read cannot tell them apart. Either way field 5
      // is absent and data keeps the value the target object already holds.
      if((object)value != null && value != "")
      {
        ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        // For a string the header is (5 << 3) | 2 = 42, followed by a length prefix and the UTF-8
        // bytes.
        ProtoWriter.WriteString(value, writer);
      }
    }

    // Unknown fields captured by an earlier Read are emitted after the known ones, so fields from
    // a newer schema survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirrors the attachment Write, so field numbers and wire types here must stay in step with it.
  /// A mismatch in cases 3 or 4 would misread the zigzag values.
  /// </summary>
  private static game.net.data.StoC.db_character_mail_attachment Read(game.net.data.StoC.db_character_mail_attachment obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // Fields may arrive in any order and may repeat; a repeated field simply overwrites the
          // earlier value.
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail_attachment(); ProtoReader.NoteObject(obj, reader); }
          obj.idmail = reader.ReadUInt32();
          break;
        case 2:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail_attachment(); ProtoReader.NoteObject(obj, reader); }
          obj.idtreasure_type = reader.ReadUInt32();
          break;
        case 3:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail_attachment(); ProtoReader.NoteObject(obj, reader); }
          {
            game.net.data.StoC.db_character_mail_attachment __typedObject = obj;
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            __typedObject.param0 = reader.ReadInt32();
          }
          break;
        case 4:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail_attachment(); ProtoReader.NoteObject(obj, reader); }
          {
            game.net.data.StoC.db_character_mail_attachment __typedObject = obj;
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            __typedObject.param1 = reader.ReadInt32();
          }
          break;
        case 5:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail_attachment(); ProtoReader.NoteObject(obj, reader); }
          {
            game.net.data.StoC.db_character_mail_attachment __typedObject = obj;
            string __typedValue = reader.ReadString();
            if(__typedValue != null) __typedObject.data = __typedValue;
          }
          break;
        default:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mail_attachment(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if(obj == null) { obj = new game.net.data.StoC.db_character_mail_attachment(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// None of the material record's four fields is signed, so neither this Write nor its Read needs
  /// zigzag handling.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_material obj, ProtoWriter writer)
  {
    if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_material)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_material), ((object)obj).GetType());
    {
      uint value = (uint)obj.idtreasure_type;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.level;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.count;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      bool value = (bool)obj.isnew;
      // A bool is written only when true, as header 0x20 followed by value 1. False produces no
      // bytes, so reading into a reused object whose isnew is true leaves it true.
      if(value)
      {
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Because Write never emits a zero count, a record whose count is zero arrives without field 3.
  /// count then keeps whatever value the target object already has.
  /// </summary>
  private static game.net.data.StoC.db_character_material Read(game.net.data.StoC.db_character_material obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(obj == null) { obj = new game.net.data.StoC.db_character_material(); ProtoReader.NoteObject(obj, reader); }
          obj.idtreasure_type = reader.ReadUInt32();
          break;
        case 2:
          if(obj == null) { obj = new game.net.data.StoC.db_character_material(); ProtoReader.NoteObject(obj, reader); }
          obj.level = reader.ReadUInt32();
          break;
        case 3:
          if(obj == null) { obj = new game.net.data.StoC.db_character_material(); ProtoReader.NoteObject(obj, reader); }
          obj.count = reader.ReadUInt32();
          break;
        case 4:
          if(obj == null) { obj = new game.net.data.StoC.db_character_material(); ProtoReader.NoteObject(obj, reader); }
          obj.isnew = reader.ReadBoolean();
          break;
        default:
          if(obj == null) { obj = new game.net.data.StoC.db_character_material(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if(obj == null) { obj = new game.net.data.StoC.db_character_material(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Encodes a battle record whose ten fields mix unsigned, signed, bool and 64-bit varints. Each
  /// field has its own default check, so only set values cost bytes.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_military obj, ProtoWriter writer)
  {
    if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_military)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_military), ((object)obj).GetType());
    {
      uint value = (uint)obj.id;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      bool value = (bool)obj.victory;
      if(value)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
    }

    {
      bool value = (bool)obj.attack;
      if(value)
      {
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
    }

    {
      int value = (int)obj.idbattle_type;
      if(value != 0)
      {
        // idbattle_type is signed and written zigzag, matching the hint in Read case 4; for
        // example, -3 goes out as 5.
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      bool value = (bool)obj.rebattle;
      if(value)
      {
        ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
    }

    {
      bool value = (bool)obj.isdiscard;
      if(value)
      {
        ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
    }

    {
      // battle_time is a 32-bit unsigned field, unlike the three 64-bit ids that follow, so its
      // range ends at uint.MaxValue.
      uint value = (uint)obj.battle_time;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      ulong value = (ulong)obj.battle_iduser;
      // The 64-bit ids are compared with 0UL and written with WriteUInt64, so large values keep
      // all their bits; for example, 5000000000 needs five varint bytes.
      if(value != 0UL)
      {
        ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt64(value, writer);
      }
    }

    {
      ulong value = (ulong)obj.idbattle_report;
      if(value != 0UL)
      {
        ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt64(value, writer);
      }
    }

    {
      ulong value = (ulong)obj.idpvp_guild_war;
      if(value != 0UL)
      {
        ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt64(value, writer);
      }
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Each case must read with the same width and encoding that Write uses: fields 8 to 10 with
  /// ReadUInt64, field 4 with the SignedVariant hint, and the rest as unsigned 32-bit or bool.
  /// </summary>
  private static game.net.data.StoC.db_character_military Read(game.net.data.StoC.db_character_military obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          obj.id = reader.ReadUInt32();
          break;
        case 2:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          obj.victory = reader.ReadBoolean();
          break;
        case 3:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          obj.attack = reader.ReadBoolean();
          break;
        case 4:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          {
            game.net.data.StoC.db_character_military __typedObject = obj;
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            __typedObject.idbattle_type = reader.ReadInt32();
          }
          break;
        case 5:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          obj.rebattle = reader.ReadBoolean();
          break;
        case 6:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          obj.isdiscard = reader.ReadBoolean();
          break;
        case 7:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          obj.battle_time = reader.ReadUInt32();
          break;
        case 8:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          obj.battle_iduser = reader.ReadUInt64();
          break;
        case 9:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          obj.idbattle_report = reader.ReadUInt64();
          break;
        case 10:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          obj.idpvp_guild_war = reader.ReadUInt64();
          break;
        default:
          if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if(obj == null) { obj = new game.net.data.StoC.db_character_military(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// simple_duel_permission is the only signed field in this record and the only one written
  /// zigzag-encoded.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_misc_data obj, ProtoWriter writer)
  {
    if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_misc_data)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_misc_data), ((object)obj).GetType());
    {
      uint value = (uint)obj.active_achievement;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.monster_assist_count;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      int value = (int)obj.simple_duel_permission;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static game.net.data.StoC.db_character_misc_data Read(game.net.data.StoC.db_character_misc_data obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(obj == null) { obj = new game.net.data.StoC.db_character_misc_data(); ProtoReader.NoteObject(obj, reader); }
          obj.active_achievement = reader.ReadUInt32();
          break;
        case 2:
          if(obj == null) { obj = new game.net.data.StoC.db_character_misc_data(); ProtoReader.NoteObject(obj, reader); }
          obj.monster_assist_count = reader.ReadUInt32();
          break;
        case 3:
          if(obj == null) { obj = new game.net.data.StoC.db_character_misc_data(); ProtoReader.NoteObject(obj, reader); }
          {
            game.net.data.StoC.db_character_misc_data __typedObject = obj;
            // Without this hint, a permission of -1, written as zigzag 1, would read back as 1.
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            __typedObject.simple_duel_permission = reader.ReadInt32();
          }
          break;
        default:
          if(obj == null) { obj = new game.net.data.StoC.db_character_misc_data(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if(obj == null) { obj = new game.net.data.StoC.db_character_misc_data(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// All three fields are unsigned and written only when non-zero. Unlike the attachment record,
  /// param0 here is unsigned and plain Variant, so the same member name does not imply the same
  /// encoding.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_mystery_shop_item obj, ProtoWriter writer)
  {
    if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_mystery_shop_item)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_mystery_shop_item), ((object)obj).GetType());
    {
      uint value = (uint)obj.idmystery_shop_item_template;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.param0;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.remove_timestamp;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static game.net.data.StoC.db_character_mystery_shop_item Read(game.net.data.StoC.db_character_mystery_shop_item obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_item(); ProtoReader.NoteObject(obj, reader); }
          obj.idmystery_shop_item_template = reader.ReadUInt32();
          break;
        case 2:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_item(); ProtoReader.NoteObject(obj, reader); }
          // param0 is read with ReadUInt32 and no hint, matching its plain Variant encoding in
          // Write.
          obj.param0 = reader.ReadUInt32();
          break;
        case 3:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_item(); ProtoReader.NoteObject(obj, reader); }
          obj.remove_timestamp = reader.ReadUInt32();
          break;
        default:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_item(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_item(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes the special item's start timestamp, item template and sold flag; sold is sent only when
  /// true, as with the other bools.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_mystery_shop_special_item obj, ProtoWriter writer)
  {
    if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_mystery_shop_special_item)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_mystery_shop_special_item), ((object)obj).GetType());
    {
      // start_timestamp follows the non-zero rule; for example, a value of 1 becomes the two bytes
      // 0x08 0x01.
      uint value = (uint)obj.start_timestamp;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.iditem_template;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      bool value = (bool)obj.sold;
      if(value)
      {
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static game.net.data.StoC.db_character_mystery_shop_special_item Read(game.net.data.StoC.db_character_mystery_shop_special_item obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_special_item(); ProtoReader.NoteObject(obj, reader); }
          obj.start_timestamp = reader.ReadUInt32();
          break;
        case 2:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_special_item(); ProtoReader.NoteObject(obj, reader); }
          obj.iditem_template = reader.ReadUInt32();
          break;
        case 3:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_special_item(); ProtoReader.NoteObject(obj, reader); }
          obj.sold = reader.ReadBoolean();
          break;
        default:
          if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_special_item(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if(obj == null) { obj = new game.net.data.StoC.db_character_mystery_shop_special_item(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Encodes nine unsigned counters in fields 1 to 9, each omitted when zero. A record of all zeros
  /// therefore serialises to nothing but any retained extension data.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_nation_gold obj, ProtoWriter writer)
  {
    if(((object)obj).GetType() != typeof(game.net.data.StoC.db_character_nation_gold)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_nation_gold), ((object)obj).GetType());
    {
      // All nine fields follow one pattern: the value is taken as uint, compared with zero, and
      // written as header (n << 3) followed by the varint. For example, field 9 with value 2 gives
      // 0x48 0x02.
      uint value = (uint)obj.match;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.stamina;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.rapid;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.relive;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.contribute;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.callphantom;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.summon;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.dueltime;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    {
      uint value = (uint)obj.formationsee;
      if(value != 0)
      {
        ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
    }

    // Extension data goes last here too, after field 9, so retained unknown fields always follow
    // the known ones.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
}
