/*
 * Decodes and encodes protobuf messages for several server-to-client game types using
 * protobuf-net's ProtoReader and ProtoWriter. SCGuildInfo is only read, ArenaChallenger is only
 * written, and CharPatrol, City, Exchange and ExchangeParam are handled in both directions. Each
 * Write first rejects any runtime subtype, then emits headers and values in ascending field order,
 * and ends with stored extension data. Each Read loops over field headers until the reader returns
 * zero, creates its target lazily on the first field, and dispatches on the field number. Nested
 * messages and list elements go through other Read overloads, bracketed by StartSubItem and
 * EndSubItem.
 */
using System.Collections.Generic;

public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Fills a SCGuildInfo from the reader and returns it. When an instance is passed in, that
  /// instance is updated; when null is passed, a new one is created, so callers can pass null and
  /// use the result. Fields 1 to 5 map to myguild, guild, members, recruits and msgs, and any other
  /// number is kept as extension data.
  /// </summary>
  private static global::game.net.data.StoC.SCGuildInfo Read(global::game.net.data.StoC.SCGuildInfo instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    // ReadFieldHeader returns the next field number, or zero at the end of the current message or
    // sub-item, which ends the loop. Each case uses continue to go back for the next header.
    while ((num = source.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // Each case creates the instance only once a field actually arrives, so a non-null
          // caller instance is kept and updated in place. The creation block is repeated in every
          // case because any field may come first.
          if (instance == null)
          {
            global::game.net.data.StoC.SCGuildInfo obj;
            instance = obj = new global::game.net.data.StoC.SCGuildInfo();
            // NoteObject registers the new object with the reader before any of its fields or
            // nested items are read, so protobuf-net's reference tracking already knows about it.
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Field 1 is a 64-bit varint. If field 1 appears twice, the later value overwrites the
          // earlier one, as protobuf requires for scalars.
          instance.myguild = source.ReadUInt64();
          continue;
        case 2:
          if (instance == null)
          {
            global::game.net.data.StoC.SCGuildInfo obj;
            instance = obj = new global::game.net.data.StoC.SCGuildInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          global::game.net.data.StoC.SCGuildInfo scGuildInfo1 = instance;
          // The current guild value, possibly null, is handed to the nested Read as its starting
          // instance.
          global::game.net.data.StoC.SCGuildOne scGuildOne = instance.guild;
          // StartSubItem reads the length prefix and limits the reader to the nested message, so
          // the nested Read's loop stops at that message's end. EndSubItem with the same token
          // must follow to restore the outer limit.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::game.net.data.StoC.SCGuildOne instance1 = global::PBSerializer3.Read(scGuildOne, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          // Only a non-null result replaces guild; both branches then continue to the next header.
          if (instance1 != null)
          {
            scGuildInfo1.guild = instance1;
            continue;
          }
          continue;
        case 3:
          if (instance == null)
          {
            global::game.net.data.StoC.SCGuildInfo obj;
            instance = obj = new global::game.net.data.StoC.SCGuildInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Members are repeated nested messages, each arriving under its own field 3 header. When
          // members already holds entries, new ones are added after them.
          List<global::game.net.data.StoC.SCGuildMemberOne> members = instance.members;
          if (members == null)
            members = new List<global::game.net.data.StoC.SCGuildMemberOne>();
          // The field number is saved because the first element's header has already been
          // consumed. The do-while reads that element, then TryReadFieldHeader consumes the next
          // header only if it carries the same number. So a header run of 3, 3, 3, 1 reads three
          // members in one pass and leaves field 1 for the outer loop.
          int fieldNumber = source.FieldNumber;
          do
          {
            List<global::game.net.data.StoC.SCGuildMemberOne> scGuildMemberOneList = members;
            global::ProtoBuf.SubItemToken memberToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Each element starts from a null instance, so every member is a fresh object from the
            // nested Read, added in wire order.
            global::game.net.data.StoC.SCGuildMemberOne member = global::PBSerializer3.Read((global::game.net.data.StoC.SCGuildMemberOne) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(memberToken, source);
            scGuildMemberOneList.Add(member);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          continue;
        case 4:
          if (instance == null)
          {
            global::game.net.data.StoC.SCGuildInfo obj;
            instance = obj = new global::game.net.data.StoC.SCGuildInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Recruits use the same run-of-headers loop as members, under field 4, with one nested
          // message per header.
          List<global::game.net.data.StoC.SCGuildRecruitListOne> recruits = instance.recruits;
          if (recruits == null)
            recruits = new List<global::game.net.data.StoC.SCGuildRecruitListOne>();
          int fieldNumber1 = source.FieldNumber;
          do
          {
            List<global::game.net.data.StoC.SCGuildRecruitListOne> recruitListOneList = recruits;
            global::ProtoBuf.SubItemToken recruitToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::game.net.data.StoC.SCGuildRecruitListOne recruit = global::PBSerializer3.Read((global::game.net.data.StoC.SCGuildRecruitListOne) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(recruitToken, source);
            recruitListOneList.Add(recruit);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          continue;
        case 5:
          if (instance == null)
          {
            global::game.net.data.StoC.SCGuildInfo obj;
            instance = obj = new global::game.net.data.StoC.SCGuildInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Messages use the same loop under field 5, and each element is read into a new
          // db_guild_message.
          List<global::game.net.data.StoC.db_guild_message> msgs = instance.msgs;
          if (msgs == null)
            msgs = new List<global::game.net.data.StoC.db_guild_message>();
          int fieldNumber2 = source.FieldNumber;
          do
          {
            List<global::game.net.data.StoC.db_guild_message> dbGuildMessageList = msgs;
            global::ProtoBuf.SubItemToken messageToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::game.net.data.StoC.db_guild_message message = global::PBSerializer3.Read((global::game.net.data.StoC.db_guild_message) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(messageToken, source);
            dbGuildMessageList.Add(message);
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          continue;
        default:
          if (instance == null)
          {
            global::game.net.data.StoC.SCGuildInfo obj;
            instance = obj = new global::game.net.data.StoC.SCGuildInfo();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Unknown field numbers are not dropped; the reader stores them on the instance through
          // its IExtensible storage.
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          continue;
      }
    // An empty message reaches this point without reading any field. A null caller instance then
    // still yields a new, registered object, so the result is never null.
    if (instance == null)
    {
      global::game.net.data.StoC.SCGuildInfo obj;
      instance = obj = new global::game.net.data.StoC.SCGuildInfo();
      global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a CharPatrol: two scalar fields, then eight lists, each element under its own header
  /// (the unpacked form), then extension data.
  /// </summary>
  private static void Write(global::game.net.data.StoC.CharPatrol value, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact CharPatrol type is accepted. A derived runtime type makes
    // ThrowUnexpectedSubtype throw before anything is written.
    if ((object) ((object) value).GetType() != (object) typeof (global::game.net.data.StoC.CharPatrol))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.CharPatrol), ((object) value).GetType());
    // Scalars are written even when zero, so fields 1 and 2 are always present on the wire.
    uint refreshTime = value.refresh_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(refreshTime, dest);
    uint slotBought = value.slot_bought;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(slotBought, dest);
    List<uint> slotLevel = value.slot_level;
    // A null or empty list writes nothing for field 3. Otherwise each element gets its own field 3
    // header with varint wire type, so a list of 5 and 7 becomes tag 24, 5, tag 24, 7.
    if (slotLevel != null)
    {
      using (List<uint>.Enumerator enumerator = slotLevel.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint num = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
      }
    }
    // slot_cd is the only signed list. It is written under field 4 with SignedVariant, which means
    // zigzag varints, so -1 goes out as 1 and 2 as 4.
    List<int> slotCd = value.slot_cd;
    if (slotCd != null)
    {
      using (List<int>.Enumerator enumerator = slotCd.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          int num = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
    }
    // Fields 5 to 10 repeat the field 3 pattern for slot_gen, reftimes, cdtimes, slot_oldlevel,
    // slot_oldmode and lastgot, in that order.
    List<uint> slotGen = value.slot_gen;
    if (slotGen != null)
    {
      using (List<uint>.Enumerator enumerator = slotGen.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint num = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
      }
    }
    List<uint> reftimes = value.reftimes;
    if (reftimes != null)
    {
      using (List<uint>.Enumerator enumerator = reftimes.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint num = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
      }
    }
    List<uint> cdtimes = value.cdtimes;
    if (cdtimes != null)
    {
      using (List<uint>.Enumerator enumerator = cdtimes.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint num = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
      }
    }
    List<uint> slotOldlevel = value.slot_oldlevel;
    if (slotOldlevel != null)
    {
      using (List<uint>.Enumerator enumerator = slotOldlevel.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint num = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
      }
    }
    List<uint> slotOldmode = value.slot_oldmode;
    if (slotOldmode != null)
    {
      using (List<uint>.Enumerator enumerator = slotOldmode.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint num = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
      }
    }
    List<uint> lastgot = value.lastgot;
    if (lastgot != null)
    {
      using (List<uint>.Enumerator enumerator = lastgot.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint num = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
      }
    }
    // Extension data captured by an earlier Read is appended after the known fields, so unknown
    // fields survive a round trip through this type.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
  }

  /// <summary>
  /// Reads a CharPatrol. Every list field accepts both encodings protobuf allows for repeated
  /// scalars: a run of single headers, or one packed, length-delimited block.
  /// </summary>
  private static global::game.net.data.StoC.CharPatrol Read(global::game.net.data.StoC.CharPatrol instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          instance.refresh_time = source.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          instance.slot_bought = source.ReadUInt32();
          continue;
        case 3:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // When slot_level already holds values, new elements are appended after them rather than
          // replacing them.
          List<uint> slot_level1 = instance.slot_level;
          if (slot_level1 == null)
            slot_level1 = new List<uint>();
          // Wire type String here means a packed block: field 3 with wire type 2, which is tag 26,
          // followed by a byte length and back-to-back varints. Any other wire type is the
          // unpacked form, with one value per header.
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            // Unpacked form: one value is read per header, repeating while the next header is
            // again field 3, as in the guild member loop.
            int fieldNumber = source.FieldNumber;
            do
            {
              slot_level1.Add(source.ReadUInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          }
          // Packed form: StartSubItem bounds the block by its length, HasSubValue reports whether
          // bytes remain, and EndSubItem closes the block. So a block of length 2 holding 5 and 7
          // adds two values.
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            slot_level1.Add(source.ReadUInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
          continue;
        case 4:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          List<int> slot_cd1 = instance.slot_cd;
          if (slot_cd1 == null)
            slot_cd1 = new List<int>();
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = source.FieldNumber;
            do
            {
              List<int> intList = slot_cd1;
              // Hint switches the reader to zigzag decoding before ReadInt32, matching how Write
              // sends slot_cd. With the hint, a wire value of 1 comes back as -1.
              source.Hint(global::ProtoBuf.WireType.SignedVariant);
              int i = source.ReadInt32();
              intList.Add(i);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The packed branch also hints SignedVariant before every element, since each ReadInt32
          // call decodes one zigzag varint.
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.SignedVariant, source))
          {
            List<int> intList = slot_cd1;
            source.Hint(global::ProtoBuf.WireType.SignedVariant);
            int i = source.ReadInt32();
            intList.Add(i);
          }
          global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
          continue;
        case 5:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Fields 5 to 10 use the same two-branch list reading as field 3, each into its own
          // list.
          List<uint> slot_gen1 = instance.slot_gen;
          if (slot_gen1 == null)
            slot_gen1 = new List<uint>();
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = source.FieldNumber;
            do
            {
              slot_gen1.Add(source.ReadUInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            slot_gen1.Add(source.ReadUInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
          continue;
        case 6:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          List<uint> reftimes1 = instance.reftimes;
          if (reftimes1 == null)
            reftimes1 = new List<uint>();
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = source.FieldNumber;
            do
            {
              reftimes1.Add(source.ReadUInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            reftimes1.Add(source.ReadUInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
          continue;
        case 7:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          List<uint> cdtimes1 = instance.cdtimes;
          if (cdtimes1 == null)
            cdtimes1 = new List<uint>();
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = source.FieldNumber;
            do
            {
              cdtimes1.Add(source.ReadUInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            cdtimes1.Add(source.ReadUInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
          continue;
        case 8:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          List<uint> slot_oldlevel1 = instance.slot_oldlevel;
          if (slot_oldlevel1 == null)
            slot_oldlevel1 = new List<uint>();
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = source.FieldNumber;
            do
            {
              slot_oldlevel1.Add(source.ReadUInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            slot_oldlevel1.Add(source.ReadUInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
          continue;
        case 9:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          List<uint> slot_oldmode1 = instance.slot_oldmode;
          if (slot_oldmode1 == null)
            slot_oldmode1 = new List<uint>();
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = source.FieldNumber;
            do
            {
              slot_oldmode1.Add(source.ReadUInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            slot_oldmode1.Add(source.ReadUInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
          continue;
        case 10:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          List<uint> lastgot1 = instance.lastgot;
          if (lastgot1 == null)
            lastgot1 = new List<uint>();
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = source.FieldNumber;
            do
            {
              lastgot1.Add(source.ReadUInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            lastgot1.Add(source.ReadUInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token8, source);
          continue;
        default:
          if (instance == null)
          {
            global::game.net.data.StoC.CharPatrol obj;
            instance = obj = new global::game.net.data.StoC.CharPatrol();
            global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Field numbers outside 1 to 10 are stored as extension data instead of failing the
          // read.
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // With no fields at all, a new CharPatrol with default values is created and registered here.
    if (instance == null)
    {
      global::game.net.data.StoC.CharPatrol obj;
      instance = obj = new global::game.net.data.StoC.CharPatrol();
      global::ProtoBuf.ProtoReader.NoteObject((object) obj, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a City using only field 2 (days) and field 3 (level); no field 1 is emitted. Both
  /// values are written even when zero.
  /// </summary>
  private static void Write(global::game.net.data.StoC.City value, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) value).GetType() != (object) typeof (global::game.net.data.StoC.City))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.City), ((object) value).GetType());
    uint days = value.days;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(days, dest);
    uint level = value.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
  }

  /// <summary>
  /// Reads a City: fields 2 and 3 fill days and level. Field 1, like any other number, falls to the
  /// default branch and is kept as extension data.
  /// </summary>
  private static global::game.net.data.StoC.City Read(global::game.net.data.StoC.City instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 2:
          if (instance == null)
          {
            global::game.net.data.StoC.City city;
            instance = city = new global::game.net.data.StoC.City();
            global::ProtoBuf.ProtoReader.NoteObject((object) city, source);
          }
          instance.days = source.ReadUInt32();
          continue;
        case 3:
          if (instance == null)
          {
            global::game.net.data.StoC.City city;
            instance = city = new global::game.net.data.StoC.City();
            global::ProtoBuf.ProtoReader.NoteObject((object) city, source);
          }
          instance.level = source.ReadUInt32();
          continue;
        // Unmatched numbers, field 1 included, create the instance if needed and then go to
        // extension storage.
        default:
          if (instance == null)
          {
            global::game.net.data.StoC.City city;
            instance = city = new global::game.net.data.StoC.City();
            global::ProtoBuf.ProtoReader.NoteObject((object) city, source);
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // An empty City message yields a new registered instance rather than null.
    if (instance == null)
    {
      global::game.net.data.StoC.City city;
      instance = city = new global::game.net.data.StoC.City();
      global::ProtoBuf.ProtoReader.NoteObject((object) city, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes an Exchange as four unsigned varints in field order 1 to 4, each always present,
  /// followed by extension data.
  /// </summary>
  private static void Write(global::game.net.data.StoC.Exchange value, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) value).GetType() != (object) typeof (global::game.net.data.StoC.Exchange))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.Exchange), ((object) value).GetType());
    uint isAuto = value.is_auto;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(isAuto, dest);
    uint autoMoney = value.auto_money;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(autoMoney, dest);
    uint todayTimes = value.today_times;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(todayTimes, dest);
    uint refreshTime = value.refresh_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(refreshTime, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
  }

  /// <summary>
  /// Reads an Exchange, mapping fields 1 to 4 onto is_auto, auto_money, today_times and
  /// refresh_time. A field seen twice keeps its last value.
  /// </summary>
  private static global::game.net.data.StoC.Exchange Read(global::game.net.data.StoC.Exchange instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            global::game.net.data.StoC.Exchange exchange;
            instance = exchange = new global::game.net.data.StoC.Exchange();
            global::ProtoBuf.ProtoReader.NoteObject((object) exchange, source);
          }
          instance.is_auto = source.ReadUInt32();
          continue;
        case 2:
          if (instance == null)
          {
            global::game.net.data.StoC.Exchange exchange;
            instance = exchange = new global::game.net.data.StoC.Exchange();
            global::ProtoBuf.ProtoReader.NoteObject((object) exchange, source);
          }
          instance.auto_money = source.ReadUInt32();
          continue;
        case 3:
          if (instance == null)
          {
            global::game.net.data.StoC.Exchange exchange;
            instance = exchange = new global::game.net.data.StoC.Exchange();
            global::ProtoBuf.ProtoReader.NoteObject((object) exchange, source);
          }
          instance.today_times = source.ReadUInt32();
          continue;
        case 4:
          if (instance == null)
          {
            global::game.net.data.StoC.Exchange exchange;
            instance = exchange = new global::game.net.data.StoC.Exchange();
            global::ProtoBuf.ProtoReader.NoteObject((object) exchange, source);
          }
          instance.refresh_time = source.ReadUInt32();
          continue;
        // Any other field number is kept as extension data on the instance.
        default:
          if (instance == null)
          {
            global::game.net.data.StoC.Exchange exchange;
            instance = exchange = new global::game.net.data.StoC.Exchange();
            global::ProtoBuf.ProtoReader.NoteObject((object) exchange, source);
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // Empty input gives a default Exchange rather than null.
    if (instance == null)
    {
      global::game.net.data.StoC.Exchange exchange;
      instance = exchange = new global::game.net.data.StoC.Exchange();
      global::ProtoBuf.ProtoReader.NoteObject((object) exchange, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes an ExchangeParam: money and gold as signed zigzag varints, and times as an unsigned
  /// varint.
  /// </summary>
  private static void Write(global::game.net.data.StoC.ExchangeParam value, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) value).GetType() != (object) typeof (global::game.net.data.StoC.ExchangeParam))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.ExchangeParam), ((object) value).GetType());
    int money = value.money;
    // SignedVariant makes WriteInt32 zigzag-encode, so a money value of -5 goes out as 9 and 3
    // goes out as 6. Read must decode it with the matching hint.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(money, dest);
    int gold = value.gold;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
    uint times = value.times;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(times, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
  }

  /// <summary>
  /// Reads an ExchangeParam. Fields 1 and 2 are decoded as zigzag to match Write, and field 3 as a
  /// plain varint.
  /// </summary>
  private static global::game.net.data.StoC.ExchangeParam Read(global::game.net.data.StoC.ExchangeParam instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            global::game.net.data.StoC.ExchangeParam exchangeParam;
            instance = exchangeParam = new global::game.net.data.StoC.ExchangeParam();
            global::ProtoBuf.ProtoReader.NoteObject((object) exchangeParam, source);
          }
          global::game.net.data.StoC.ExchangeParam exchangeParam1 = instance;
          // The SignedVariant hint comes right before ReadInt32; with it, a wire value of 9
          // decodes to -5.
          source.Hint(global::ProtoBuf.WireType.SignedVariant);
          int i1 = source.ReadInt32();
          exchangeParam1.money = i1;
          continue;
        case 2:
          if (instance == null)
          {
            global::game.net.data.StoC.ExchangeParam exchangeParam;
            instance = exchangeParam = new global::game.net.data.StoC.ExchangeParam();
            global::ProtoBuf.ProtoReader.NoteObject((object) exchangeParam, source);
          }
          global::game.net.data.StoC.ExchangeParam exchangeParam2 = instance;
          // gold uses the same zigzag hint as money.
          source.Hint(global::ProtoBuf.WireType.SignedVariant);
          int i2 = source.ReadInt32();
          exchangeParam2.gold = i2;
          continue;
        case 3:
          if (instance == null)
          {
            global::game.net.data.StoC.ExchangeParam exchangeParam;
            instance = exchangeParam = new global::game.net.data.StoC.ExchangeParam();
            global::ProtoBuf.ProtoReader.NoteObject((object) exchangeParam, source);
          }
          // times is unsigned and is read without a hint.
          instance.times = source.ReadUInt32();
          continue;
        // Unmatched field numbers are stored as extension data.
        default:
          if (instance == null)
          {
            global::game.net.data.StoC.ExchangeParam exchangeParam;
            instance = exchangeParam = new global::game.net.data.StoC.ExchangeParam();
            global::ProtoBuf.ProtoReader.NoteObject((object) exchangeParam, source);
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          continue;
      }
    }
    // With no fields read, a default ExchangeParam is created and registered.
    if (instance == null)
    {
      global::game.net.data.StoC.ExchangeParam exchangeParam;
      instance = exchangeParam = new global::game.net.data.StoC.ExchangeParam();
      global::ProtoBuf.ProtoReader.NoteObject((object) exchangeParam, source);
    }
    return instance;
  }

  /// <summary>
  /// Writes an ArenaChallenger. Most fields are written unconditionally, but name is skipped when
  /// null and server_sid is skipped when zero.
  /// </summary>
  private static void Write(global::game.net.data.StoC.ArenaChallenger value, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) ((object) value).GetType() != (object) typeof (global::game.net.data.StoC.ArenaChallenger))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.ArenaChallenger), ((object) value).GetType());
    // id is a 64-bit unsigned varint in field 1.
    ulong id = value.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt64(id, dest);
    uint rank = value.rank;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(rank, dest);
    uint level = value.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
    string name = value.name;
    // A null name writes no field 4 at all. A non-null name goes out as a length-delimited string
    // with tag 34.
    if (name != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(name, dest);
    }
    uint battleScore = value.battle_score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(battleScore, dest);
    uint battleInitiative = value.battle_initiative;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteUInt32(battleInitiative, dest);
    uint serverSid = value.server_sid;
    // server_sid is the only number skipped at zero, which omits field 7 entirely; rank, level and
    // the battle values are sent even when zero.
    if (serverSid != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(serverSid, dest);
    }
    // Stored extension data follows the known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
  }
}
