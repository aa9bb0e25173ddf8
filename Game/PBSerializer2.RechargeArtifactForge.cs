/*
 * Encodes and decodes the message types from the CtoS namespace for a protobuf-net TypeModel, with
 * one static Write and one Read for each type. Each Write rejects subclasses, writes the type's
 * known members as numbered protobuf fields, then appends any unknown fields the object kept from
 * an earlier read. Each Read loops over field headers until the reader reports the end of the
 * message. It creates the target object on the first field and registers it with the reader,
 * assigns the known field numbers and stores every other field as extension data. When no field
 * arrives, Read still creates and registers an empty object. A type's Write and Read must use the
 * same field numbers and wire types, or a round trip loses or corrupts values.
 */
#pragma warning disable CS1591, CS0612, CS3021

using global::System;
using game.net.data.CtoS;

public sealed partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes a message type with no declared fields, so after the exact-type check the only output
  /// is whatever extension data the object holds.
  /// </summary>
  private static void Write(CSRechargeActivitySingle_0x802 obj, global::ProtoBuf.ProtoWriter writer)
  {
    // The exact GetType comparison makes a subclass instance throw here rather than be written,
    // because this method knows only the members of this exact type and would drop a subclass's
    // extra members.
    if(obj.GetType() != typeof(CSRechargeActivitySingle_0x802))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSRechargeActivitySingle_0x802), obj.GetType());
    // Re-emits fields that this object captured as extension data during an earlier Read, so
    // unknown fields survive a read-then-write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads into obj when the caller passes one, merging wire fields into its current state, or
  /// builds a new instance when obj is null. This type declares no fields, so every header goes to
  /// extension data.
  /// </summary>
  private static CSRechargeActivitySingle_0x802 Read(CSRechargeActivitySingle_0x802 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns the next field number and returns 0 at the end of the message, which
    // ends the loop. num is not inspected here because every field is handled the same way.
    while((num = reader.ReadFieldHeader()) > 0)
    {
      // Creation waits for the first field; the same guard after the loop covers input with no
      // fields at all.
      if(obj == null)
      {
        object newObj = new CSRechargeActivitySingle_0x802();
        // NoteObject records the new instance with the reader before any of its data is read, so
        // the reader's reference tracking can see it.
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (CSRechargeActivitySingle_0x802)newObj;
      }
      // Stores the current field, unparsed, in the object's extension data. This also consumes the
      // field's payload, so the next ReadFieldHeader starts at the following field.
      reader.AppendExtensionData(obj);
    }
    // An empty message yields no headers, so this is the only place an object is created for
    // zero-length input. The caller therefore never receives null.
    if(obj == null)
    {
      object newObj = new CSRechargeActivitySingle_0x802();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSRechargeActivitySingle_0x802)newObj;
    }
    // Returns either the caller's obj, updated in place, or the instance created above.
    return obj;
  }
  /// <summary>
  /// Same shape as the first pair: this type has no declared fields, so writing is the type check
  /// plus extension data.
  /// </summary>
  private static void Write(CSRechargeActivityRefreshAll_0x803 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSRechargeActivityRefreshAll_0x803))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSRechargeActivityRefreshAll_0x803), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirror of the first Read for this type: any field number on the wire is kept as extension
  /// data.
  /// </summary>
  private static CSRechargeActivityRefreshAll_0x803 Read(CSRechargeActivityRefreshAll_0x803 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null)
      {
        object newObj = new CSRechargeActivityRefreshAll_0x803();
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (CSRechargeActivityRefreshAll_0x803)newObj;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null)
    {
      object newObj = new CSRechargeActivityRefreshAll_0x803();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSRechargeActivityRefreshAll_0x803)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Another type with no declared fields. This pair differs from the ones above only in the type
  /// it checks and creates.
  /// </summary>
  private static void Write(CSArtifactForgeInit_0x804 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSArtifactForgeInit_0x804))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSArtifactForgeInit_0x804), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static CSArtifactForgeInit_0x804 Read(CSArtifactForgeInit_0x804 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null)
      {
        object newObj = new CSArtifactForgeInit_0x804();
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (CSArtifactForgeInit_0x804)newObj;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null)
    {
      object newObj = new CSArtifactForgeInit_0x804();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSArtifactForgeInit_0x804)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Writes id_growup as field 1 without a zero test, so the field is present even when the value
  /// is 0. Example: id_growup 5 gives the header byte 0x08 ((1 &lt;&lt; 3) | wire type 0) followed
  /// by 0x05.
  /// </summary>
  private static void Write(CSArtifactForgeGrowup_0x805 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSArtifactForgeGrowup_0x805))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSArtifactForgeGrowup_0x805), obj.GetType());
    uint val = obj.id_growup;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// The switch sends field 1 into id_growup and any other number into extension data. If field 1
  /// appears twice, the second value overwrites the first.
  /// </summary>
  private static CSArtifactForgeGrowup_0x805 Read(CSArtifactForgeGrowup_0x805 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    // The switch itself is the loop body, with no braces; each break leaves the switch, not the
    // loop, so reading continues until the header is 0.
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num)
    {
      case 1:
      {
        if(obj == null)
        {
          object newObj = new CSArtifactForgeGrowup_0x805();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSArtifactForgeGrowup_0x805)newObj;
        }
        // ReadUInt32 decodes a varint: the bytes 0xAC 0x02 give 44 + 2 × 128 = 300.
        obj.id_growup = reader.ReadUInt32();
        break;
      }
      default:
      {
        if(obj == null)
        {
          object newObj = new CSArtifactForgeGrowup_0x805();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSArtifactForgeGrowup_0x805)newObj;
        }
        // Unknown field numbers are kept rather than skipped, so a later Write appends them after
        // id_growup.
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null)
    {
      object newObj = new CSArtifactForgeGrowup_0x805();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSArtifactForgeGrowup_0x805)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Same single-field layout as the previous type: id is field 1, sent as a varint even when it is
  /// zero.
  /// </summary>
  private static void Write(CSArtifactForgeWantForge_0x806 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSArtifactForgeWantForge_0x806))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSArtifactForgeWantForge_0x806), obj.GetType());
    uint val = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Field 1 fills id and other numbers are stored as extension data. Without a field 1, id keeps
  /// obj's existing value or the new instance's default.
  /// </summary>
  private static CSArtifactForgeWantForge_0x806 Read(CSArtifactForgeWantForge_0x806 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num)
    {
      case 1:
      {
        if(obj == null)
        {
          object newObj = new CSArtifactForgeWantForge_0x806();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSArtifactForgeWantForge_0x806)newObj;
        }
        obj.id = reader.ReadUInt32();
        break;
      }
      default:
      {
        if(obj == null)
        {
          object newObj = new CSArtifactForgeWantForge_0x806();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSArtifactForgeWantForge_0x806)newObj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null)
    {
      object newObj = new CSArtifactForgeWantForge_0x806();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSArtifactForgeWantForge_0x806)newObj;
    }
    return obj;
  }
  /// <summary>
  /// gen_id goes out as field 1 on every call; a value of 300 is encoded as 0x08 0xAC 0x02.
  /// </summary>
  private static void Write(CSGeneralUpgrade_0x807 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSGeneralUpgrade_0x807))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralUpgrade_0x807), obj.GetType());
    uint val = obj.gen_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Same single-field read as the types above, here filling gen_id from field 1.
  /// </summary>
  private static CSGeneralUpgrade_0x807 Read(CSGeneralUpgrade_0x807 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num)
    {
      case 1:
      {
        if(obj == null)
        {
          object newObj = new CSGeneralUpgrade_0x807();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSGeneralUpgrade_0x807)newObj;
        }
        obj.gen_id = reader.ReadUInt32();
        break;
      }
      default:
      {
        if(obj == null)
        {
          object newObj = new CSGeneralUpgrade_0x807();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSGeneralUpgrade_0x807)newObj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null)
    {
      object newObj = new CSGeneralUpgrade_0x807();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSGeneralUpgrade_0x807)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Writes two varint fields in ascending order: gen_id as field 1, then exp_count as field 2 with
  /// header byte 0x10. Both are written even when zero.
  /// </summary>
  private static void Write(CSGeneralUpgradeInject_0x808 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSGeneralUpgradeInject_0x808))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSGeneralUpgradeInject_0x808), obj.GetType());
    uint val = obj.gen_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    // val is reused for the second field and must be reloaded here, otherwise gen_id's value would
    // also be sent as field 2.
    val = obj.exp_count;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Fields may arrive in any order and each case sets only its own member. A message carrying only
  /// field 2 leaves gen_id at obj's existing value or the default of a new instance.
  /// </summary>
  private static CSGeneralUpgradeInject_0x808 Read(CSGeneralUpgradeInject_0x808 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num)
    {
      case 1:
      {
        if(obj == null)
        {
          object newObj = new CSGeneralUpgradeInject_0x808();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSGeneralUpgradeInject_0x808)newObj;
        }
        obj.gen_id = reader.ReadUInt32();
        break;
      }
      case 2:
      {
        if(obj == null)
        {
          object newObj = new CSGeneralUpgradeInject_0x808();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSGeneralUpgradeInject_0x808)newObj;
        }
        obj.exp_count = reader.ReadUInt32();
        break;
      }
      default:
      {
        if(obj == null)
        {
          object newObj = new CSGeneralUpgradeInject_0x808();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSGeneralUpgradeInject_0x808)newObj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null)
    {
      object newObj = new CSGeneralUpgradeInject_0x808();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSGeneralUpgradeInject_0x808)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Single id field written as field 1, following the same pattern as the other single-field
  /// types.
  /// </summary>
  private static void Write(CSJxTest_0x898 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSJxTest_0x898))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSJxTest_0x898), obj.GetType());
    uint val = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads field 1 into id; all other fields become extension data.
  /// </summary>
  private static CSJxTest_0x898 Read(CSJxTest_0x898 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num)
    {
      case 1:
      {
        if(obj == null)
        {
          object newObj = new CSJxTest_0x898();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSJxTest_0x898)newObj;
        }
        obj.id = reader.ReadUInt32();
        break;
      }
      default:
      {
        if(obj == null)
        {
          object newObj = new CSJxTest_0x898();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSJxTest_0x898)newObj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null)
    {
      object newObj = new CSJxTest_0x898();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSJxTest_0x898)newObj;
    }
    return obj;
  }
  /// <summary>
  /// No declared fields: output is the extension data alone.
  /// </summary>
  private static void Write(CSDebugBrawlJoin_0x901 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSDebugBrawlJoin_0x901))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugBrawlJoin_0x901), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static CSDebugBrawlJoin_0x901 Read(CSDebugBrawlJoin_0x901 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null)
      {
        object newObj = new CSDebugBrawlJoin_0x901();
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (CSDebugBrawlJoin_0x901)newObj;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null)
    {
      object newObj = new CSDebugBrawlJoin_0x901();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSDebugBrawlJoin_0x901)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Same pattern as the previous pair, again with no declared fields.
  /// </summary>
  private static void Write(CSDebugBrawlFight_0x902 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSDebugBrawlFight_0x902))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugBrawlFight_0x902), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static CSDebugBrawlFight_0x902 Read(CSDebugBrawlFight_0x902 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null)
      {
        object newObj = new CSDebugBrawlFight_0x902();
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (CSDebugBrawlFight_0x902)newObj;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null)
    {
      object newObj = new CSDebugBrawlFight_0x902();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSDebugBrawlFight_0x902)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Another type with no declared fields.
  /// </summary>
  private static void Write(CSDebugLevelup_0x903 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSDebugLevelup_0x903))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugLevelup_0x903), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static CSDebugLevelup_0x903 Read(CSDebugLevelup_0x903 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null)
      {
        object newObj = new CSDebugLevelup_0x903();
        global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (CSDebugLevelup_0x903)newObj;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null)
    {
      object newObj = new CSDebugLevelup_0x903();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSDebugLevelup_0x903)newObj;
    }
    return obj;
  }
  /// <summary>
  /// id is written as field 1 regardless of its value.
  /// </summary>
  private static void Write(CSDebugActivity_0x904 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSDebugActivity_0x904))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugActivity_0x904), obj.GetType());
    uint val = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static CSDebugActivity_0x904 Read(CSDebugActivity_0x904 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num)
    {
      case 1:
      {
        if(obj == null)
        {
          object newObj = new CSDebugActivity_0x904();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSDebugActivity_0x904)newObj;
        }
        obj.id = reader.ReadUInt32();
        break;
      }
      default:
      {
        if(obj == null)
        {
          object newObj = new CSDebugActivity_0x904();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSDebugActivity_0x904)newObj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null)
    {
      object newObj = new CSDebugActivity_0x904();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSDebugActivity_0x904)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Single id field, written as field 1 even when it is zero.
  /// </summary>
  private static void Write(CSDebugGenQuestUnlock_0x905 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSDebugGenQuestUnlock_0x905))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSDebugGenQuestUnlock_0x905), obj.GetType());
    uint val = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Field 1 sets id; a message with no fields returns a fresh instance whose id is the default.
  /// </summary>
  private static CSDebugGenQuestUnlock_0x905 Read(CSDebugGenQuestUnlock_0x905 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num)
    {
      case 1:
      {
        if(obj == null)
        {
          object newObj = new CSDebugGenQuestUnlock_0x905();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSDebugGenQuestUnlock_0x905)newObj;
        }
        obj.id = reader.ReadUInt32();
        break;
      }
      default:
      {
        if(obj == null)
        {
          object newObj = new CSDebugGenQuestUnlock_0x905();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSDebugGenQuestUnlock_0x905)newObj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null)
    {
      object newObj = new CSDebugGenQuestUnlock_0x905();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSDebugGenQuestUnlock_0x905)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Writes id and heroId on every call, then name only when it is not null. An empty but non-null
  /// name is still sent as field 3 with length 0, giving the bytes 0x1A 0x00.
  /// </summary>
  private static void Write(CSUserRegister_0xF001 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSUserRegister_0xF001))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSUserRegister_0xF001), obj.GetType());
    uint val = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    val = obj.heroId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    // A null name is left out entirely, so the reader keeps its existing or default name instead
    // of receiving one.
    if(obj.name != null)
    {
      string str = obj.name;
      // Field 3 uses the length-delimited wire type: header byte 0x1A ((3 << 3) | 2), then the
      // UTF-8 byte count, then the bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Handles three known fields. Fields 1 and 2 are varints, field 3 is a string, and any other
  /// number goes to extension data.
  /// </summary>
  private static CSUserRegister_0xF001 Read(CSUserRegister_0xF001 obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num)
    {
      case 1:
      {
        if(obj == null)
        {
          object newObj = new CSUserRegister_0xF001();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSUserRegister_0xF001)newObj;
        }
        obj.id = reader.ReadUInt32();
        break;
      }
      case 2:
      {
        if(obj == null)
        {
          object newObj = new CSUserRegister_0xF001();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSUserRegister_0xF001)newObj;
        }
        obj.heroId = reader.ReadUInt32();
        break;
      }
      case 3:
      {
        if(obj == null)
        {
          object newObj = new CSUserRegister_0xF001();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSUserRegister_0xF001)newObj;
        }
        // The null check means a null result from ReadString leaves the current name in place
        // instead of clearing it.
        System.String fieldValue = reader.ReadString();
        if(fieldValue != null)
          obj.name = fieldValue;
        break;
      }
      default:
      {
        if(obj == null)
        {
          object newObj = new CSUserRegister_0xF001();
          global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
          obj = (CSUserRegister_0xF001)newObj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null)
    {
      object newObj = new CSUserRegister_0xF001();
      global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
      obj = (CSUserRegister_0xF001)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Fields 1 to 5 are always written, the two strings only when non-null, and fields 8 to 10 only
  /// when they differ from zero or false. A zero channel_id, a zero client_version and a false
  /// gm_login therefore add no bytes.
  /// </summary>
  private static void Write(CSUserLogin_0xF002 obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(CSUserLogin_0xF002))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSUserLogin_0xF002), obj.GetType());
    // userid is 64-bit and is written as a varint, so a value above the uint range takes more than
    // five bytes, up to ten.
    ulong val64 = obj.userid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt64(val64, writer);
    uint val = obj.zoneid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    val = obj.serverid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    val = obj.timestamp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    val = obj.randnum;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    // hash and client_type follow the same rule as name above: omitted when null, written as
    // length-delimited fields 6 and 7 otherwise.
    if(obj.hash != null)
    {
      string str = obj.hash;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str, writer);
    }
    if(obj.client_type != null)
    {
      string str = obj.client_type;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(str, writer);
    }
    // Convert.ToUInt32(0) is 0, so this is a plain non-zero test; a receiver that gets no field 8
    // keeps its own default.
    if(obj.channel_id != global::System.Convert.ToUInt32(0))
    {
      val = obj.channel_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    if(obj.client_version != global::System.Convert.ToUInt32(0))
    {
      val = obj.client_version;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    }
    // Convert.ToBoolean(false) is false, so field 10 is written only when gm_login is true, as
    // header byte 0x50 followed by 0x01.
    if(obj.gm_login != global::System.Convert.ToBoolean(false))
    {
      bool valb = obj.gm_login;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(valb, writer);
    }
    // Unknown fields captured on an earlier read are written after all known fields, following
    // field 10 when it is present.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
#pragma warning restore CS1591, CS0612, CS3021
