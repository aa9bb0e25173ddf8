public sealed partial class PBSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Fills a pointrace record from the reader one field at a time and returns it. Field numbers 1
  /// to 8 map to group_id, challenge_count, challenge_buy, rank, point, time, refresh_count and
  /// isgot. If the caller passes an existing instance, incoming fields overwrite only the members
  /// they name and every other member keeps its current value. If the caller passes null, the
  /// object is created only when the first field arrives, or at the end for an empty message.
  /// </summary>
  private static game.net.data.StoC.db_character_pointrace Read(game.net.data.StoC.db_character_pointrace instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns the next field number and 0 at the end of the current message, which
    // ends the loop. Fields may come in any order. If a field number appears twice, the later
    // value wins, because each case simply assigns.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // Each case repeats this lazy creation because any field may be the first one seen.
          // NoteObject registers the new object with the reader before its members are filled, so
          // the reader's object tracking sees the same instance that is returned.
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Field 1 is an unsigned varint. The Write methods in this file emit unsigned members
          // under WireType.Variant with WriteUInt32, so this read matches that encoding.
          instance.group_id = reader.ReadUInt32();
          // continue goes back to the loop condition to fetch the next header. The switch has no
          // break paths, so the code after the loop runs only once the message is exhausted.
          continue;
        case 2:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.challenge_count = reader.ReadUInt32();
          continue;
        case 3:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.challenge_buy = reader.ReadUInt32();
          continue;
        case 4:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.rank = reader.ReadUInt32();
          continue;
        case 5:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.point = reader.ReadUInt32();
          continue;
        case 6:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.time = reader.ReadUInt32();
          continue;
        case 7:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.refresh_count = reader.ReadUInt32();
          continue;
        case 8:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Field 8 is read as a boolean varint. Because the writers omit false booleans, an
          // absent field 8 leaves isgot unchanged rather than resetting it to false.
          instance.isgot = reader.ReadBoolean();
          continue;
        // Field numbers this reader does not know are not discarded. AppendExtensionData stores
        // the raw field in the instance's extension data, and the Write methods re-emit it through
        // ProtoWriter.AppendExtensionData. For example, a field 9 sent by a peer with a larger
        // schema survives a read-then-write round trip.
        default:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          continue;
      }
    // Reached when the loop ends. For an empty message with a null argument, no case ran, so the
    // object is created here and the method does not return null.
    if (instance == null)
    {
      instance = new game.net.data.StoC.db_character_pointrace();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Serializes a bonus record as field 1 (time) and field 2 (rank), both unsigned varints,
  /// followed by any stored extension data. A member equal to zero is skipped entirely. For
  /// example, time = 0 and rank = 5 produce only the field-2 header and the varint 5.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_pointrace_bonus instance, global::ProtoBuf.ProtoWriter writer)
  {
    // The exact-type check rejects derived types, because this writer handles only the declared
    // members. The (object) cast makes the comparison one of Type references.
    // ThrowUnexpectedSubtype raises an error instead of writing a partial message.
    if ((object) instance.GetType() != typeof (game.net.data.StoC.db_character_pointrace_bonus))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_pointrace_bonus), instance.GetType());
    uint num1 = instance.time;
    // Zero is not written. On the reading side an absent field leaves the member untouched, so a
    // zero reaches the target only if that member already holds zero.
    if (num1 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
    }
    uint num2 = instance.rank;
    if (num2 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
    }
    // Unknown fields captured earlier by Read are written after the known fields. Removing this
    // line would silently drop them on re-serialization.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Reads fields 1 and 2 into time and rank, matching the numbers and unsigned encoding used by
  /// the bonus Write above. It follows the same lazy-create, last-value-wins and extension-data
  /// rules as the pointrace reader.
  /// </summary>
  private static game.net.data.StoC.db_character_pointrace_bonus Read(game.net.data.StoC.db_character_pointrace_bonus instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_bonus();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.time = reader.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_bonus();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.rank = reader.ReadUInt32();
          continue;
        default:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_bonus();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
    {
      instance = new game.net.data.StoC.db_character_pointrace_bonus();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes a report record as fields 1 to 5 in ascending order. Fields 1 and 2 are 64-bit unsigned
  /// varints, 3 and 5 are 32-bit unsigned, and 4 is a boolean. Zero and false values are omitted,
  /// and extension data is appended last.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_pointrace_report instance, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (game.net.data.StoC.db_character_pointrace_report))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_pointrace_report), instance.GetType());
    // idother and idbattle_report are ulong values written with WriteUInt64. A value above the
    // uint range, such as 2^32, needs five varint bytes, and Read must use ReadUInt64 to get it
    // back.
    ulong num1 = instance.idother;
    if (num1 != 0UL)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt64(num1, writer);
    }
    ulong num2 = instance.idbattle_report;
    if (num2 != 0UL)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt64(num2, writer);
    }
    uint num3 = instance.time;
    if (num3 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
    }
    // The boolean is written only when true, so a false iswin produces no bytes for field 4.
    bool num4 = instance.iswin;
    if (num4)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(num4, writer);
    }
    uint num5 = instance.rank;
    if (num5 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Rebuilds a report from the same field numbers its Write uses. Fields 1 and 2 are read as
  /// 64-bit values, 3 and 5 as 32-bit, and 4 as a boolean.
  /// </summary>
  private static game.net.data.StoC.db_character_pointrace_report Read(game.net.data.StoC.db_character_pointrace_report instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_report();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // The read width matches the 64-bit write. A 32-bit read here could not hold identifiers
          // larger than uint.MaxValue.
          instance.idother = reader.ReadUInt64();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_report();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.idbattle_report = reader.ReadUInt64();
          continue;
        case 3:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_report();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.time = reader.ReadUInt32();
          continue;
        case 4:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_report();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.iswin = reader.ReadBoolean();
          continue;
        case 5:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_report();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.rank = reader.ReadUInt32();
          continue;
        default:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_report();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
    {
      instance = new game.net.data.StoC.db_character_pointrace_report();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes a rival record. Field 1 is a 64-bit id, fields 2 and 4 are booleans, fields 3 and 5 are
  /// unsigned 32-bit values, and field 6 is a length-delimited string. Each field appears only when
  /// it is non-default, and extension data goes last.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_pointrace_rival instance, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (game.net.data.StoC.db_character_pointrace_rival))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_pointrace_rival), instance.GetType());
    ulong num1 = instance.idother;
    if (num1 != 0UL)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt64(num1, writer);
    }
    bool num2 = instance.killed;
    if (num2)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(num2, writer);
    }
    uint num3 = instance.pos;
    if (num3 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
    }
    bool num4 = instance.isview;
    if (num4)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(num4, writer);
    }
    uint num5 = instance.point;
    if (num5 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
    }
    string str = instance.legion;
    // Null and empty strings are both skipped, so they look the same on the wire. The reader then
    // leaves legion as it was.
    if (str != null && str != "")
    {
      // The string uses WireType.String, a length-prefixed payload, unlike the varint fields
      // above. This header must match the WriteString call that follows.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Reads a rival record with the same six field numbers as its Write. The string field 6 gets an
  /// extra guard.
  /// </summary>
  private static game.net.data.StoC.db_character_pointrace_rival Read(game.net.data.StoC.db_character_pointrace_rival instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_rival();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.idother = reader.ReadUInt64();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_rival();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.killed = reader.ReadBoolean();
          continue;
        case 3:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_rival();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.pos = reader.ReadUInt32();
          continue;
        case 4:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_rival();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.isview = reader.ReadBoolean();
          continue;
        case 5:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_rival();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.point = reader.ReadUInt32();
          continue;
        case 6:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_rival();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // A local alias to the same instance. Only one object is involved, and the assignment
          // below updates it.
          game.net.data.StoC.db_character_pointrace_rival characterPointraceRival = instance;
          string str = reader.ReadString();
          // legion is assigned only when ReadString returns a non-null result. Otherwise the
          // instance's current legion value is kept.
          if (str != null)
            characterPointraceRival.legion = str;
          continue;
        default:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_pointrace_rival();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
    {
      instance = new game.net.data.StoC.db_character_pointrace_rival();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes a puzzle record. idpuzzle is an unsigned 32-bit field 1, param1 to param3 are 64-bit
  /// unsigned fields 2 to 4, and isfinish and isgot are boolean fields 5 and 6. Zero and false are
  /// omitted.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_puzzle instance, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (game.net.data.StoC.db_character_puzzle))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_puzzle), instance.GetType());
    uint num1 = instance.idpuzzle;
    if (num1 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
    }
    // The three params share one pattern: each is written as a 64-bit varint under its own field
    // number only when non-zero.
    ulong num2 = instance.param1;
    if (num2 != 0UL)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt64(num2, writer);
    }
    ulong num3 = instance.param2;
    if (num3 != 0UL)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt64(num3, writer);
    }
    ulong num4 = instance.param3;
    if (num4 != 0UL)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt64(num4, writer);
    }
    bool num5 = instance.isfinish;
    if (num5)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(num5, writer);
    }
    bool num6 = instance.isgot;
    if (num6)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(num6, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Reads the six puzzle fields back with widths that match the writer. param1 to param3 use
  /// ReadUInt64, so values written as 64-bit are not narrowed.
  /// </summary>
  private static game.net.data.StoC.db_character_puzzle Read(game.net.data.StoC.db_character_puzzle instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.idpuzzle = reader.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.param1 = reader.ReadUInt64();
          continue;
        case 3:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.param2 = reader.ReadUInt64();
          continue;
        case 4:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.param3 = reader.ReadUInt64();
          continue;
        case 5:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.isfinish = reader.ReadBoolean();
          continue;
        case 6:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.isgot = reader.ReadBoolean();
          continue;
        default:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
    {
      instance = new game.net.data.StoC.db_character_puzzle();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes a puzzle shop record as two unsigned fields, times (1) and hero_token (2), each omitted
  /// when zero, then extension data.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_puzzle_shop instance, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (game.net.data.StoC.db_character_puzzle_shop))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_puzzle_shop), instance.GetType());
    uint num1 = instance.times;
    if (num1 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
    }
    uint num2 = instance.hero_token;
    if (num2 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Reads times and hero_token from fields 1 and 2. As in the other readers, an empty message
  /// yields a freshly created instance.
  /// </summary>
  private static game.net.data.StoC.db_character_puzzle_shop Read(game.net.data.StoC.db_character_puzzle_shop instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle_shop();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.times = reader.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle_shop();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.hero_token = reader.ReadUInt32();
          continue;
        default:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_puzzle_shop();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
    {
      instance = new game.net.data.StoC.db_character_puzzle_shop();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes a quest record. idquest is unsigned field 1, refresh_time and condition_param are
  /// signed int fields 2 and 3, and condition_flag and state are booleans 4 and 5. The signed
  /// fields use WireType.SignedVariant, which zigzag-encodes them.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_quest instance, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (game.net.data.StoC.db_character_quest))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_quest), instance.GetType());
    uint num1 = instance.idquest;
    if (num1 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
    }
    int refreshTime = instance.refresh_time;
    if (refreshTime != 0)
    {
      // With SignedVariant, WriteInt32 zigzag-encodes the value. -1 becomes varint 1 and 1 becomes
      // 2, so small negative numbers take one byte. A plain Variant would spend ten bytes on -1.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(refreshTime, writer);
    }
    int conditionParam = instance.condition_param;
    if (conditionParam != 0)
    {
      // condition_param uses the same zigzag encoding, so a reader must hint SignedVariant for
      // field 3 as well.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(conditionParam, writer);
    }
    bool conditionFlag = instance.condition_flag;
    if (conditionFlag)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(conditionFlag, writer);
    }
    bool state = instance.state;
    if (state)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(state, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Reads a quest record. Fields 2 and 3 need a zigzag hint before the integer read to recover
  /// negative values written by the quest Write.
  /// </summary>
  private static game.net.data.StoC.db_character_quest Read(game.net.data.StoC.db_character_quest instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_quest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.idquest = reader.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_quest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          game.net.data.StoC.db_character_quest characterQuest1 = instance;
          // Hint must come before ReadInt32. It switches a Variant field to SignedVariant
          // decoding. Without it, the zigzag value would be returned raw, so a written -1 would
          // read back as 1.
          reader.Hint(global::ProtoBuf.WireType.SignedVariant);
          int num2 = reader.ReadInt32();
          // The decoded signed value goes into refresh_time. For example, wire varint 3 decodes to
          // -2.
          characterQuest1.refresh_time = num2;
          continue;
        case 3:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_quest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          game.net.data.StoC.db_character_quest characterQuest2 = instance;
          // Same hint-then-read order for condition_param. Skipping the hint would turn every
          // negative value into a positive one.
          reader.Hint(global::ProtoBuf.WireType.SignedVariant);
          int num3 = reader.ReadInt32();
          characterQuest2.condition_param = num3;
          continue;
        case 4:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_quest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.condition_flag = reader.ReadBoolean();
          continue;
        case 5:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_quest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.state = reader.ReadBoolean();
          continue;
        default:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_quest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
    {
      instance = new game.net.data.StoC.db_character_quest();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes a general-quest record: idgeneral as unsigned field 1 when non-zero, finished as
  /// boolean field 2 only when true, then extension data.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_quest_general instance, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (game.net.data.StoC.db_character_quest_general))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_quest_general), instance.GetType());
    uint num1 = instance.idgeneral;
    if (num1 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
    }
    bool finished = instance.finished;
    if (finished)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(finished, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }

  /// <summary>
  /// Reads idgeneral and finished from fields 1 and 2. An absent finished field leaves the member
  /// as it was, because the writer never sends false.
  /// </summary>
  private static game.net.data.StoC.db_character_quest_general Read(game.net.data.StoC.db_character_quest_general instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_quest_general();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.idgeneral = reader.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_quest_general();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.finished = reader.ReadBoolean();
          continue;
        default:
          if (instance == null)
          {
            instance = new game.net.data.StoC.db_character_quest_general();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          continue;
      }
    if (instance == null)
    {
      instance = new game.net.data.StoC.db_character_quest_general();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes a quiz record as eight fields. score and total_point are zigzag-encoded signed ints in
  /// fields 2 and 3. quiz_refresh, last_right, last_wrong, last_rank and bonus_pick are unsigned
  /// fields 1, 4, 5, 6 and 8, and bonus is boolean field 7. Zero and false values are omitted.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_quiz instance, global::ProtoBuf.ProtoWriter writer)
  {
    if ((object) instance.GetType() != typeof (game.net.data.StoC.db_character_quiz))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.db_character_quiz), instance.GetType());
    uint num1 = instance.quiz_refresh;
    if (num1 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
    }
    int score = instance.score;
    if (score != 0)
    {
      // score is zigzag-encoded. Reading it back requires a SignedVariant hint before ReadInt32,
      // as the quest reader does for its signed fields. With the hint, a score of -3 travels as
      // varint 5.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(score, writer);
    }
    int totalPoint = instance.total_point;
    if (totalPoint != 0)
    {
      // total_point follows the same zigzag rule as score, so a negative total stays compact and
      // needs the signed hint when read.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(totalPoint, writer);
    }
    uint num2 = instance.last_right;
    if (num2 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
    }
    uint num3 = instance.last_wrong;
    if (num3 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
    }
    uint num4 = instance.last_rank;
    if (num4 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
    }
    // The bonus flag is written only when true, so it occupies field 7 on the wire only in that
    // case.
    bool bonus = instance.bonus;
    if (bonus)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(bonus, writer);
    }
    uint num5 = instance.bonus_pick;
    if (num5 != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
    }
    // As in every writer here, extension data comes after all known fields, so unknown fields
    // taken in by a reader are written out again.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, writer);
  }
}
