/*
 * Converts a set of flat record types to and from protobuf binary using protobuf-net's low-level
 * ProtoReader and ProtoWriter, with one static Read or Write overload per type, chosen by the
 * parameter type. Each Write rejects subclasses, then emits the known fields in ascending
 * field-number order, skips any field holding zero, null or an empty string, and ends by appending
 * stored unknown fields. Each Read pulls field headers until the reader reports zero, creates and
 * registers the target instance the first time it is needed, assigns the member that matches each
 * field number, and keeps unknown numbers as extension data. Because Write omits zero and empty
 * values, Read never assigns those members and they keep whatever the instance already holds.
 * Signed int fields use zigzag encoding on both sides, and unsigned fields use plain varints, so
 * each Write and its Read must agree field by field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

public sealed partial class DBTSerializer2 : TypeModel
{
    /// <summary>
    /// Fills obj from the reader, or a new instance when obj is null, so the same method either
    /// merges into an existing object or builds a new one. Fields 1 to 11 map to id, name, desc and
    /// four type and name pairs, in that order.
    /// </summary>
    private static db_scenario_type Read(db_scenario_type obj, ProtoReader source)
    {
      // Holds the current field number; ReadFieldHeader returns 0 at the end of this message,
      // which ends the loop.
      int field;
      // Fields may arrive in any order and may repeat; each assignment overwrites the member, so
      // when a field number appears twice the last value wins.
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            // Lazy creation sits in every case so that the instance is created and registered
            // once, on the first field read, and is reused for all later fields.
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              // Registers the new instance with the reader before any member is filled, so that
              // reference tracking in the reader can see it.
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            // Unsigned field read as a plain varint; no Hint is needed because no zigzag decoding
            // applies.
            obj.id = source.ReadUInt32();
            break;
          case 2:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            // A null result leaves the existing name untouched instead of clearing it, which
            // matters when obj was passed in with values already set.
            string name = source.ReadString();

            if (name != null)
              obj.name = name;
            break;
          case 3:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            // Same null guard as name: an existing desc survives a null read.
            string desc = source.ReadString();

            if (desc != null)
              obj.desc = desc;
            break;
          case 4:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            // The four paramN_type and paramN_name pairs (fields 4 to 11) follow the same
            // read-then-guard pattern, so a null read never erases a value already on obj.
            string param0_type = source.ReadString();

            if (param0_type != null)
              obj.param0_type = param0_type;
            break;
          case 5:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            string param0_name = source.ReadString();

            if (param0_name != null)
              obj.param0_name = param0_name;
            break;
          case 6:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            string param1_type = source.ReadString();

            if (param1_type != null)
              obj.param1_type = param1_type;
            break;
          case 7:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            string param1_name = source.ReadString();

            if (param1_name != null)
              obj.param1_name = param1_name;
            break;
          case 8:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            string param2_type = source.ReadString();

            if (param2_type != null)
              obj.param2_type = param2_type;
            break;
          case 9:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            string param2_name = source.ReadString();

            if (param2_name != null)
              obj.param2_name = param2_name;
            break;
          case 10:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            string param3_type = source.ReadString();

            if (param3_type != null)
              obj.param3_type = param3_type;
            break;
          case 11:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            string param3_name = source.ReadString();

            if (param3_name != null)
              obj.param3_name = param3_name;
            break;
          // Any field number outside 1 to 11 lands here instead of being dropped.
          default:
            if (obj == null)
            {
	      db_scenario_type db_scenario_type;
	      db_scenario_type = new db_scenario_type();
              ProtoReader.NoteObject(db_scenario_type, source);
              obj = db_scenario_type;
            }
            // Stores the unknown field's raw bytes on the object through its IExtensible extension
            // storage, so that a later Write can pass them on unchanged.
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // Runs when the message had no fields at all, so a null obj with an empty input still yields
      // a registered, non-null instance instead of null.
      if (obj == null)
      {
	db_scenario_type db_scenario_type;
	db_scenario_type = new db_scenario_type();
        ProtoReader.NoteObject(db_scenario_type, source);
        obj = db_scenario_type;
      }
      return obj;
    }

    /// <summary>
    /// Writes four unsigned fields as plain varints, each only when non-zero, so an object whose
    /// fields are all zero produces no bytes apart from any extension data.
    /// </summary>
    private static void Write(db_sealdevil_campaign obj, ProtoWriter dest)
    {
      // Compares Type objects by reference: an instance of a class derived from
      // db_sealdevil_campaign throws here, because only the base type's fields would be written.
      if((object) obj.GetType() != (object) typeof (db_sealdevil_campaign))
        TypeModel.ThrowUnexpectedSubtype(typeof (db_sealdevil_campaign), obj.GetType());
      uint idcampaign = obj.idcampaign;
      // Zero is the protobuf default and is left off the wire; the reader then simply does not
      // assign idcampaign.
      if(idcampaign != 0U)
      {
        // The header packs field number and wire type as (number << 3) | type, so field 1 with
        // Variant (type 0) is the single byte 8; then 300 is written as the varint bytes 0xAC
        // 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idcampaign, dest);
      }
      uint idstage = obj.idstage;
      if(idstage != 0U)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idstage, dest);
      }
      uint idstep = obj.idstep;
      if(idstep != 0U)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idstep, dest);
      }
      uint start_level = obj.start_level;
      if(start_level != 0U)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(start_level, dest);
      }
      // Extension data goes after the known fields, which passes on any unknown fields that Read
      // collected into this object.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Mirror of the Write above: fields 1 to 4 are read as unsigned varints into idcampaign,
    /// idstage, idstep and start_level, and anything else goes to extension data.
    /// </summary>
    private static db_sealdevil_campaign Read(
      db_sealdevil_campaign obj,
      ProtoReader source)
    {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            if(obj == null)
            {
	      db_sealdevil_campaign db_sealdevil_campaign;
	      db_sealdevil_campaign = new db_sealdevil_campaign();
              ProtoReader.NoteObject(db_sealdevil_campaign, source);
              obj = db_sealdevil_campaign;
            }
            // An id absent from the input, because Write skipped it as zero, is never assigned
            // here.
            obj.idcampaign = source.ReadUInt32();
            break;
          case 2:
            if(obj == null)
            {
	      db_sealdevil_campaign db_sealdevil_campaign;
	      db_sealdevil_campaign = new db_sealdevil_campaign();
              ProtoReader.NoteObject(db_sealdevil_campaign, source);
              obj = db_sealdevil_campaign;
            }
            obj.idstage = source.ReadUInt32();
            break;
          case 3:
            if(obj == null)
            {
	      db_sealdevil_campaign db_sealdevil_campaign;
	      db_sealdevil_campaign = new db_sealdevil_campaign();
              ProtoReader.NoteObject(db_sealdevil_campaign, source);
              obj = db_sealdevil_campaign;
            }
            obj.idstep = source.ReadUInt32();
            break;
          case 4:
            if(obj == null)
            {
	      db_sealdevil_campaign db_sealdevil_campaign;
	      db_sealdevil_campaign = new db_sealdevil_campaign();
              ProtoReader.NoteObject(db_sealdevil_campaign, source);
              obj = db_sealdevil_campaign;
            }
            obj.start_level = source.ReadUInt32();
            break;
          default:
            if(obj == null)
            {
	      db_sealdevil_campaign db_sealdevil_campaign;
	      db_sealdevil_campaign = new db_sealdevil_campaign();
              ProtoReader.NoteObject(db_sealdevil_campaign, source);
              obj = db_sealdevil_campaign;
            }
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // An empty message still returns a fresh registered instance when none was passed in.
      if(obj == null)
      {
	db_sealdevil_campaign db_sealdevil_campaign;
	db_sealdevil_campaign = new db_sealdevil_campaign();
        ProtoReader.NoteObject(db_sealdevil_campaign, source);
        obj = db_sealdevil_campaign;
      }
      return obj;
    }

    /// <summary>
    /// Both members are signed ints written with zigzag encoding, which keeps small negative
    /// numbers short: -1 costs one byte instead of the ten a plain varint would need.
    /// </summary>
    private static void Write(db_sealmonster_buff obj, ProtoWriter dest)
    {
      if((object) obj.GetType() != (object) typeof (db_sealmonster_buff))
        TypeModel.ThrowUnexpectedSubtype(typeof (db_sealmonster_buff), obj.GetType());
      int buff = obj.buff;
      if(buff != 0)
      {
        // Zigzag maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4, so buff = -3 goes on the wire as 5 and
        // buff = 5 as 10.
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(buff, dest);
      }
      int exp = obj.exp;
      if(exp != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(exp, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads the buff and exp fields written by the Write above, undoing the zigzag encoding that
    /// Write applied.
    /// </summary>
    private static db_sealmonster_buff Read(
      db_sealmonster_buff obj,
      ProtoReader source)
    {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            if(obj == null)
            {
	      db_sealmonster_buff db_sealmonster_buff;
	      db_sealmonster_buff = new db_sealmonster_buff();
              ProtoReader.NoteObject(db_sealmonster_buff, source);
              obj = db_sealmonster_buff;
            }
            db_sealmonster_buff target1 = obj;
            // Zigzag and plain varints share wire type 0, so the reader cannot tell them apart;
            // the Hint tells it to undo the zigzag, and without it a written -1 (encoded 1) would
            // read back as 1.
            source.Hint(WireType.SignedVariant);
            int value1 = source.ReadInt32();
            target1.buff = value1;
            break;
          case 2:
            if(obj == null)
            {
	      db_sealmonster_buff db_sealmonster_buff;
	      db_sealmonster_buff = new db_sealmonster_buff();
              ProtoReader.NoteObject(db_sealmonster_buff, source);
              obj = db_sealmonster_buff;
            }
            db_sealmonster_buff target2 = obj;
            source.Hint(WireType.SignedVariant);
            int value2 = source.ReadInt32();
            target2.exp = value2;
            break;
          default:
            if(obj == null)
            {
	      db_sealmonster_buff db_sealmonster_buff;
	      db_sealmonster_buff = new db_sealmonster_buff();
              ProtoReader.NoteObject(db_sealmonster_buff, source);
              obj = db_sealmonster_buff;
            }
            // Unknown fields are kept instead of being skipped, so a round trip through Read and
            // Write keeps them.
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if(obj == null)
      {
	db_sealmonster_buff db_sealmonster_buff;
	db_sealmonster_buff = new db_sealmonster_buff();
        ProtoReader.NoteObject(db_sealmonster_buff, source);
        obj = db_sealmonster_buff;
      }
      return obj;
    }

    /// <summary>
    /// Same two-field zigzag layout as db_sealmonster_buff, here for time (field 1) and cd (field
    /// 2); a zero value for either is omitted.
    /// </summary>
    private static void Write(db_sealmonster_cd obj, ProtoWriter dest)
    {
      if((object) obj.GetType() != (object) typeof (db_sealmonster_cd))
        TypeModel.ThrowUnexpectedSubtype(typeof (db_sealmonster_cd), obj.GetType());
      int time = obj.time;
      if(time != 0)
      {
        // SignedVariant here must match the Hint in the Read below; changing one side alone would
        // corrupt every negative or odd value read back.
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(time, dest);
      }
      int cd = obj.cd;
      if(cd != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(cd, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads time and cd, each hinted as zigzag so that it matches the writer's encoding.
    /// </summary>
    private static db_sealmonster_cd Read(
      db_sealmonster_cd obj,
      ProtoReader source)
    {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            if(obj == null)
            {
	      db_sealmonster_cd db_sealmonster_cd;
	      db_sealmonster_cd = new db_sealmonster_cd();
              ProtoReader.NoteObject(db_sealmonster_cd, source);
              obj = db_sealmonster_cd;
            }
            db_sealmonster_cd target1 = obj;
            // Example: a stored time of 7 arrives as 14 on the wire and decodes back to 7 only
            // because of this Hint.
            source.Hint(WireType.SignedVariant);
            int value1 = source.ReadInt32();
            target1.time = value1;
            break;
          case 2:
            if(obj == null)
            {
	      db_sealmonster_cd db_sealmonster_cd;
	      db_sealmonster_cd = new db_sealmonster_cd();
              ProtoReader.NoteObject(db_sealmonster_cd, source);
              obj = db_sealmonster_cd;
            }
            db_sealmonster_cd target2 = obj;
            source.Hint(WireType.SignedVariant);
            int value2 = source.ReadInt32();
            target2.cd = value2;
            break;
          default:
            if(obj == null)
            {
	      db_sealmonster_cd db_sealmonster_cd;
	      db_sealmonster_cd = new db_sealmonster_cd();
              ProtoReader.NoteObject(db_sealmonster_cd, source);
              obj = db_sealmonster_cd;
            }
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if(obj == null)
      {
	db_sealmonster_cd db_sealmonster_cd;
	db_sealmonster_cd = new db_sealmonster_cd();
        ProtoReader.NoteObject(db_sealmonster_cd, source);
        obj = db_sealmonster_cd;
      }
      return obj;
    }

    /// <summary>
    /// Four signed fields (id, level, difficult, exp) numbered 1 to 4, each zigzag-encoded and each
    /// skipped when zero.
    /// </summary>
    private static void Write(db_sealmonster_exp obj, ProtoWriter dest)
    {
      if((object) obj.GetType() != (object) typeof (db_sealmonster_exp))
        TypeModel.ThrowUnexpectedSubtype(typeof (db_sealmonster_exp), obj.GetType());
      int id = obj.id;
      if(id != 0)
      {
        // With zigzag an id of 64 encodes as 128, which takes two varint bytes, while -64 encodes
        // as 127 and fits in one.
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(id, dest);
      }
      int level = obj.level;
      if(level != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(level, dest);
      }
      int difficult = obj.difficult;
      if(difficult != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(difficult, dest);
      }
      int exp = obj.exp;
      if(exp != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(exp, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Fills id, level, difficult and exp from fields 1 to 4, each decoded from zigzag.
    /// </summary>
    private static db_sealmonster_exp Read(
      db_sealmonster_exp obj,
      ProtoReader source)
    {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            if(obj == null)
            {
	      db_sealmonster_exp db_sealmonster_exp;
	      db_sealmonster_exp = new db_sealmonster_exp();
              ProtoReader.NoteObject(db_sealmonster_exp, source);
              obj = db_sealmonster_exp;
            }
            db_sealmonster_exp target1 = obj;
            // The Hint applies only to the field header just read, so each case repeats it before
            // its own ReadInt32.
            source.Hint(WireType.SignedVariant);
            int value1 = source.ReadInt32();
            target1.id = value1;
            break;
          case 2:
            if(obj == null)
            {
	      db_sealmonster_exp db_sealmonster_exp;
	      db_sealmonster_exp = new db_sealmonster_exp();
              ProtoReader.NoteObject(db_sealmonster_exp, source);
              obj = db_sealmonster_exp;
            }
            db_sealmonster_exp target2 = obj;
            source.Hint(WireType.SignedVariant);
            int value2 = source.ReadInt32();
            target2.level = value2;
            break;
          case 3:
            if(obj == null)
            {
	      db_sealmonster_exp db_sealmonster_exp;
	      db_sealmonster_exp = new db_sealmonster_exp();
              ProtoReader.NoteObject(db_sealmonster_exp, source);
              obj = db_sealmonster_exp;
            }
            db_sealmonster_exp target3 = obj;
            source.Hint(WireType.SignedVariant);
            int value3 = source.ReadInt32();
            target3.difficult = value3;
            break;
          case 4:
            if(obj == null)
            {
	      db_sealmonster_exp db_sealmonster_exp;
	      db_sealmonster_exp = new db_sealmonster_exp();
              ProtoReader.NoteObject(db_sealmonster_exp, source);
              obj = db_sealmonster_exp;
            }
            db_sealmonster_exp target4 = obj;
            source.Hint(WireType.SignedVariant);
            int value4 = source.ReadInt32();
            target4.exp = value4;
            break;
          default:
            if(obj == null)
            {
	      db_sealmonster_exp db_sealmonster_exp;
	      db_sealmonster_exp = new db_sealmonster_exp();
              ProtoReader.NoteObject(db_sealmonster_exp, source);
              obj = db_sealmonster_exp;
            }
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // No fields read and no instance passed in still gives back a fresh registered instance.
      if(obj == null)
      {
	db_sealmonster_exp db_sealmonster_exp;
	db_sealmonster_exp = new db_sealmonster_exp();
        ProtoReader.NoteObject(db_sealmonster_exp, source);
        obj = db_sealmonster_exp;
      }
      return obj;
    }

    /// <summary>
    /// times and gold are written as zigzag ints under fields 1 and 2; a zero value for either is
    /// omitted.
    /// </summary>
    private static void Write(db_sealmonster_refresh_gold obj, ProtoWriter dest)
    {
      if((object) obj.GetType() != (object) typeof (db_sealmonster_refresh_gold))
        TypeModel.ThrowUnexpectedSubtype(typeof (db_sealmonster_refresh_gold), obj.GetType());
      int times = obj.times;
      if(times != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(times, dest);
      }
      int gold = obj.gold;
      if(gold != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(gold, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads times and gold; a field repeated in the input overwrites the earlier value.
    /// </summary>
    private static db_sealmonster_refresh_gold Read(
      db_sealmonster_refresh_gold obj,
      ProtoReader source)
    {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            if(obj == null)
            {
	      db_sealmonster_refresh_gold db_sealmonster_refresh_gold;
	      db_sealmonster_refresh_gold = new db_sealmonster_refresh_gold();
              ProtoReader.NoteObject(db_sealmonster_refresh_gold, source);
              obj = db_sealmonster_refresh_gold;
            }
            db_sealmonster_refresh_gold target1 = obj;
            source.Hint(WireType.SignedVariant);
            int value1 = source.ReadInt32();
            target1.times = value1;
            break;
          case 2:
            if(obj == null)
            {
	      db_sealmonster_refresh_gold db_sealmonster_refresh_gold;
	      db_sealmonster_refresh_gold = new db_sealmonster_refresh_gold();
              ProtoReader.NoteObject(db_sealmonster_refresh_gold, source);
              obj = db_sealmonster_refresh_gold;
            }
            db_sealmonster_refresh_gold target2 = obj;
            source.Hint(WireType.SignedVariant);
            int value2 = source.ReadInt32();
            target2.gold = value2;
            break;
          default:
            if(obj == null)
            {
	      db_sealmonster_refresh_gold db_sealmonster_refresh_gold;
	      db_sealmonster_refresh_gold = new db_sealmonster_refresh_gold();
              ProtoReader.NoteObject(db_sealmonster_refresh_gold, source);
              obj = db_sealmonster_refresh_gold;
            }
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // Keeps the result non-null for an empty message.
      if(obj == null)
      {
	db_sealmonster_refresh_gold db_sealmonster_refresh_gold;
	db_sealmonster_refresh_gold = new db_sealmonster_refresh_gold();
        ProtoReader.NoteObject(db_sealmonster_refresh_gold, source);
        obj = db_sealmonster_refresh_gold;
      }
      return obj;
    }

    /// <summary>
    /// day and exp, fields 1 and 2, are written as zigzag ints; a zero value for either is left
    /// off.
    /// </summary>
    private static void Write(db_server_open_trial_award obj, ProtoWriter dest)
    {
      if((object) obj.GetType() != (object) typeof (db_server_open_trial_award))
        TypeModel.ThrowUnexpectedSubtype(typeof (db_server_open_trial_award), obj.GetType());
      int day = obj.day;
      if(day != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(day, dest);
      }
      int exp = obj.exp;
      if(exp != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(exp, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads day and exp with zigzag hints that match the writer above; unknown numbers go to
    /// extension data.
    /// </summary>
    private static db_server_open_trial_award Read(
      db_server_open_trial_award obj,
      ProtoReader source)
    {
      int field;
      while((field = source.ReadFieldHeader()) > 0)
      {
        switch(field)
        {
          case 1:
            if(obj == null)
            {
	      db_server_open_trial_award db_server_open_trial_award;
	      db_server_open_trial_award = new db_server_open_trial_award();
              ProtoReader.NoteObject(db_server_open_trial_award, source);
              obj = db_server_open_trial_award;
            }
            db_server_open_trial_award target1 = obj;
            source.Hint(WireType.SignedVariant);
            int value1 = source.ReadInt32();
            target1.day = value1;
            break;
          case 2:
            if(obj == null)
            {
	      db_server_open_trial_award db_server_open_trial_award;
	      db_server_open_trial_award = new db_server_open_trial_award();
              ProtoReader.NoteObject(db_server_open_trial_award, source);
              obj = db_server_open_trial_award;
            }
            db_server_open_trial_award target2 = obj;
            source.Hint(WireType.SignedVariant);
            int value2 = source.ReadInt32();
            target2.exp = value2;
            break;
          default:
            if(obj == null)
            {
	      db_server_open_trial_award db_server_open_trial_award;
	      db_server_open_trial_award = new db_server_open_trial_award();
              ProtoReader.NoteObject(db_server_open_trial_award, source);
              obj = db_server_open_trial_award;
            }
            source.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if(obj == null)
      {
	db_server_open_trial_award db_server_open_trial_award;
	db_server_open_trial_award = new db_server_open_trial_award();
        ProtoReader.NoteObject(db_server_open_trial_award, source);
        obj = db_server_open_trial_award;
      }
      return obj;
    }

    /// <summary>
    /// Writes fourteen fields that mix encodings: int members use zigzag, uint members
    /// (idtreasure_type, cost_type, category, sub_category) use plain varints, and icon, tooltip
    /// and name are length-prefixed strings.
    /// </summary>
    private static void Write(db_shop obj, ProtoWriter dest)
    {
      if((object) obj.GetType() != (object) typeof (db_shop))
        TypeModel.ThrowUnexpectedSubtype(typeof (db_shop), obj.GetType());
      int id = obj.id;
      if(id != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(id, dest);
      }
      // Unsigned values skip zigzag, so a cost_type or idtreasure_type of 1 is the single wire
      // byte 1, not 2.
      uint idtreasureType = obj.idtreasure_type;
      if(idtreasureType != 0U)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idtreasureType, dest);
      }
      int param0 = obj.param0;
      if(param0 != 0)
      {
        // param0 and param1 are signed, so negative parameters stay compact under zigzag.
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(param0, dest);
      }
      int param1 = obj.param1;
      if(param1 != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(param1, dest);
      }
      uint costType = obj.cost_type;
      if(costType != 0U)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(costType, dest);
      }
      int cost = obj.cost;
      if(cost != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(cost, dest);
      }
      int unlock = obj.unlock;
      if(unlock != 0)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(unlock, dest);
      }
      string icon = obj.icon;
      // Null and empty strings are both skipped, so the reader cannot tell them apart: neither
      // appears on the wire.
      if(icon != null && icon != "")
      {
        // String wire type is 2 (length-delimited), so the header for field 8 is (8 << 3) | 2 =
        // 66, followed by the byte length and the UTF-8 bytes.
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        ProtoWriter.WriteString(icon, dest);
      }
      string tooltip = obj.tooltip;
      if(tooltip != null && tooltip != "")
      {
        ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
        ProtoWriter.WriteString(tooltip, dest);
      }
      uint category = obj.category;
      if(category != 0U)
      {
        // Field numbers up to 15 fit the header in one byte, for example field 10 as Variant is
        // 80; all fields here are at most 14.
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(category, dest);
      }
      uint subCategory = obj.sub_category;
      if(subCategory != 0U)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(subCategory, dest);
      }
      string name = obj.name;
      if(name != null && name != "")
      {
        // Field 12 comes after the unsigned category fields, which keeps the output in
        // field-number order even though name is a string.
        ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
        ProtoWriter.WriteString(name, dest);
      }
      int sortid = obj.sortid;
      if(sortid != 0)
      {
        ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(sortid, dest);
      }
      int unlockLevel = obj.unlock_level;
      if(unlockLevel != 0)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, dest);
        ProtoWriter.WriteInt32(unlockLevel, dest);
      }
      // Appends any unknown fields held on the object after field 14.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }
}
