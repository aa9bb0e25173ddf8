/*
 * Converts a set of server-to-client character records to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as one part of the PBSerializer3 type model.
 * Each Write accepts only its exact declared type and emits every non-default member under a fixed
 * field number, in ascending order. It then appends any extension data the object carries. Each
 * Read loops over field headers, fills the member that matches each number, creates the object
 * lazily and keeps unknown fields as extension data, so a later Write sends them on. The field
 * numbers and wire types in a Write must match the cases of the Read for the same type.
 */
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
  
  #region game.net.data.StoC.db_character_building_interact
  /// <summary>
  /// Decodes a db_character_building_interact. When obj is passed in, fields are merged into it and
  /// members absent from the input keep their current values. When obj is null, a new instance is
  /// built as soon as the first field arrives.
  /// </summary>
  private static game.net.data.StoC.db_character_building_interact Read(game.net.data.StoC.db_character_building_interact obj, ProtoBuf.ProtoReader source)
  {
    int num;
    // ReadFieldHeader returns 0 at the end of the message or group, which ends the loop. A field
    // number that appears twice is read twice, and the member keeps the last value.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // The object is built only on the first field, and NoteObject registers the new instance
          // with the reader right away, before any value is read into it.
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_building_interact();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          // idfriend is the only 64-bit member in these records, so it is read with ReadUInt64; a
          // 32-bit read could not hold ids above 4294967295.
          obj.idfriend = source.ReadUInt64();
          break;
        case 2:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_building_interact();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.idbuilding = source.ReadUInt32();
          break;
        case 3:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_building_interact();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.mode = source.ReadUInt32();
          break;
        // Any field number not listed here, for example a 4, is kept as raw data in the object's
        // extension store instead of being dropped.
        default:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_building_interact();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
    }
    // For an empty input the loop body never runs, so this still produces an instance with all
    // members at their defaults rather than returning null. A non-null obj is returned unchanged.
    if (obj == null)
    {
      obj = new game.net.data.StoC.db_character_building_interact();
      ProtoBuf.ProtoReader.NoteObject(obj, source);
    }
    return obj;
  }
  #endregion
  
  #region game.net.data.StoC.db_character_activity_reward
  /// <summary>
  /// Encodes a db_character_activity_reward as fields 1 to 3, each written only when it differs
  /// from its default.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_activity_reward objectValue, ProtoBuf.ProtoWriter dest)
  {
    // A derived instance is rejected through ThrowUnexpectedSubtype rather than being written as
    // if it were the base type.
    if(objectValue.GetType() != typeof(game.net.data.StoC.db_character_activity_reward))
    {
      ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_activity_reward), objectValue.GetType());
    }
    
    
    {
      uint currentVal = objectValue.idact_reward;
      // Zero is left off the wire, because an absent field reads back as 0 anyway; this saves the
      // header byte and the value byte. As a result, merging into an existing object cannot reset
      // a member to zero.
      if (currentVal != default(uint))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.refresh;
      if (currentVal != default(uint))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      bool currentVal = objectValue.finished_flag;
      // false is skipped for the same reason zero is; only true costs a header and a one-byte
      // value.
      if (currentVal)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(currentVal, dest);
      }
      else
      {
      }
    }
    // Extension data goes after the known fields, so unknown fields gathered by Read travel on in
    // the output.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)objectValue, dest);
    
  }
  /// <summary>
  /// Mirrors the Write above: field 1 fills idact_reward, field 2 fills refresh, field 3 fills
  /// finished_flag, and every other number goes to extension data.
  /// </summary>
  private static game.net.data.StoC.db_character_activity_reward Read(game.net.data.StoC.db_character_activity_reward obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        // Each case first makes sure the object exists, because the first field to arrive can be
        // any of them, in any order.
        case 1:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_activity_reward();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.idact_reward = source.ReadUInt32();
          break;
        case 2:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_activity_reward();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.refresh = source.ReadUInt32();
          break;
        case 3:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_activity_reward();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.finished_flag = source.ReadBoolean();
          break;
        default:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_activity_reward();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
    }
    // Covers input with no fields at all; a null obj becomes a default instance here.
    if (obj == null)
    {
      obj = new game.net.data.StoC.db_character_activity_reward();
      ProtoBuf.ProtoReader.NoteObject(obj, source);
    }
    return obj;
  }
  #endregion
  
  #region game.net.data.StoC.db_character_grave
  /// <summary>
  /// Encodes a db_character_grave: the idgrave number on field 1 and the two flags on fields 2 and
  /// 3. With idgrave 0 and both flags false, only extension data, if any, is written.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_grave objectValue, ProtoBuf.ProtoWriter dest)
  {
    if(objectValue.GetType() != typeof(game.net.data.StoC.db_character_grave))
    {
      ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_grave), objectValue.GetType());
    }
    
    
    {
      uint currentVal = objectValue.idgrave;
      if (currentVal != default(uint))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      // isopen and isfinish appear only when true, so a reader sees a missing flag as false.
      bool currentVal = objectValue.isopen;
      if (currentVal)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(currentVal, dest);
      }
      else
      {
      }
    }
    {
      bool currentVal = objectValue.isfinish;
      if (currentVal)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(currentVal, dest);
      }
      else
      {
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)objectValue, dest);
    
  }
  /// <summary>
  /// Reads the three grave fields back using the numbers Write uses; a flag that is not present
  /// keeps the value it already had in a passed-in obj.
  /// </summary>
  private static game.net.data.StoC.db_character_grave Read(game.net.data.StoC.db_character_grave obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_grave();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.idgrave = source.ReadUInt32();
          break;
        // Field 2 is isopen and field 3 is isfinish; swapping these numbers on only one side would
        // swap the two flags.
        case 2:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_grave();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.isopen = source.ReadBoolean();
          break;
        case 3:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_grave();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.isfinish = source.ReadBoolean();
          break;
        default:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_grave();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new game.net.data.StoC.db_character_grave();
      ProtoBuf.ProtoReader.NoteObject(obj, source);
    }
    return obj;
  }
  #endregion
  
  #region game.net.data.StoC.db_character_graveinfo
  /// <summary>
  /// Encodes all fifteen members of db_character_graveinfo. times and chests are signed and go out
  /// as zigzag SignedVariant, while the other thirteen are unsigned plain varints.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_graveinfo objectValue, ProtoBuf.ProtoWriter dest)
  {
    if(objectValue.GetType() != typeof(game.net.data.StoC.db_character_graveinfo))
    {
      ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_graveinfo), objectValue.GetType());
    }
    
    
    {
      int currentVal = objectValue.times;
      if (currentVal != (int)0)
      {
        // SignedVariant zigzag-encodes the value so small negatives stay short: times = -3 becomes
        // 5 and 3 becomes 6, each one byte, while a plain varint of -3 would take ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.buytimes;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.newgrave;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      int currentVal = objectValue.chests;
      if (currentVal != (int)0)
      {
        // chests uses the same zigzag encoding as times, so Read must hint SignedVariant for field
        // 4 as well.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.finishtoday;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      // chest1 to chest5 sit on consecutive fields 6 to 10, and the Read cases use the same
      // mapping; renumbering one side alone would move values between chests.
      uint currentVal = objectValue.chest1;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.chest2;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.chest3;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.chest4;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.chest5;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.reseted;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      // version is written like the counters around it, so a version of 0 does not appear in the
      // output at all.
      uint currentVal = objectValue.version;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.chest_open;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.chest_times;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.superchest_times;
      if (currentVal != (uint)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    // Unknown fields received earlier are appended after field 15.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)objectValue, dest);
    
  }
  /// <summary>
  /// Reads fields 1 to 15 into db_character_graveinfo with the same numbers the Write above uses;
  /// fields that are not present keep their existing or default values.
  /// </summary>
  private static game.net.data.StoC.db_character_graveinfo Read(game.net.data.StoC.db_character_graveinfo obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          // Hint tells the reader the pending varint is zigzag-encoded, matching the SignedVariant
          // used on write; without it, the 5 sent for -3 would be read back as 5.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          obj.times = source.ReadInt32();
          break;
        case 2:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.buytimes = source.ReadUInt32();
          break;
        case 3:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.newgrave = source.ReadUInt32();
          break;
        case 4:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          // Same hint as field 1, because chests is also written as SignedVariant.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          obj.chests = source.ReadInt32();
          break;
        case 5:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.finishtoday = source.ReadUInt32();
          break;
        case 6:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          // The five chest fields are plain unsigned reads with no hint, matching their Variant
          // encoding.
          obj.chest1 = source.ReadUInt32();
          break;
        case 7:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.chest2 = source.ReadUInt32();
          break;
        case 8:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.chest3 = source.ReadUInt32();
          break;
        case 9:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.chest4 = source.ReadUInt32();
          break;
        case 10:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.chest5 = source.ReadUInt32();
          break;
        case 11:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.reseted = source.ReadUInt32();
          break;
        case 12:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.version = source.ReadUInt32();
          break;
        case 13:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.chest_open = source.ReadUInt32();
          break;
        case 14:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.chest_times = source.ReadUInt32();
          break;
        case 15:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.superchest_times = source.ReadUInt32();
          break;
        // Fields above 15 are kept as extension data and written back out by Write after the known
        // fields.
        default:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_graveinfo();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new game.net.data.StoC.db_character_graveinfo();
      ProtoBuf.ProtoReader.NoteObject(obj, source);
    }
    return obj;
  }
  #endregion
  
  #region game.net.data.StoC.db_character_grave_pocket
  /// <summary>
  /// Encodes a db_character_grave_pocket: id and idtreasure_type as unsigned varints on fields 1
  /// and 2, then param0 and param1 as zigzag signed values on fields 3 and 4.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_grave_pocket objectValue, ProtoBuf.ProtoWriter dest)
  {
    if(objectValue.GetType() != typeof(game.net.data.StoC.db_character_grave_pocket))
    {
      ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_grave_pocket), objectValue.GetType());
    }
    
    
    {
      uint currentVal = objectValue.id;
      if (currentVal != default(uint))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.idtreasure_type;
      if (currentVal != default(uint))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      int currentVal = objectValue.param0;
      if (currentVal != (int)0)
      {
        // param0 = -1 is written as zigzag 1, a single byte after the header, so negative
        // parameters stay compact.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      int currentVal = objectValue.param1;
      if (currentVal != (int)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentVal, dest);
      }
      else
      {
      }
    }
    // Extension data follows field 4.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)objectValue, dest);
    
  }
  /// <summary>
  /// Reverses the Write above; fields 3 and 4 need the SignedVariant hint, and the two ids do not.
  /// </summary>
  private static game.net.data.StoC.db_character_grave_pocket Read(game.net.data.StoC.db_character_grave_pocket obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.id = source.ReadUInt32();
          break;
        case 2:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.idtreasure_type = source.ReadUInt32();
          break;
        case 3:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          // Without this hint a stored -1, sent as 1, would decode as 1.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          obj.param0 = source.ReadInt32();
          break;
        case 4:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          // param1 is zigzag-encoded like param0 and needs the same hint.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          obj.param1 = source.ReadInt32();
          break;
        default:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_grave_pocket();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new game.net.data.StoC.db_character_grave_pocket();
      ProtoBuf.ProtoReader.NoteObject(obj, source);
    }
    return obj;
  }
  #endregion
  
  #region game.net.data.StoC.db_character_festival_consume
  /// <summary>
  /// Encodes db_character_festival_consume: day, money and gold are signed and zigzag-encoded, and
  /// isgot is written only when true.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_festival_consume objectValue, ProtoBuf.ProtoWriter dest)
  {
    if(objectValue.GetType() != typeof(game.net.data.StoC.db_character_festival_consume))
    {
      ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_festival_consume), objectValue.GetType());
    }
    
    
    {
      int currentVal = objectValue.day;
      if (currentVal != (int)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      int currentVal = objectValue.money;
      if (currentVal != (int)0)
      {
        // A money value of -100 goes out as zigzag 199, which needs two varint bytes because it is
        // above 127.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      int currentVal = objectValue.gold;
      if (currentVal != (int)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      // A false isgot is omitted, so the reader sees it as false by default.
      bool currentVal = objectValue.isgot;
      if (currentVal)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(currentVal, dest);
      }
      else
      {
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)objectValue, dest);
    
  }
  /// <summary>
  /// Reverses the Write above; all three signed fields are preceded by the SignedVariant hint
  /// before ReadInt32.
  /// </summary>
  private static game.net.data.StoC.db_character_festival_consume Read(game.net.data.StoC.db_character_festival_consume obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_festival_consume();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          source.Hint(ProtoBuf.WireType.SignedVariant);
          obj.day = source.ReadInt32();
          break;
        case 2:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_festival_consume();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          // money and gold share day's zigzag encoding, so each gets the same hint.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          obj.money = source.ReadInt32();
          break;
        case 3:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_festival_consume();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          source.Hint(ProtoBuf.WireType.SignedVariant);
          obj.gold = source.ReadInt32();
          break;
        case 4:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_festival_consume();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          // Field 4 is the only unsigned-style field here and is read without a hint.
          obj.isgot = source.ReadBoolean();
          break;
        default:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_festival_consume();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new game.net.data.StoC.db_character_festival_consume();
      ProtoBuf.ProtoReader.NoteObject(obj, source);
    }
    return obj;
  }
  #endregion
  
  #region game.net.data.StoC.db_character_divine_general_star
  /// <summary>
  /// Encodes db_character_divine_general_star as four unsigned varints: origin on field 1 and tree1
  /// to tree3 on fields 2 to 4, each skipped when 0.
  /// </summary>
  private static void Write(game.net.data.StoC.db_character_divine_general_star objectValue, ProtoBuf.ProtoWriter dest)
  {
    if(objectValue.GetType() != typeof(game.net.data.StoC.db_character_divine_general_star))
    {
      ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_divine_general_star), objectValue.GetType());
    }
    
    
    {
      // A value of 300 takes two varint bytes after the one-byte header, while values below 128
      // take one.
      uint currentVal = objectValue.origin;
      if (currentVal != default(uint))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.tree1;
      if (currentVal != default(uint))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.tree2;
      if (currentVal != default(uint))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    {
      uint currentVal = objectValue.tree3;
      if (currentVal != default(uint))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(currentVal, dest);
      }
      else
      {
      }
    }
    // Unknown fields collected by Read go out after field 4.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)objectValue, dest);
    
  }
  /// <summary>
  /// Reads the four star fields with the same numbering as Write; tree1 to tree3 come from fields 2
  /// to 4.
  /// </summary>
  private static game.net.data.StoC.db_character_divine_general_star Read(game.net.data.StoC.db_character_divine_general_star obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_divine_general_star();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.origin = source.ReadUInt32();
          break;
        case 2:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_divine_general_star();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.tree1 = source.ReadUInt32();
          break;
        case 3:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_divine_general_star();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.tree2 = source.ReadUInt32();
          break;
        case 4:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_divine_general_star();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          
          obj.tree3 = source.ReadUInt32();
          break;
        // Numbers above 4 are kept as extension data instead of causing an error.
        default:
          if(obj == null)
          {
            obj = new game.net.data.StoC.db_character_divine_general_star();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
    }
    // Returns the passed object unchanged when the input holds no fields, or a new default
    // instance when obj was null.
    if (obj == null)
    {
      obj = new game.net.data.StoC.db_character_divine_general_star();
      ProtoBuf.ProtoReader.NoteObject(obj, source);
    }
    return obj;
  }
  #endregion
  
}
