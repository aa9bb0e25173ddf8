/*
 * Reads and writes several server-to-client table record types in protocol buffer format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter inside a typed model class. Each Write
 * checks the exact runtime type first. It then emits the known fields in ascending field-number
 * order, skipping zeros and empty strings, and finally appends any unknown fields stored on the
 * object. Each Read loops over field headers until the reader reports none left, creating the
 * target object lazily, assigning known fields and keeping unrecognised ones as extension data.
 * Because zeros are never written, a Write followed by a Read leaves those fields at whatever the
 * receiving object was constructed with.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Decodes one record. It merges into value when the caller passes an existing object and
  /// otherwise builds a new one, so the result is never null. Fields 1 to 4 are plain unsigned
  /// varints and field 5 is a length-prefixed string.
  /// </summary>
  private static game.net.data.StoC.db_heaven Read(game.net.data.StoC.db_heaven value, ProtoBuf.ProtoReader reader) {
    int field;
    // ReadFieldHeader yields the next field number, or 0 at the end of this message, which ends
    // the loop. Fields may arrive in any order, and a repeated number simply overwrites the value
    // assigned earlier.
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field == 1) {
        // The object is created on the first field seen rather than before the loop, so every
        // branch repeats this check. NoteObject registers the new instance with the reader before
        // any member is assigned.
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven)oa;
        }
        // Example: the bytes 08 AC 02 are header 08, which is (1 << 3) | 0 for field 1 as a
        // varint, followed by the varint 300 (0x2C + 2 * 128), so id becomes 300.
        value.id = reader.ReadUInt32();
      } else if(field == 2) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven)oa;
        }
        value.visible_level = reader.ReadUInt32();
      } else if(field == 3) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven)oa;
        }
        value.unlock_level = reader.ReadUInt32();
      } else if(field == 4) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven)oa;
        }
        value.campaign_count = reader.ReadUInt32();
      } else if(field == 5) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven)oa;
        }
        {
          game.net.data.StoC.db_heaven t = value;
          // A null result leaves any name already on a merged object untouched, while a
          // zero-length string still overwrites it.
          string val = reader.ReadString();
          if (val != null)
          {
          t.name = val;
          }
        }
      } else {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven)oa;
        }
        // An unknown field number is kept on the object as extension data instead of being
        // dropped, so a later Write of the same object can emit it again.
        reader.AppendExtensionData(value);
      }
    }
    // Reached only when the message had no fields at all and no object was supplied; an empty
    // payload still yields a fresh, registered object rather than null.
    if((object)value==null) {
      object oa=(object)new game.net.data.StoC.db_heaven();
      ProtoBuf.ProtoReader.NoteObject(oa, reader);
      value = (game.net.data.StoC.db_heaven)oa;
    }
    return value;
  }
  /// <summary>
  /// Encodes one campaign record as up to four unsigned varint fields, followed by any preserved
  /// unknown fields.
  /// </summary>
  private static void Write(game.net.data.StoC.db_heaven_campaign value, ProtoBuf.ProtoWriter writer) {
    // Compares the exact runtime type, so an instance of a derived class throws here instead of
    // being written with this layout.
    if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_heaven_campaign))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_heaven_campaign), value.GetType());
    {
      uint val = value.id;
      // Zero is the omitted default: an id of 0 produces no bytes at all, and a reader then leaves
      // id at whatever the target object already held.
      if (val != 0)
      {
      // The header packs the field number and the wire type as (1 << 3) | 0, which is the single
      // byte 08 placed before the value.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.idheaven;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.level;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.idcampaign;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    // Unknown fields captured by Read are written after the known ones, so the output holds fields
    // 1 to 4 first and any extensions after them.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// Mirrors the Write above field for field. Numbers 1 to 4 map back to id, idheaven, level and
  /// idcampaign, any other number goes to extension data, and a field that is absent keeps the
  /// value the object already had.
  /// </summary>
  private static game.net.data.StoC.db_heaven_campaign Read(game.net.data.StoC.db_heaven_campaign value, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field == 1) {
        // The first field of any number creates and registers the object; the later branches find
        // it already set and reuse it.
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_campaign();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_campaign)oa;
        }
        value.id = reader.ReadUInt32();
      } else if(field == 2) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_campaign();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_campaign)oa;
        }
        value.idheaven = reader.ReadUInt32();
      } else if(field == 3) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_campaign();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_campaign)oa;
        }
        value.level = reader.ReadUInt32();
      } else if(field == 4) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_campaign();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_campaign)oa;
        }
        value.idcampaign = reader.ReadUInt32();
      } else {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_campaign();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_campaign)oa;
        }
        reader.AppendExtensionData(value);
      }
    }
    // Returns an empty campaign record when the stream had no fields and no object was passed in.
    if((object)value==null) {
      object oa=(object)new game.net.data.StoC.db_heaven_campaign();
      ProtoBuf.ProtoReader.NoteObject(oa, reader);
      value = (game.net.data.StoC.db_heaven_campaign)oa;
    }
    return value;
  }
  /// <summary>
  /// Encodes a drop record. Fields 1 to 3 are unsigned varints and field 4 is a signed value
  /// written in zigzag form.
  /// </summary>
  private static void Write(game.net.data.StoC.db_heaven_drop value, ProtoBuf.ProtoWriter writer) {
    if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_heaven_drop))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_heaven_drop), value.GetType());
    {
      uint val = value.id;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.idheaven;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.idtreasure_type;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      // drop_id is signed, so it is zigzag-encoded: 0 is skipped, -1 becomes 1, 1 becomes 2 and -3
      // becomes 5. This keeps small negative numbers to one byte instead of the ten a plain
      // negative varint needs.
      int val = value.drop_id;
      if (val != 0)
      {
      // The header still carries the ordinary varint wire type. The zigzag mapping is something
      // the reader must agree on, which is why Read hints the same wire type before reading this
      // field.
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// Fields 1 to 3 read plain unsigned varints; field 4 needs the signed hint to undo the zigzag
  /// encoding used by Write.
  /// </summary>
  private static game.net.data.StoC.db_heaven_drop Read(game.net.data.StoC.db_heaven_drop value, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field == 1) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_drop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_drop)oa;
        }
        value.id = reader.ReadUInt32();
      } else if(field == 2) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_drop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_drop)oa;
        }
        value.idheaven = reader.ReadUInt32();
      } else if(field == 3) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_drop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_drop)oa;
        }
        value.idtreasure_type = reader.ReadUInt32();
      } else if(field == 4) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_drop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_drop)oa;
        }
        {
          game.net.data.StoC.db_heaven_drop t = value;
          // Hint switches the pending varint to zigzag decoding. Without it, a drop_id written as
          // -1 (wire value 1) would read back as 1.
          reader.Hint(ProtoBuf.WireType.SignedVariant);
          t.drop_id = reader.ReadInt32();
        }
      } else {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_heaven_drop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_heaven_drop)oa;
        }
        // Unrecognised fields land here; reading a known number with an unexpected wire type still
        // goes through its own branch above.
        reader.AppendExtensionData(value);
      }
    }
    if((object)value==null) {
      object oa=(object)new game.net.data.StoC.db_heaven_drop();
      ProtoBuf.ProtoReader.NoteObject(oa, reader);
      value = (game.net.data.StoC.db_heaven_drop)oa;
    }
    return value;
  }
  /// <summary>
  /// Encodes a hero shop record as eight fields: six unsigned varints and two signed,
  /// zigzag-encoded ints, each left out when zero.
  /// </summary>
  private static void Write(game.net.data.StoC.db_hero_shop value, ProtoBuf.ProtoWriter writer) {
    if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_hero_shop))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_hero_shop), value.GetType());
    {
      uint val = value.id;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.treasure_type;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      // param0 and param1 are signed and zigzag-encoded. For example, param0 = -2 goes out as
      // varint 3 after header byte 0x18, which is field 3 with the varint wire type.
      int val = value.param0;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      int val = value.param1;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      // open_time and twomonth_time are written as raw unsigned varints; a zero is left out like
      // every other zero here.
      uint val = value.open_time;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.twomonth_time;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.cost;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.quality;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    // Extension data goes last, after field 8, whatever field numbers it holds.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// Field numbers 3 and 4 take the zigzag path and the other six read plain unsigned varints. This
  /// field-to-member mapping must stay in step with the Write above, or values will land in the
  /// wrong member.
  /// </summary>
  private static game.net.data.StoC.db_hero_shop Read(game.net.data.StoC.db_hero_shop value, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field == 1) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_hero_shop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_hero_shop)oa;
        }
        value.id = reader.ReadUInt32();
      } else if(field == 2) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_hero_shop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_hero_shop)oa;
        }
        value.treasure_type = reader.ReadUInt32();
      } else if(field == 3) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_hero_shop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_hero_shop)oa;
        }
        {
          game.net.data.StoC.db_hero_shop t = value;
          // Hint changes the wire type of the field whose header was just read, so it has to be
          // given again for each signed field.
          reader.Hint(ProtoBuf.WireType.SignedVariant);
          t.param0 = reader.ReadInt32();
        }
      } else if(field == 4) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_hero_shop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_hero_shop)oa;
        }
        {
          game.net.data.StoC.db_hero_shop t = value;
          reader.Hint(ProtoBuf.WireType.SignedVariant);
          t.param1 = reader.ReadInt32();
        }
      } else if(field == 5) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_hero_shop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_hero_shop)oa;
        }
        value.open_time = reader.ReadUInt32();
      } else if(field == 6) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_hero_shop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_hero_shop)oa;
        }
        value.twomonth_time = reader.ReadUInt32();
      } else if(field == 7) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_hero_shop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_hero_shop)oa;
        }
        value.cost = reader.ReadUInt32();
      } else if(field == 8) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_hero_shop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_hero_shop)oa;
        }
        value.quality = reader.ReadUInt32();
      } else {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_hero_shop();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_hero_shop)oa;
        }
        // Any number above 8, or zero-free gaps such as an unused number, ends up in the extension
        // store instead of failing the read.
        reader.AppendExtensionData(value);
      }
    }
    if((object)value==null) {
      object oa=(object)new game.net.data.StoC.db_hero_shop();
      ProtoBuf.ProtoReader.NoteObject(oa, reader);
      value = (game.net.data.StoC.db_hero_shop)oa;
    }
    return value;
  }
  /// <summary>
  /// Encodes a two-field record, idtimes and gold, both unsigned. A record with both fields zero
  /// writes no known-field bytes at all, only any stored extensions.
  /// </summary>
  private static void Write(game.net.data.StoC.db_high_stone_buy_template value, ProtoBuf.ProtoWriter writer) {
    if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_high_stone_buy_template))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_high_stone_buy_template), value.GetType());
    {
      uint val = value.idtimes;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = value.gold;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// An empty message decodes to a fresh object with both fields at their construction values,
  /// which matches what Write emits for an all-zero record.
  /// </summary>
  private static game.net.data.StoC.db_high_stone_buy_template Read(game.net.data.StoC.db_high_stone_buy_template value, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field == 1) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_high_stone_buy_template();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_high_stone_buy_template)oa;
        }
        value.idtimes = reader.ReadUInt32();
      } else if(field == 2) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_high_stone_buy_template();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_high_stone_buy_template)oa;
        }
        value.gold = reader.ReadUInt32();
      } else {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_high_stone_buy_template();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_high_stone_buy_template)oa;
        }
        reader.AppendExtensionData(value);
      }
    }
    if((object)value==null) {
      object oa=(object)new game.net.data.StoC.db_high_stone_buy_template();
      ProtoBuf.ProtoReader.NoteObject(oa, reader);
      value = (game.net.data.StoC.db_high_stone_buy_template)oa;
    }
    return value;
  }
  /// <summary>
  /// Encodes an item as an unsigned id at field 1 and a name string at field 2.
  /// </summary>
  private static void Write(game.net.data.StoC.db_item value, ProtoBuf.ProtoWriter writer) {
    if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_item))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_item), value.GetType());
    {
      uint val = value.id;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      string val = value.name;
      // Null and the empty string are both skipped, so the two cannot be told apart after a round
      // trip. A non-empty name is written as a length-prefixed UTF-8 string; for example "ab"
      // becomes header 0x12, length 02, then the two bytes.
      if (val != null && val != "")
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// Reads the id and the name written above; any other field number is kept as extension data.
  /// </summary>
  private static game.net.data.StoC.db_item Read(game.net.data.StoC.db_item value, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field == 1) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_item();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_item)oa;
        }
        value.id = reader.ReadUInt32();
      } else if(field == 2) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_item();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_item)oa;
        }
        {
          game.net.data.StoC.db_item t = value;
          // A null result leaves the existing name as it was, so merging into an existing object
          // only replaces the name when the stream supplies one.
          string val = reader.ReadString();
          if (val != null)
          {
          t.name = val;
          }
        }
      } else {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_item();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_item)oa;
        }
        reader.AppendExtensionData(value);
      }
    }
    if((object)value==null) {
      object oa=(object)new game.net.data.StoC.db_item();
      ProtoBuf.ProtoReader.NoteObject(oa, reader);
      value = (game.net.data.StoC.db_item)oa;
    }
    return value;
  }
  /// <summary>
  /// Same layout as the item record plus a second string, color, at field 3. Each string is checked
  /// and skipped on its own, so a record may carry a name without a color or the other way round.
  /// </summary>
  private static void Write(game.net.data.StoC.db_item_quality value, ProtoBuf.ProtoWriter writer) {
    if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_item_quality))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_item_quality), value.GetType());
    {
      uint val = value.id;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      string val = value.name;
      if (val != null && val != "")
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    {
      string val = value.color;
      if (val != null && val != "")
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// Fields 2 and 3 are both strings and are guarded separately, so a null from the reader for one
  /// leaves only that member unchanged.
  /// </summary>
  private static game.net.data.StoC.db_item_quality Read(game.net.data.StoC.db_item_quality value, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field == 1) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_item_quality();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_item_quality)oa;
        }
        value.id = reader.ReadUInt32();
      } else if(field == 2) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_item_quality();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_item_quality)oa;
        }
        {
          game.net.data.StoC.db_item_quality t = value;
          string val = reader.ReadString();
          if (val != null)
          {
          t.name = val;
          }
        }
      } else if(field == 3) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_item_quality();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_item_quality)oa;
        }
        {
          game.net.data.StoC.db_item_quality t = value;
          string val = reader.ReadString();
          if (val != null)
          {
          t.color = val;
          }
        }
      } else {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_item_quality();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_item_quality)oa;
        }
        reader.AppendExtensionData(value);
      }
    }
    if((object)value==null) {
      object oa=(object)new game.net.data.StoC.db_item_quality();
      ProtoBuf.ProtoReader.NoteObject(oa, reader);
      value = (game.net.data.StoC.db_item_quality)oa;
    }
    return value;
  }
  /// <summary>
  /// Encodes a level award. level is unsigned, while money, reputation and mana are signed and
  /// zigzag-encoded so negative amounts stay compact; for example, money = -100 goes out as varint
  /// 199.
  /// </summary>
  private static void Write(game.net.data.StoC.db_level_award value, ProtoBuf.ProtoWriter writer) {
    if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_level_award))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_level_award), value.GetType());
    {
      uint val = value.level;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      int val = value.money;
      if (val != 0)
      {
      // The signed wire type here must match the hint in Read, or the stored values will decode
      // with the wrong sign and size.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      int val = value.reputation;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      int val = value.mana;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// Fields 2 to 4 each hint SignedVariant before reading. Dropping one hint would turn a stored
  /// -100 (wire value 199) into 199.
  /// </summary>
  private static game.net.data.StoC.db_level_award Read(game.net.data.StoC.db_level_award value, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field == 1) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_level_award();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_level_award)oa;
        }
        value.level = reader.ReadUInt32();
      } else if(field == 2) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_level_award();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_level_award)oa;
        }
        {
          game.net.data.StoC.db_level_award t = value;
          reader.Hint(ProtoBuf.WireType.SignedVariant);
          t.money = reader.ReadInt32();
        }
      } else if(field == 3) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_level_award();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_level_award)oa;
        }
        {
          game.net.data.StoC.db_level_award t = value;
          reader.Hint(ProtoBuf.WireType.SignedVariant);
          t.reputation = reader.ReadInt32();
        }
      } else if(field == 4) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_level_award();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_level_award)oa;
        }
        {
          game.net.data.StoC.db_level_award t = value;
          reader.Hint(ProtoBuf.WireType.SignedVariant);
          t.mana = reader.ReadInt32();
        }
      } else {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_level_award();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_level_award)oa;
        }
        reader.AppendExtensionData(value);
      }
    }
    if((object)value==null) {
      object oa=(object)new game.net.data.StoC.db_level_award();
      ProtoBuf.ProtoReader.NoteObject(oa, reader);
      value = (game.net.data.StoC.db_level_award)oa;
    }
    return value;
  }
  /// <summary>
  /// Encodes a localized text entry: an unsigned id at field 1 and one text member, zh_cn, as a
  /// string at field 2, with an empty or null text left out.
  /// </summary>
  private static void Write(game.net.data.StoC.db_localization_string value, ProtoBuf.ProtoWriter writer) {
    if((object)value.GetType() != (object)typeof(game.net.data.StoC.db_localization_string))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_localization_string), value.GetType());
    {
      uint val = value.id;
      if (val != 0)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      string val = value.zh_cn;
      if (val != null && val != "")
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// Any field other than 1 and 2 is kept as extension data, so a later Write of the object passes
  /// it through unchanged after the id and text.
  /// </summary>
  private static game.net.data.StoC.db_localization_string Read(game.net.data.StoC.db_localization_string value, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field == 1) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_localization_string();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_localization_string)oa;
        }
        value.id = reader.ReadUInt32();
      } else if(field == 2) {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_localization_string();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_localization_string)oa;
        }
        {
          game.net.data.StoC.db_localization_string t = value;
          // As in the other string readers, a null result keeps the current zh_cn, while any
          // string read from the stream, even an empty one, replaces it.
          string val = reader.ReadString();
          if (val != null)
          {
          t.zh_cn = val;
          }
        }
      } else {
        if((object)value==null) {
          object oa=(object)new game.net.data.StoC.db_localization_string();
          ProtoBuf.ProtoReader.NoteObject(oa, reader);
          value = (game.net.data.StoC.db_localization_string)oa;
        }
        reader.AppendExtensionData(value);
      }
    }
    if((object)value==null) {
      object oa=(object)new game.net.data.StoC.db_localization_string();
      ProtoBuf.ProtoReader.NoteObject(oa, reader);
      value = (game.net.data.StoC.db_localization_string)oa;
    }
    return value;
  }
}
