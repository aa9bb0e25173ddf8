/*
 * Encodes and decodes client-to-server guild, quiz and brawl messages with protobuf-net, as static
 * Write and Read methods per message type on this partial TypeModel. Each Write first demands the
 * exact runtime type, emits field 1 when the message declares one, then appends whatever extension
 * data the instance carries, so fields this code does not know still survive a round trip. Each
 * Read loops over field headers until the reader reports none left, creates its target only when
 * first needed and registers it with the reader, stores field 1 and routes every other field
 * number into the instance's extension data. Messages with no declared field are carried purely
 * through extension data. Read merges into an instance it is given, and returns a new empty
 * instance when the input holds no fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer2 : TypeModel
{
  /// <summary>
  /// Encodes the single optional string in field 1 and then any extension data; a null string
  /// leaves the field off the wire entirely.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSGuildDescEdit_0x12b x, ProtoWriter dest)
  {
    // Requires the exact type, not a derived one, because only the base layout is written here; a
    // subclass would otherwise lose its extra members without notice.
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSGuildDescEdit_0x12b))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSGuildDescEdit_0x12b), x.GetType());
    string value = x.data;
    // Null means absent: nothing is written, so a reader merging into an existing object keeps
    // whatever string it already held.
    if (value != null)
    {
      // Field 1 with the length-delimited wire type becomes the tag byte 0x0A ((1 << 3) | 2),
      // followed by the byte length and the UTF-8 bytes.
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(value, dest);
    }
    // Runs after the known field so that unknown fields captured by an earlier Read are re-emitted
    // unchanged.
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// Takes an existing instance to merge into or null; the result is never null, because an
  /// instance is created as soon as any field arrives or at the end.
  /// </summary>
  private static game.net.data.CtoS.CSGuildDescEdit_0x12b Read(game.net.data.CtoS.CSGuildDescEdit_0x12b x, ProtoReader source)
  {
    int field;
    // ReadFieldHeader returns 0 once the message or stream ends, which ends the loop; any positive
    // number is a field to handle.
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        // The instance is created only here, on first need, so a caller-supplied object is filled
        // in place rather than replaced.
        if (x == null)
        {
          game.net.data.CtoS.CSGuildDescEdit_0x12b created = new game.net.data.CtoS.CSGuildDescEdit_0x12b();
          // Registers the new object with the reader before its fields are filled, keeping the
          // reader's object bookkeeping in step with creation order.
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        game.net.data.CtoS.CSGuildDescEdit_0x12b message = x;
        string text = source.ReadString();
        // Only a non-null result replaces the current value; if field 1 appears twice, the later
        // value wins.
        if (text != null)
          message.data = text;
      }
      else
      {
        // Any field number other than 1 is unknown to this message and is preserved instead of
        // skipped.
        if (x == null)
        {
          game.net.data.CtoS.CSGuildDescEdit_0x12b created = new game.net.data.CtoS.CSGuildDescEdit_0x12b();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        // Copies the current field's raw encoding into the instance's extension store, which the
        // matching Write later appends.
        source.AppendExtensionData((IExtensible) x);
      }
    }
    // Empty input: no header was read, so a blank instance is still created and registered to
    // honour the non-null result.
    if (x == null)
    {
      game.net.data.CtoS.CSGuildDescEdit_0x12b created = new game.net.data.CtoS.CSGuildDescEdit_0x12b();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Same layout as the description edit: one optional string in field 1 plus extension data.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c), x.GetType());
    string value = x.data;
    // A null string is omitted; an empty string is still written as tag 0x0A followed by length 0.
    if (value != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(value, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// Merges into x or creates one; field 1 fills the string, everything else goes to extension
  /// data.
  /// </summary>
  private static game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c Read(game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c created = new game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c message = x;
        string text = source.ReadString();
        // A repeated field 1 overwrites the earlier value rather than concatenating.
        if (text != null)
          message.data = text;
      }
      else
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c created = new game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        source.AppendExtensionData((IExtensible) x);
      }
    }
    // Reached with x still null only when the stream contained no fields at all.
    if (x == null)
    {
      game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c created = new game.net.data.CtoS.CSGuildAnnouncementEdit_0x12c();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Encodes one unsigned 32-bit number in field 1, then extension data.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSGuildDonate_0x12d x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSGuildDonate_0x12d))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSGuildDonate_0x12d), x.GetType());
    // No presence check: the value is written even when it is 0, so the field is always on the
    // wire.
    uint value = x.amount;
    // Field 1 with varint wire type gives tag byte 0x08; for example 300 then encodes as 0xAC
    // 0x02, and 0 as a single 0x00.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(value, dest);
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  private static game.net.data.CtoS.CSGuildDonate_0x12d Read(game.net.data.CtoS.CSGuildDonate_0x12d x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildDonate_0x12d created = new game.net.data.CtoS.CSGuildDonate_0x12d();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        // Each occurrence of field 1 overwrites the stored amount, so the last one in the stream
        // wins.
        x.amount = source.ReadUInt32();
      }
      else
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildDonate_0x12d created = new game.net.data.CtoS.CSGuildDonate_0x12d();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        // Unknown fields are kept so that re-encoding the message reproduces them.
        source.AppendExtensionData((IExtensible) x);
      }
    }
    if (x == null)
    {
      game.net.data.CtoS.CSGuildDonate_0x12d created = new game.net.data.CtoS.CSGuildDonate_0x12d();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Declares no fields of its own, so encoding writes only whatever extension data the instance
  /// holds.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSGuildLottery_0x12e x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSGuildLottery_0x12e))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSGuildLottery_0x12e), x.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// With no known fields, every field read is stored as extension data.
  /// </summary>
  private static game.net.data.CtoS.CSGuildLottery_0x12e Read(game.net.data.CtoS.CSGuildLottery_0x12e x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      // Creates and registers the instance when the first field of any number arrives.
      if (x == null)
      {
        game.net.data.CtoS.CSGuildLottery_0x12e created = new game.net.data.CtoS.CSGuildLottery_0x12e();
        ProtoReader.NoteObject((object) created, source);
        x = created;
      }
      source.AppendExtensionData((IExtensible) x);
    }
    // An empty stream still yields a fresh instance.
    if (x == null)
    {
      game.net.data.CtoS.CSGuildLottery_0x12e created = new game.net.data.CtoS.CSGuildLottery_0x12e();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Encodes an unsigned 32-bit id in field 1; a zero id is still written.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSRecruitSoul_0x131 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSRecruitSoul_0x131))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSRecruitSoul_0x131), x.GetType());
    uint value = x.id;
    // Tag byte 0x08 followed by the varint; an id of 127 fits in one byte, 128 needs two (0x80
    // 0x01).
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(value, dest);
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  private static game.net.data.CtoS.CSRecruitSoul_0x131 Read(game.net.data.CtoS.CSRecruitSoul_0x131 x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (x == null)
        {
          game.net.data.CtoS.CSRecruitSoul_0x131 created = new game.net.data.CtoS.CSRecruitSoul_0x131();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        // A later field 1 in the same stream replaces this value.
        x.id = source.ReadUInt32();
      }
      else
      {
        if (x == null)
        {
          game.net.data.CtoS.CSRecruitSoul_0x131 created = new game.net.data.CtoS.CSRecruitSoul_0x131();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        source.AppendExtensionData((IExtensible) x);
      }
    }
    if (x == null)
    {
      game.net.data.CtoS.CSRecruitSoul_0x131 created = new game.net.data.CtoS.CSRecruitSoul_0x131();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Encodes an unsigned 64-bit target in field 1, written unconditionally, then extension data.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSGuildPromote_0x132 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSGuildPromote_0x132))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSGuildPromote_0x132), x.GetType());
    ulong value = x.target;
    // A 64-bit varint grows with magnitude: values below 128 take one byte, and the largest ulong
    // takes ten.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt64(value, dest);
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  private static game.net.data.CtoS.CSGuildPromote_0x132 Read(game.net.data.CtoS.CSGuildPromote_0x132 x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildPromote_0x132 created = new game.net.data.CtoS.CSGuildPromote_0x132();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        // Reads the full 64-bit value; unknown fields are handled in the branch below.
        x.target = source.ReadUInt64();
      }
      else
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildPromote_0x132 created = new game.net.data.CtoS.CSGuildPromote_0x132();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        source.AppendExtensionData((IExtensible) x);
      }
    }
    if (x == null)
    {
      game.net.data.CtoS.CSGuildPromote_0x132 created = new game.net.data.CtoS.CSGuildPromote_0x132();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Same wire layout as the promote message: one unsigned 64-bit value in field 1.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSGuildDownGrade_0x133 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSGuildDownGrade_0x133))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSGuildDownGrade_0x133), x.GetType());
    ulong value = x.target;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt64(value, dest);
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  private static game.net.data.CtoS.CSGuildDownGrade_0x133 Read(game.net.data.CtoS.CSGuildDownGrade_0x133 x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildDownGrade_0x133 created = new game.net.data.CtoS.CSGuildDownGrade_0x133();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        // Last occurrence of field 1 wins if it is repeated.
        x.target = source.ReadUInt64();
      }
      else
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildDownGrade_0x133 created = new game.net.data.CtoS.CSGuildDownGrade_0x133();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        source.AppendExtensionData((IExtensible) x);
      }
    }
    if (x == null)
    {
      game.net.data.CtoS.CSGuildDownGrade_0x133 created = new game.net.data.CtoS.CSGuildDownGrade_0x133();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// One unsigned 64-bit target in field 1, always written even when 0.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSGuildKick_0x134 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSGuildKick_0x134))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSGuildKick_0x134), x.GetType());
    ulong value = x.target;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt64(value, dest);
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  private static game.net.data.CtoS.CSGuildKick_0x134 Read(game.net.data.CtoS.CSGuildKick_0x134 x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildKick_0x134 created = new game.net.data.CtoS.CSGuildKick_0x134();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        // Stores the target; a value that does not fit 64 bits fails inside the reader rather than
        // here.
        x.target = source.ReadUInt64();
      }
      else
      {
        if (x == null)
        {
          game.net.data.CtoS.CSGuildKick_0x134 created = new game.net.data.CtoS.CSGuildKick_0x134();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        source.AppendExtensionData((IExtensible) x);
      }
    }
    if (x == null)
    {
      game.net.data.CtoS.CSGuildKick_0x134 created = new game.net.data.CtoS.CSGuildKick_0x134();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// No declared fields; only extension data is encoded.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSTreeJoin_0x136 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSTreeJoin_0x136))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSTreeJoin_0x136), x.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// All incoming fields are kept as extension data on a lazily created instance.
  /// </summary>
  private static game.net.data.CtoS.CSTreeJoin_0x136 Read(game.net.data.CtoS.CSTreeJoin_0x136 x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (x == null)
      {
        game.net.data.CtoS.CSTreeJoin_0x136 created = new game.net.data.CtoS.CSTreeJoin_0x136();
        ProtoReader.NoteObject((object) created, source);
        x = created;
      }
      source.AppendExtensionData((IExtensible) x);
    }
    if (x == null)
    {
      game.net.data.CtoS.CSTreeJoin_0x136 created = new game.net.data.CtoS.CSTreeJoin_0x136();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// No declared fields; the encoded body is just the instance's extension data, often empty.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSQuizInfo_0x137 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSQuizInfo_0x137))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSQuizInfo_0x137), x.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// Every field goes to extension data; an empty body yields a blank instance.
  /// </summary>
  private static game.net.data.CtoS.CSQuizInfo_0x137 Read(game.net.data.CtoS.CSQuizInfo_0x137 x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (x == null)
      {
        game.net.data.CtoS.CSQuizInfo_0x137 created = new game.net.data.CtoS.CSQuizInfo_0x137();
        ProtoReader.NoteObject((object) created, source);
        x = created;
      }
      source.AppendExtensionData((IExtensible) x);
    }
    if (x == null)
    {
      game.net.data.CtoS.CSQuizInfo_0x137 created = new game.net.data.CtoS.CSQuizInfo_0x137();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// No declared fields; only extension data is written.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSStartQuiz_0x138 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSStartQuiz_0x138))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSStartQuiz_0x138), x.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// Same shape as the other field-less readers: lazy creation, then extension data for every
  /// field.
  /// </summary>
  private static game.net.data.CtoS.CSStartQuiz_0x138 Read(game.net.data.CtoS.CSStartQuiz_0x138 x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (x == null)
      {
        game.net.data.CtoS.CSStartQuiz_0x138 created = new game.net.data.CtoS.CSStartQuiz_0x138();
        ProtoReader.NoteObject((object) created, source);
        x = created;
      }
      source.AppendExtensionData((IExtensible) x);
    }
    if (x == null)
    {
      game.net.data.CtoS.CSStartQuiz_0x138 created = new game.net.data.CtoS.CSStartQuiz_0x138();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Encodes an unsigned 32-bit answer in field 1; 0 is written as a real value, not treated as
  /// absent.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSAnswerQuiz_0x139 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSAnswerQuiz_0x139))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSAnswerQuiz_0x139), x.GetType());
    uint value = x.answer;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(value, dest);
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  private static game.net.data.CtoS.CSAnswerQuiz_0x139 Read(game.net.data.CtoS.CSAnswerQuiz_0x139 x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (x == null)
        {
          game.net.data.CtoS.CSAnswerQuiz_0x139 created = new game.net.data.CtoS.CSAnswerQuiz_0x139();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        // Overwrites any earlier answer in the same stream.
        x.answer = source.ReadUInt32();
      }
      else
      {
        if (x == null)
        {
          game.net.data.CtoS.CSAnswerQuiz_0x139 created = new game.net.data.CtoS.CSAnswerQuiz_0x139();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        source.AppendExtensionData((IExtensible) x);
      }
    }
    if (x == null)
    {
      game.net.data.CtoS.CSAnswerQuiz_0x139 created = new game.net.data.CtoS.CSAnswerQuiz_0x139();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Field-less message: encoding consists only of extension data.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSChangeQuiz_0x13a x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSChangeQuiz_0x13a))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSChangeQuiz_0x13a), x.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// Keeps every field as extension data and always returns an instance.
  /// </summary>
  private static game.net.data.CtoS.CSChangeQuiz_0x13a Read(game.net.data.CtoS.CSChangeQuiz_0x13a x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (x == null)
      {
        game.net.data.CtoS.CSChangeQuiz_0x13a created = new game.net.data.CtoS.CSChangeQuiz_0x13a();
        ProtoReader.NoteObject((object) created, source);
        x = created;
      }
      source.AppendExtensionData((IExtensible) x);
    }
    if (x == null)
    {
      game.net.data.CtoS.CSChangeQuiz_0x13a created = new game.net.data.CtoS.CSChangeQuiz_0x13a();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Field-less message; only extension data is appended.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSQuizTimeout_0x13b x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSQuizTimeout_0x13b))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSQuizTimeout_0x13b), x.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// Any field present is unknown here and is preserved.
  /// </summary>
  private static game.net.data.CtoS.CSQuizTimeout_0x13b Read(game.net.data.CtoS.CSQuizTimeout_0x13b x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (x == null)
      {
        game.net.data.CtoS.CSQuizTimeout_0x13b created = new game.net.data.CtoS.CSQuizTimeout_0x13b();
        ProtoReader.NoteObject((object) created, source);
        x = created;
      }
      source.AppendExtensionData((IExtensible) x);
    }
    if (x == null)
    {
      game.net.data.CtoS.CSQuizTimeout_0x13b created = new game.net.data.CtoS.CSQuizTimeout_0x13b();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Field-less message; the body is only the extension data.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSQuizBack_0x13c x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSQuizBack_0x13c))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSQuizBack_0x13c), x.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// Lazy creation on the first field, or at the end if there were none.
  /// </summary>
  private static game.net.data.CtoS.CSQuizBack_0x13c Read(game.net.data.CtoS.CSQuizBack_0x13c x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (x == null)
      {
        game.net.data.CtoS.CSQuizBack_0x13c created = new game.net.data.CtoS.CSQuizBack_0x13c();
        ProtoReader.NoteObject((object) created, source);
        x = created;
      }
      source.AppendExtensionData((IExtensible) x);
    }
    if (x == null)
    {
      game.net.data.CtoS.CSQuizBack_0x13c created = new game.net.data.CtoS.CSQuizBack_0x13c();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Encodes an unsigned 32-bit time value in field 1, always written, then extension data.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSQuizGetBonus_0x13d x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSQuizGetBonus_0x13d))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSQuizGetBonus_0x13d), x.GetType());
    uint value = x.time;
    // Tag 0x08 then the varint; a value such as 1000 encodes as 0xE8 0x07.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(value, dest);
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  private static game.net.data.CtoS.CSQuizGetBonus_0x13d Read(game.net.data.CtoS.CSQuizGetBonus_0x13d x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (x == null)
        {
          game.net.data.CtoS.CSQuizGetBonus_0x13d created = new game.net.data.CtoS.CSQuizGetBonus_0x13d();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        // Repeated field 1 leaves the last value read.
        x.time = source.ReadUInt32();
      }
      else
      {
        if (x == null)
        {
          game.net.data.CtoS.CSQuizGetBonus_0x13d created = new game.net.data.CtoS.CSQuizGetBonus_0x13d();
          ProtoReader.NoteObject((object) created, source);
          x = created;
        }
        source.AppendExtensionData((IExtensible) x);
      }
    }
    if (x == null)
    {
      game.net.data.CtoS.CSQuizGetBonus_0x13d created = new game.net.data.CtoS.CSQuizGetBonus_0x13d();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Field-less message; only extension data is encoded.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSBrawlInit_0x13f x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSBrawlInit_0x13f))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSBrawlInit_0x13f), x.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// Preserves every incoming field as extension data.
  /// </summary>
  private static game.net.data.CtoS.CSBrawlInit_0x13f Read(game.net.data.CtoS.CSBrawlInit_0x13f x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (x == null)
      {
        game.net.data.CtoS.CSBrawlInit_0x13f created = new game.net.data.CtoS.CSBrawlInit_0x13f();
        ProtoReader.NoteObject((object) created, source);
        x = created;
      }
      source.AppendExtensionData((IExtensible) x);
    }
    if (x == null)
    {
      game.net.data.CtoS.CSBrawlInit_0x13f created = new game.net.data.CtoS.CSBrawlInit_0x13f();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Field-less message; only extension data is encoded.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSBrawlJoin_0x141 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSBrawlJoin_0x141))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSBrawlJoin_0x141), x.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }

  /// <summary>
  /// Every field read is unknown here and is copied into extension data.
  /// </summary>
  private static game.net.data.CtoS.CSBrawlJoin_0x141 Read(game.net.data.CtoS.CSBrawlJoin_0x141 x, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (x == null)
      {
        game.net.data.CtoS.CSBrawlJoin_0x141 created = new game.net.data.CtoS.CSBrawlJoin_0x141();
        ProtoReader.NoteObject((object) created, source);
        x = created;
      }
      source.AppendExtensionData((IExtensible) x);
    }
    if (x == null)
    {
      game.net.data.CtoS.CSBrawlJoin_0x141 created = new game.net.data.CtoS.CSBrawlJoin_0x141();
      ProtoReader.NoteObject((object) created, source);
      x = created;
    }
    return x;
  }

  /// <summary>
  /// Encodes a signed 32-bit round in field 1, always written, then extension data.
  /// </summary>
  private static void Write(game.net.data.CtoS.CSBrawlRefresh_0x143 x, ProtoWriter dest)
  {
    if (!(x.GetType() == typeof (game.net.data.CtoS.CSBrawlRefresh_0x143))) TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.CtoS.CSBrawlRefresh_0x143), x.GetType());
    int value = x.round;
    // The signed variant wire type uses zigzag encoding, so small negatives stay short: -1 encodes
    // as 1 and 1 as 2, each in one byte, while a plain varint would spend ten bytes on -1. The tag
    // byte is still 0x08 because the wire type on the wire is varint.
    ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
    ProtoWriter.WriteInt32(value, dest);
    // Appended last, after field 1, matching the order used by every other Write here.
    ProtoWriter.AppendExtensionData((IExtensible) x, dest);
  }
}
