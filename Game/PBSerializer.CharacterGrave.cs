public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Builds or fills a db_character_grave_army from the reader's current message. When value is
  /// non-null, fields present in the stream overwrite its members and absent ones keep what they
  /// held, so the call merges into the object rather than replacing it. When value is null, an
  /// instance is created on the first field or at the end. Field numbers 1 to 7 here must match
  /// whatever writes this message.
  /// </summary>
  private static global::game.net.data.StoC.db_character_grave_army Read(global::game.net.data.StoC.db_character_grave_army value, global::ProtoBuf.ProtoReader source)
  {
    int num1;
    // ReadFieldHeader returns the next field number, or 0 when the message ends, which stops the
    // loop. A field that appears twice is simply assigned again, so the last occurrence wins.
    while((num1 = source.ReadFieldHeader()) > 0)
    {
      switch(num1)
      {
        case 1:
          // The instance is created inside each case, not once up front, so a caller can pass an
          // existing object to merge into. The same null check is repeated in every case because
          // any field may arrive first.
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_army();
            // The new instance is registered with the reader right after construction, before any
            // member is set, so the reader knows the object being built from this point on.
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idtroop = source.ReadUInt32();
          continue;
        case 2:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_army();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.location = source.ReadUInt32();
          continue;
        case 3:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_army();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.captain = source.ReadBoolean();
          continue;
        case 4:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_army();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idarmy = source.ReadUInt32();
          continue;
        case 5:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_army();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idarmy_name = source.ReadUInt32();
          continue;
        case 6:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_army();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          // Field 6 is zigzag-encoded, and the hint makes ReadInt32 decode it that way: wire 1
          // becomes -1, 2 becomes 1 and 3 becomes -2. Without the hint the raw varint is taken as
          // the value, so negatives would come out wrong.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          value.soldier = source.ReadInt32();
          continue;
        case 7:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_army();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          // The string is checked before assignment. On null, army_name keeps whatever it already
          // held.
          string str = source.ReadString();
          if(str != null)
          {
            value.army_name = str;
            continue;
          }
          continue;
        // Unknown field numbers are not dropped. Their raw bytes go into the object's extension
        // storage, so a matching Write can emit them again and they survive a read-write round
        // trip.
        default:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_army();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    // This is reached when the message had no fields and no instance was passed in. Creating one
    // here guarantees Read never returns null, so an empty message yields an object with every
    // member at its default.
    if((object) value == null)
    {
      value = new global::game.net.data.StoC.db_character_grave_army();
      ProtoBuf.ProtoReader.NoteObject((object) value, source);
    }
    return value;
  }
  /// <summary>
  /// Emits a db_character_grave_pocket as fields 1 to 4 in ascending order, each only when it
  /// differs from its default. The numbers and wire types must match those expected by the Read for
  /// this type below.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_grave_pocket value, global::ProtoBuf.ProtoWriter dest)
  {
    // The type test is exact, so an instance of any class derived from db_character_grave_pocket
    // throws instead of being written with only these fields.
    if((object) value.GetType() != typeof (global::game.net.data.StoC.db_character_grave_pocket))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_character_grave_pocket), value.GetType());
    uint _id = value.id;
    // A zero is treated as not set and produces no bytes. The reader then leaves the member at its
    // default, or at its old value when merging, so zero and absent can't be told apart on the
    // wire.
    if(_id != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(_id, dest);
    }
    uint _idtreasure_type = value.idtreasure_type;
    if(_idtreasure_type != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(_idtreasure_type, dest);
    }
    int _param0 = value.param0;
    if(_param0 != 0)
    {
      // param0 and param1 are signed and use SignedVariant (zigzag), so small negatives stay
      // short: -1 is sent as 1 and 5 as 10, one byte each, where a plain varint would spend ten
      // bytes on -1. The reader must hint SignedVariant for fields 3 and 4 to decode them.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(_param0, dest);
    }
    int _param1 = value.param1;
    if(_param1 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(_param1, dest);
    }
    // Extension bytes collected by an earlier Read are appended after all known fields, so unknown
    // fields from the sender are passed on unchanged.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
  }
  /// <summary>
  /// Mirrors the pocket writer: fields 1 and 2 are plain varints, 3 and 4 are zigzag, and anything
  /// else is kept as extension data. Passing an existing pocket merges the stream into it.
  /// </summary>
  private static global::game.net.data.StoC.db_character_grave_pocket Read(global::game.net.data.StoC.db_character_grave_pocket value, global::ProtoBuf.ProtoReader source)
  {
    int num1;
    while((num1 = source.ReadFieldHeader()) > 0)
    {
      switch(num1)
      {
        case 1:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.id = source.ReadUInt32();
          continue;
        case 2:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idtreasure_type = source.ReadUInt32();
          continue;
        case 3:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          // This hint matches the writer's SignedVariant for field 3. Without it, wire 10 would be
          // read as 10 instead of 5.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          value.param0 = source.ReadInt32();
          continue;
        case 4:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          source.Hint(ProtoBuf.WireType.SignedVariant);
          value.param1 = source.ReadInt32();
          continue;
        default:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    // Leaves a non-null default pocket when the stream held no fields and none was supplied.
    if((object) value == null)
    {
      value = new global::game.net.data.StoC.db_character_grave_pocket();
      ProtoBuf.ProtoReader.NoteObject((object) value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes a db_character_grave_troop as up to eleven fields, numbered 1 to 11, skipping each that
  /// holds 0 or false. Field 9 is the only signed one and uses zigzag; all other integers use plain
  /// varint.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_grave_troop value, global::ProtoBuf.ProtoWriter dest)
  {
    // An exact type match is required, so a derived instance throws rather than being partly
    // serialized.
    if((object) value.GetType() != typeof (global::game.net.data.StoC.db_character_grave_troop))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_character_grave_troop), value.GetType());
    uint idcampaign = value.idcampaign;
    if(idcampaign != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(idcampaign, dest);
    }
    // The five troop ids take consecutive field numbers 2 to 6. The reader maps them back by
    // number, so their order in the stream does not matter to it.
    uint idtroop1 = value.idtroop1;
    if (idtroop1 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(idtroop1, dest);
    }
    uint idtroop2 = value.idtroop2;
    if (idtroop2 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(idtroop2, dest);
    }
    uint idtroop3 = value.idtroop3;
    if (idtroop3 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(idtroop3, dest);
    }
    uint idtroop4 = value.idtroop4;
    if (idtroop4 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(idtroop4, dest);
    }
    uint idtroop5 = value.idtroop5;
    if (idtroop5 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(idtroop5, dest);
    }
    uint _idboss = value.idboss;
    if (_idboss != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(_idboss, dest);
    }
    uint finish = value.finish;
    if (finish != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(finish, dest);
    }
    int soldier = value.soldier;
    if (soldier != 0)
    {
      // soldier is zigzag-encoded, so a small negative count costs one byte. The reader's case 9
      // hints SignedVariant to match.
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(soldier, dest);
    }
    // A bool is sent only when true; false produces nothing and reads back as the default, or as
    // the old value when merging.
    bool showboss = value.showboss;
    if (showboss)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(showboss, dest);
    }
    uint idgrave = value.idgrave;
    if (idgrave != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(idgrave, dest);
    }
    // Unknown fields kept from an earlier read of this troop are emitted again after field 11.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
  }
  /// <summary>
  /// Reads the troop fields written above. Fields 1 to 8, 10 and 11 map directly, 9 needs the
  /// zigzag hint, and unmatched numbers go to extension storage. Passing an existing instance
  /// merges into it, and a field sent twice keeps its last value.
  /// </summary>
  private static global::game.net.data.StoC.db_character_grave_troop Read(global::game.net.data.StoC.db_character_grave_troop value, global::ProtoBuf.ProtoReader source)
  {
    int num1;
    while((num1 = source.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idcampaign = source.ReadUInt32();
          continue;
        case 2:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idtroop1 = source.ReadUInt32();
          continue;
        case 3:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idtroop2 = source.ReadUInt32();
          continue;
        case 4:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idtroop3 = source.ReadUInt32();
          continue;
        case 5:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idtroop4 = source.ReadUInt32();
          continue;
        case 6:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idtroop5 = source.ReadUInt32();
          continue;
        case 7:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idboss = source.ReadUInt32();
          continue;
        case 8:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.finish = source.ReadUInt32();
          continue;
        case 9:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          // This hint matches the writer's SignedVariant for field 9; without it, -1 sent as 1
          // would come back as 1.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          value.soldier = source.ReadInt32();
          continue;
        case 10:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          // Field 10 is present only when the writer's showboss was true. When it is absent, the
          // member stays as it was.
          value.showboss = source.ReadBoolean();
          continue;
        case 11:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idgrave = source.ReadUInt32();
          continue;
        default:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_grave_troop();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          // Unrecognised field numbers are stored as extension data instead of being discarded, so
          // the troop writer can pass them on.
          source.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    // An empty message with no instance supplied still yields a default troop, never null.
    if((object) value == null)
    {
      value = new global::game.net.data.StoC.db_character_grave_troop();
      ProtoBuf.ProtoReader.NoteObject((object) value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes db_character_graveinfo as fields 1 to 15. Fields 1 and 4 are signed and use zigzag;
  /// every other integer is unsigned plain varint. Each field is omitted while it holds 0, and
  /// extension data goes last.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_graveinfo value, global::ProtoBuf.ProtoWriter dest)
  {
    if((object) value.GetType() != typeof (global::game.net.data.StoC.db_character_graveinfo))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_character_graveinfo), value.GetType());
    int times = value.times;
    if(times != 0)
    {
      // times is zigzag-encoded: 3 is sent as 6 and -2 as 3.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(times, dest);
    }
    uint buytimes = value.buytimes;
    if(buytimes != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(buytimes, dest);
    }
    uint newgrave = value.newgrave;
    if(newgrave != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(newgrave, dest);
    }
    // chests is signed like times, while chest1 to chest5 after it are unsigned with plain varint.
    // Each read case must therefore use the matching hint or none.
    int chests = value.chests;
    if(chests != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(chests, dest);
    }
    uint finishtoday = value.finishtoday;
    if(finishtoday != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(finishtoday, dest);
    }
    uint chest1 = value.chest1;
    if(chest1 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(chest1, dest);
    }
    uint chest2 = value.chest2;
    if(chest2 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(chest2, dest);
    }
    uint chest3 = value.chest3;
    if(chest3 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(chest3, dest);
    }
    uint chest4 = value.chest4;
    if(chest4 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(chest4, dest);
    }
    uint chest5 = value.chest5;
    if(chest5 != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(chest5, dest);
    }
    uint reseted = value.reseted;
    if (reseted != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(reseted, dest);
    }
    // Only the field numbers 12 to 15 reach the wire, not the member or local names, so renaming
    // either leaves the format unchanged.
    uint version = value.version;
    if (version != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(version, dest);
    }
    uint chestopen = value.chest_open;
    if (chestopen != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(chestopen, dest);
    }
    uint chesttimes = value.chest_times;
    if (chesttimes != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(chesttimes, dest);
    }
    uint superchest = value.superchest_times;
    if (superchest != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(superchest, dest);
    }
    // Extension data from an earlier read is appended after field 15.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
  }
  /// <summary>
  /// Reads graveinfo by field number into a new or supplied instance. Only fields 1 and 4 need the
  /// zigzag hint. Absent fields keep their prior values, and an empty message with no instance
  /// gives a default object.
  /// </summary>
  private static global::game.net.data.StoC.db_character_graveinfo Read(global::game.net.data.StoC.db_character_graveinfo value, global::ProtoBuf.ProtoReader source)
  {
    int num1;
    while((num1 = source.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          // This hint matches field 1 being written as SignedVariant.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          value.times = source.ReadInt32();
          continue;
        case 2:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.buytimes = source.ReadUInt32();
          continue;
        case 3:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.newgrave = source.ReadUInt32();
          continue;
        case 4:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          // The same hint is needed for field 4, the other signed field in this message.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          value.chests = source.ReadInt32();
          continue;
        case 5:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.finishtoday = source.ReadUInt32();
          continue;
        case 6:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.chest1 = source.ReadUInt32();
          continue;
        case 7:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.chest2 = source.ReadUInt32();
          continue;
        case 8:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.chest3 = source.ReadUInt32();
          continue;
        case 9:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.chest4 = source.ReadUInt32();
          continue;
        case 10:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.chest5 = source.ReadUInt32();
          continue;
        case 11:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.reseted = source.ReadUInt32();
          continue;
        case 12:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.version = source.ReadUInt32();
          continue;
        case 13:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.chest_open = source.ReadUInt32();
          continue;
        case 14:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.chest_times = source.ReadUInt32();
          continue;
        case 15:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.superchest_times = source.ReadUInt32();
          continue;
        default:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          // Field numbers outside 1 to 15 are kept as extension data for a later write.
          source.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    // This guarantees a non-null result even for an empty message.
    if((object) value == null)
    {
      value = new global::game.net.data.StoC.db_character_graveinfo();
      ProtoBuf.ProtoReader.NoteObject((object) value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes db_character_groupon_award as two unsigned fields. An award with both values zero emits
  /// no known-field bytes, only any extension data it carries.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_groupon_award value, global::ProtoBuf.ProtoWriter dest)
  {
    if((object) value.GetType() != typeof (global::game.net.data.StoC.db_character_groupon_award))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_character_groupon_award), value.GetType());
    uint _idgroupon = value.idgroupon;
    if (_idgroupon != 0U)
    {
      // A plain varint uses seven bits per byte: an idgroupon of 300 is sent as the two bytes 0xAC
      // 0x02 after the header.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(_idgroupon, dest);
    }
    uint got = value.got;
    if (got != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(got, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
  }
  /// <summary>
  /// Reads the two groupon award fields into a new or supplied instance. Other numbers are kept as
  /// extension data, and an empty message still returns a default object.
  /// </summary>
  private static global::game.net.data.StoC.db_character_groupon_award Read(global::game.net.data.StoC.db_character_groupon_award value, global::ProtoBuf.ProtoReader source)
  {
    int num1;
    while((num1 = source.ReadFieldHeader()) > 0)
    {
      switch(num1)
      {
        case 1:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_groupon_award();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.idgroupon = source.ReadUInt32();
          continue;
        case 2:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_groupon_award();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          value.got = source.ReadUInt32();
          continue;
        default:
          if((object) value == null)
          {
            value = new global::game.net.data.StoC.db_character_groupon_award();
            ProtoBuf.ProtoReader.NoteObject((object) value, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    // Reached only when no field arrived and no instance was passed, so the caller never gets
    // null.
    if((object) value == null)
    {
      value = new global::game.net.data.StoC.db_character_groupon_award();
      ProtoBuf.ProtoReader.NoteObject((object) value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes db_character_guild. Field 1 is a 64-bit unsigned id, the rest are 32-bit unsigned
  /// values or bools. Every field at its default is omitted, and extension data is appended last.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_guild value, global::ProtoBuf.ProtoWriter dest)
  {
    if((object) value.GetType() != typeof (global::game.net.data.StoC.db_character_guild))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_character_guild), value.GetType());
    // idguild is written with WriteUInt64 under a Variant header, so ids above 4294967295 keep all
    // 64 bits. A reader of field 1 needs a 64-bit read to get the value back intact.
    ulong idguild = value.idguild;
    if (idguild != 0UL)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt64(idguild, dest);
    }
    uint contribution = value.contribution;
    if (contribution != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(contribution, dest);
    }
    uint totalcontri = value.total_contribution;
    if (totalcontri != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(totalcontri, dest);
    }
    uint todaydonate = value.today_donate;
    if (todaydonate != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(todaydonate, dest);
    }
    uint lot = value.guild_lottery_count;
    if (lot != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(lot, dest);
    }
    uint classtype = value.class_type;
    if (classtype != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(classtype, dest);
    }
    // tree_refresh (field 7) and tree_viewresult (field 9) are sent only when true; false leaves
    // no bytes.
    bool treerefresh = value.tree_refresh;
    if (treerefresh)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(treerefresh, dest);
    }
    uint donaterefresh = value.donate_refresh;
    if (donaterefresh != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(donaterefresh, dest);
    }
    bool treeview = value.tree_viewresult;
    if (treeview)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(treeview, dest);
    }
    uint sealflag = value.sealdevil_flag;
    if (sealflag != 0U)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(sealflag, dest);
    }
    // Extension bytes from a previous read of this guild record are re-emitted after field 10.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, dest);
  }
}
