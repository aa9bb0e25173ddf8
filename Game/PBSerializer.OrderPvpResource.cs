/*
 * Converts several server-to-client record types to and from the protobuf wire format, with a
 * Write and a Read method per type. Each Write method first checks that the object is exactly the
 * declared type. It then emits only the members that differ from their default (zero, false, null
 * or empty string), each under a fixed field number and wire type, and finally replays any unknown
 * fields kept from an earlier read. Each Read method loops over field headers until the reader
 * reports 0, creates the target object on first need and registers it with the reader, fills one
 * member per known field number and stores the rest as extension data. Signed 32-bit members are
 * zigzag encoded on both sides, so a field number or wire type changed in one method must change
 * in its partner too.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

  public sealed partial class PBSerializer : TypeModel
  {
    /// <summary>
    /// Merges fields from source into instance, or into a new object when instance is null, and
    /// returns that object; field 1 fills idguild_campaign_entity, 2 iduser, 3 rush_battle and 4
    /// damage. With a non-null instance, members whose field is absent from the stream keep the
    /// values they already had.
    /// </summary>
    private static global::game.net.data.StoC.db_guild_raid_battle_record Read(global::game.net.data.StoC.db_guild_raid_battle_record instance, ProtoReader source)
    {
      int num;
      // ReadFieldHeader yields the next field number, or 0 once the current message is exhausted,
      // so the loop ends exactly at the end of this message.
      while ((num = source.ReadFieldHeader()
      ) > 0)
      {
        switch (num)
        {
          case 1:
          {
            // Every branch creates the object lazily the same way, so a caller passing null gets a
            // fresh instance while a caller passing an existing one has it updated field by field.
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_guild_raid_battle_record();
                    // NoteObject registers the new object with the reader right after construction
                    // and before any member is filled.
                    ProtoReader.NoteObject(instance, source);
            }
                    // Unsigned members are plain varints; if the same field appears twice, each
                    // occurrence overwrites the member and the last one wins.
                    instance.idguild_campaign_entity = source.ReadUInt32();
            continue;
          }
          case 2:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_guild_raid_battle_record();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.iduser = source.ReadUInt64();
            continue;
          }
          case 3:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_guild_raid_battle_record();
                    ProtoReader.NoteObject(instance, source);
            }
                    // ReadBoolean turns the varint into true or false; when field 3 is missing,
                    // rush_battle stays as it was.
                    instance.rush_battle = source.ReadBoolean();
            continue;
          }
          case 4:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_guild_raid_battle_record();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_guild_raid_battle_record obj = instance;
                    // Hint switches a field that arrived as a plain varint to zigzag decoding
                    // before ReadInt32, matching the SignedVariant header the writers in this file
                    // use for int members; without it, -1 written as zigzag 1 would come back as
                    // 1.
                    source.Hint( WireType.SignedVariant);
                    obj.damage = source.ReadInt32();
            continue;
          }
          default:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_guild_raid_battle_record();
                    ProtoReader.NoteObject(instance, source);
            }
                    // Any field number not handled above is stored on the object as raw extension
                    // data, so a writer that calls AppendExtensionData can put it back out instead
                    // of losing it.
                    source.AppendExtensionData(instance);
            continue;
          }
        }
      }
      // An empty message, where the loop never ran, still returns a non-null default object that
      // is registered with the reader.
      if ((object)instance == null)
      {
        instance = new global::game.net.data.StoC.db_guild_raid_battle_record();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes iduser as field 1 and id as field 2, each only when non-zero, then any retained
    /// unknown fields. poco must not be null: GetType on a null reference throws before anything is
    /// written.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_nation_deal_local poco, ProtoWriter dest)
    {
      Type type = poco.GetType();
      System.Type actualType = typeof (global::game.net.data.StoC.db_nation_deal_local);
      // Compares exact runtime types by reference, so a subclass of db_nation_deal_local is
      // rejected through ThrowUnexpectedSubtype instead of being written with only its base
      // members.
      if (((object) type) != ((object) actualType))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_nation_deal_local), type);
      }
            ulong num = poco.iduser;
            // Zero is the default and is left off the wire; a reader building a new object keeps
            // zero for a missing field, so values still round-trip. Example: iduser 0 and id 5
            // produce only field 2.
            if (num != (ulong)0)
            {
                 // Header first, then value: field 1 with wire type Variant, which the matching
                 // Read decodes with ReadUInt64.
                 ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, dest);
                 ProtoWriter.WriteUInt64(num, dest);
            }
            else { }
            uint num2 = poco.id;
            if (num2 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num2, dest);
            }
            else { }
            // Unknown fields captured by an earlier Read go out after all known fields; the cast
            // requires the type to implement IExtensible.
            ProtoWriter.AppendExtensionData((IExtensible)poco, dest);
    }
    /// <summary>
    /// Counterpart of the Write above: field 1 fills iduser, field 2 fills id, and anything else
    /// becomes extension data. Because Write drops zeros, merging a message into an existing
    /// instance never resets a non-zero member to zero; only a new object ends up with zeros there.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_deal_local Read(global::game.net.data.StoC.db_nation_deal_local instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()
      ) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_nation_deal_local();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.iduser = source.ReadUInt64();
            continue;
          }
          case 2:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_nation_deal_local();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.id = source.ReadUInt32();
            continue;
          }
          default:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_nation_deal_local();
                    ProtoReader.NoteObject(instance, source);
            }
                    source.AppendExtensionData(instance);
            continue;
          }
        }
      }
      // Reached with a null instance only when the message held no fields at all; the result then
      // has iduser 0 and id 0.
      if ((object)instance == null)
      {
        instance = new global::game.net.data.StoC.db_nation_deal_local();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Emits idwar (1) and match (2) when non-zero and isfirst (3) only when true, all as varints,
    /// followed by retained extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_nation_local poco, ProtoWriter dest)
    {
      Type type = poco.GetType();
      System.Type actualType = typeof (global::game.net.data.StoC.db_nation_local);
      if (((object) type) != ((object) actualType))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_nation_local), type);
      }
            uint num = poco.idwar;
            if (num != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num, dest);
            }
            else { }
            uint num2 = poco.match;
            if (num2 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num2, dest);
            }
            else { }
            bool flag = poco.isfirst;
            // false is the default for a bool, so only true is written; a reader building a new
            // object sees no field 3 and keeps false.
            if (flag)
            {
                 ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, dest);
                 ProtoWriter.WriteBoolean(flag, dest);
            }
            else { }
            ProtoWriter.AppendExtensionData((IExtensible)poco, dest);
    }
    /// <summary>
    /// Fills idwar, match and isfirst from fields 1 to 3. With a null instance, a message holding
    /// only field 3 gives idwar 0, match 0 and isfirst true.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_local Read(global::game.net.data.StoC.db_nation_local instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()
      ) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_nation_local();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.idwar = source.ReadUInt32();
            continue;
          }
          case 2:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_nation_local();
                    ProtoReader.NoteObject(instance, source);
            }
                    // match is read as an unsigned 32-bit varint, the same encoding Write uses for
                    // it.
                    instance.match = source.ReadUInt32();
            continue;
          }
          case 3:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_nation_local();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.isfirst = source.ReadBoolean();
            continue;
          }
          default:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_nation_local();
                    ProtoReader.NoteObject(instance, source);
            }
                    // A field number outside 1 to 3, such as 4, is kept as extension data rather
                    // than dropped.
                    source.AppendExtensionData(instance);
            continue;
          }
        }
      }
      if ((object)instance == null)
      {
        instance = new global::game.net.data.StoC.db_nation_local();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes order_id as a length-delimited string (field 1), then char_id (2), gold (3) and time
    /// (4) as varints, each only when it is not at its default, and ends with the extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_order poco, ProtoWriter dest)
    {
      Type type = poco.GetType();
      System.Type actualType = typeof (global::game.net.data.StoC.db_order);
      if (((object) type) != ((object) actualType))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_order), type);
      }
            string str = poco.order_id;
            // Null and the empty string are both treated as unset and produce no field 1, so a
            // reader cannot tell them apart; a freshly read object gets whatever initial value
            // db_order gives order_id.
            if (str == null)
            { }
            else if (!(str == ""))
            {
                 ProtoWriter.WriteFieldHeader((int)1, WireType.String, dest);
                 // WriteString emits the text as UTF-8 with a length prefix, which is what the
                 // WireType.String header announces.
                 ProtoWriter.WriteString(str, dest);
            }
            else { }
            // char_id is 64-bit and goes through WriteUInt64; gold and time below are 32-bit and
            // use WriteUInt32.
            ulong num = poco.char_id;
            if (num != (ulong)0)
            {
                 ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, dest);
                 ProtoWriter.WriteUInt64(num, dest);
            }
            else { }
            uint num2 = poco.gold;
            if (num2 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num2, dest);
            }
            else { }
            uint num3 = poco.time;
            if (num3 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)4, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num3, dest);
            }
            else { }
            ProtoWriter.AppendExtensionData((IExtensible)poco, dest);
    }
    /// <summary>
    /// Counterpart of the Write above for fields 1 to 4; order_id is the only member that needs a
    /// null guard, the numeric members are assigned directly.
    /// </summary>
    private static global::game.net.data.StoC.db_order Read(global::game.net.data.StoC.db_order instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()
      ) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_order();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_order obj = instance;
                    string str = source.ReadString();
                    // Only a non-null string is assigned, so a null from the reader leaves
                    // order_id at its previous value, while an empty string on the wire does
                    // overwrite it.
                    if (str != null)
                    {
                        obj.order_id = str;
                    }
                    else { }
            continue;
          }
          case 2:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_order();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.char_id = source.ReadUInt64();
            continue;
          }
          case 3:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_order();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.gold = source.ReadUInt32();
            continue;
          }
          case 4:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_order();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.time = source.ReadUInt32();
            continue;
          }
          default:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_order();
                    ProtoReader.NoteObject(instance, source);
            }
                    source.AppendExtensionData(instance);
            continue;
          }
        }
      }
      // An empty message yields a new db_order whose members all keep their initial values.
      if ((object)instance == null)
      {
        instance = new global::game.net.data.StoC.db_order();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes thirteen members: four 64-bit ids (fields 1 to 4), start_time (5) and five more
    /// signed ints (8 to 13) zigzag encoded, idworld_city (6) as a varint and battle_result (7)
    /// only when true. Each is skipped when it holds its default.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_pvp_siege poco, ProtoWriter dest)
    {
      Type type = poco.GetType();
      System.Type actualType = typeof (global::game.net.data.StoC.db_pvp_siege);
      if (((object) type) != ((object) actualType))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_pvp_siege), type);
      }
            ulong num = poco.idpvp_siege;
            if (num != (ulong)0)
            {
                 ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, dest);
                 ProtoWriter.WriteUInt64(num, dest);
            }
            else { }
            ulong num2 = poco.idattacker;
            if (num2 != (ulong)0)
            {
                 ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, dest);
                 ProtoWriter.WriteUInt64(num2, dest);
            }
            else { }
            ulong num3 = poco.iddefender;
            if (num3 != (ulong)0)
            {
                 ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, dest);
                 ProtoWriter.WriteUInt64(num3, dest);
            }
            else { }
            ulong num4 = poco.idbattle_report;
            if (num4 != (ulong)0)
            {
                 ProtoWriter.WriteFieldHeader((int)4, WireType.Variant, dest);
                 ProtoWriter.WriteUInt64(num4, dest);
            }
            else { }
            int num5 = poco.start_time;
            // Signed ints use SignedVariant, which zigzag-encodes them so small negative values
            // stay short: -1 becomes 1 and 1 becomes 2, one byte each, where a plain varint of -1
            // would take ten bytes.
            if (num5 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)5, WireType.SignedVariant, dest);
                 ProtoWriter.WriteInt32(num5, dest);
            }
            else { }
            uint num6 = poco.idworld_city;
            if (num6 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)6, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num6, dest);
            }
            else { }
            bool flag = poco.battle_result;
            // battle_result is written only when true; false is never on the wire and a reader
            // building a new object keeps false.
            if (flag)
            {
                 ProtoWriter.WriteFieldHeader((int)7, WireType.Variant, dest);
                 ProtoWriter.WriteBoolean(flag, dest);
            }
            else { }
            int num7 = poco.attacker_scout_time;
            if (num7 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)8, WireType.SignedVariant, dest);
                 // Same zigzag encoding as field 5; fields 9 to 13 below follow the same pattern
                 // with their own numbers.
                 ProtoWriter.WriteInt32(num7, dest);
            }
            else { }
            int num8 = poco.defender_scout_time;
            if (num8 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)9, WireType.SignedVariant, dest);
                 ProtoWriter.WriteInt32(num8, dest);
            }
            else { }
            int num9 = poco.attacker_mana_consume;
            if (num9 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)10, WireType.SignedVariant, dest);
                 ProtoWriter.WriteInt32(num9, dest);
            }
            else { }
            int num10 = poco.defender_mana_consume;
            if (num10 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)11, WireType.SignedVariant, dest);
                 ProtoWriter.WriteInt32(num10, dest);
            }
            else { }
            int num11 = poco.attacker_nation;
            if (num11 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)12, WireType.SignedVariant, dest);
                 ProtoWriter.WriteInt32(num11, dest);
            }
            else { }
            int num12 = poco.defender_nation;
            if (num12 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)13, WireType.SignedVariant, dest);
                 ProtoWriter.WriteInt32(num12, dest);
            }
            else { }
            // Extension data is appended after field 13, so replayed unknown fields always follow
            // the known ones.
            ProtoWriter.AppendExtensionData((IExtensible)poco, dest);
    }
    /// <summary>
    /// Reads the same thirteen field numbers as the Write above; each of the six signed members
    /// calls Hint before ReadInt32 so it decodes as zigzag.
    /// </summary>
    private static global::game.net.data.StoC.db_pvp_siege Read(global::game.net.data.StoC.db_pvp_siege instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()
      ) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.idpvp_siege = source.ReadUInt64();
            continue;
          }
          case 2:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.idattacker = source.ReadUInt64();
            continue;
          }
          case 3:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.iddefender = source.ReadUInt64();
            continue;
          }
          case 4:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.idbattle_report = source.ReadUInt64();
            continue;
          }
          case 5:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_pvp_siege obj = instance;
                    // If the header says plain Variant, Hint makes the reader decode it as zigzag
                    // anyway, so a sender must zigzag-encode start_time whatever wire type it
                    // declares; a plain varint 2 would come back as 1.
                    source.Hint( WireType.SignedVariant);
                    obj.start_time = source.ReadInt32();
            continue;
          }
          case 6:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    // idworld_city is unsigned 32-bit and needs no Hint, unlike the signed
                    // neighbours.
                    instance.idworld_city = source.ReadUInt32();
            continue;
          }
          case 7:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.battle_result = source.ReadBoolean();
            continue;
          }
          case 8:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_pvp_siege obj0 = instance;
                    source.Hint( WireType.SignedVariant);
                    // Same Hint-then-ReadInt32 sequence as field 5; removing the Hint would turn
                    // every negative scout time into a large positive number.
                    obj0.attacker_scout_time = source.ReadInt32();
            continue;
          }
          case 9:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_pvp_siege obj1 = instance;
                    source.Hint( WireType.SignedVariant);
                    obj1.defender_scout_time = source.ReadInt32();
            continue;
          }
          case 10:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_pvp_siege obj2 = instance;
                    source.Hint( WireType.SignedVariant);
                    // Mana consumption for both sides, fields 10 and 11, uses the same zigzag
                    // decoding as the scout times.
                    obj2.attacker_mana_consume = source.ReadInt32();
            continue;
          }
          case 11:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_pvp_siege obj3 = instance;
                    source.Hint( WireType.SignedVariant);
                    obj3.defender_mana_consume = source.ReadInt32();
            continue;
          }
          case 12:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_pvp_siege obj4 = instance;
                    source.Hint( WireType.SignedVariant);
                    // attacker_nation and defender_nation are signed ints too and also need the
                    // Hint.
                    obj4.attacker_nation = source.ReadInt32();
            continue;
          }
          case 13:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_pvp_siege obj5 = instance;
                    source.Hint( WireType.SignedVariant);
                    obj5.defender_nation = source.ReadInt32();
            continue;
          }
          default:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_pvp_siege();
                    ProtoReader.NoteObject(instance, source);
            }
                    // Any field number above 13 or otherwise unknown is kept as extension data for
                    // a later Write to replay.
                    source.AppendExtensionData(instance);
            continue;
          }
        }
      }
      // An empty message yields a new db_pvp_siege with all thirteen members at their initial
      // values.
      if ((object)instance == null)
      {
        instance = new global::game.net.data.StoC.db_pvp_siege();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes idguild (field 1) and iduser (2) as 64-bit varints and apply_time (3) as a 32-bit
    /// varint, each only when non-zero, then any extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_recruit_list poco, ProtoWriter dest)
    {
      Type type = poco.GetType();
      System.Type actualType = typeof (global::game.net.data.StoC.db_recruit_list);
      if (((object) type) != ((object) actualType))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_recruit_list), type);
      }
            ulong num = poco.idguild;
            if (num != (ulong)0)
            {
                 ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, dest);
                 ProtoWriter.WriteUInt64(num, dest);
            }
            else { }
            ulong num2 = poco.iduser;
            if (num2 != (ulong)0)
            {
                 ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, dest);
                 ProtoWriter.WriteUInt64(num2, dest);
            }
            else { }
            uint num3 = poco.apply_time;
            if (num3 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num3, dest);
            }
            else { }
            ProtoWriter.AppendExtensionData((IExtensible)poco, dest);
    }
    /// <summary>
    /// Counterpart of the Write above for fields 1 to 3; none of them is signed, so no Hint is
    /// needed here.
    /// </summary>
    private static global::game.net.data.StoC.db_recruit_list Read(global::game.net.data.StoC.db_recruit_list instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()
      ) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_recruit_list();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.idguild = source.ReadUInt64();
            continue;
          }
          case 2:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_recruit_list();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.iduser = source.ReadUInt64();
            continue;
          }
          case 3:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_recruit_list();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.apply_time = source.ReadUInt32();
            continue;
          }
          default:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_recruit_list();
                    ProtoReader.NoteObject(instance, source);
            }
                    source.AppendExtensionData(instance);
            continue;
          }
        }
      }
      // Reached with a null instance only for a message with no fields; the result has all three
      // members at their initial values.
      if ((object)instance == null)
      {
        instance = new global::game.net.data.StoC.db_recruit_list();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes ten members of db_resource: five unsigned 32-bit values (fields 1 to 5), three signed
    /// ints (6 to 8) zigzag encoded, iduser (9) as a 64-bit varint and robber (10) as a string.
    /// Each is omitted at its default, and extension data follows last.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_resource poco, ProtoWriter dest)
    {
      Type type = poco.GetType();
      System.Type actualType = typeof (global::game.net.data.StoC.db_resource);
      if (((object) type) != ((object) actualType))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.db_resource), type);
      }
            uint num = poco.idresource;
            if (num != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num, dest);
            }
            else { }
            uint num2 = poco.idresource_template;
            if (num2 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num2, dest);
            }
            else { }
            uint num3 = poco.rob_count;
            if (num3 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num3, dest);
            }
            else { }
            uint num4 = poco.level;
            if (num4 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)4, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num4, dest);
            }
            else { }
            uint num5 = poco.location;
            if (num5 != (uint)0)
            {
                 ProtoWriter.WriteFieldHeader((int)5, WireType.Variant, dest);
                 ProtoWriter.WriteUInt32(num5, dest);
            }
            else { }
            // The member is named yield with an escape prefix; its value is a signed int written
            // as zigzag field 6.
            int num6 = poco.@yield;
            if (num6 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)6, WireType.SignedVariant, dest);
                 ProtoWriter.WriteInt32(num6, dest);
            }
            else { }
            int num7 = poco.protect_time;
            if (num7 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)7, WireType.SignedVariant, dest);
                 ProtoWriter.WriteInt32(num7, dest);
            }
            else { }
            int num8 = poco.finish_time;
            if (num8 != (int)0)
            {
                 ProtoWriter.WriteFieldHeader((int)8, WireType.SignedVariant, dest);
                 ProtoWriter.WriteInt32(num8, dest);
            }
            else { }
            // iduser is field 9 here, after the signed members, so its number differs from the
            // iduser fields of the other records.
            ulong num9 = poco.iduser;
            if (num9 != (ulong)0)
            {
                 ProtoWriter.WriteFieldHeader((int)9, WireType.Variant, dest);
                 ProtoWriter.WriteUInt64(num9, dest);
            }
            else { }
            string str = poco.robber;
            // Null and the empty string both leave field 10 off the wire, the same rule as
            // order_id in db_order.
            if (str == null)
            { }
            else if (!(str == ""))
            {
                 ProtoWriter.WriteFieldHeader((int)10, WireType.String, dest);
                 ProtoWriter.WriteString(str, dest);
            }
            else { }
            ProtoWriter.AppendExtensionData((IExtensible)poco, dest);
    }
    /// <summary>
    /// Counterpart of the Write above for fields 1 to 10; the three signed members need Hint before
    /// ReadInt32, and robber is only assigned when the reader returns a non-null string.
    /// </summary>
    private static global::game.net.data.StoC.db_resource Read(global::game.net.data.StoC.db_resource instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()
      ) > 0)
      {
        switch (num)
        {
          case 1:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.idresource = source.ReadUInt32();
            continue;
          }
          case 2:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.idresource_template = source.ReadUInt32();
            continue;
          }
          case 3:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.rob_count = source.ReadUInt32();
            continue;
          }
          case 4:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.level = source.ReadUInt32();
            continue;
          }
          case 5:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.location = source.ReadUInt32();
            continue;
          }
          case 6:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_resource obj = instance;
                    source.Hint( WireType.SignedVariant);
                    // Zigzag decoding for field 6, matching the SignedVariant header Write uses;
                    // fields 7 and 8 repeat this for protect_time and finish_time.
                    obj.@yield = source.ReadInt32();
            continue;
          }
          case 7:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_resource obj0 = instance;
                    source.Hint( WireType.SignedVariant);
                    obj0.protect_time = source.ReadInt32();
            continue;
          }
          case 8:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_resource obj1 = instance;
                    source.Hint( WireType.SignedVariant);
                    obj1.finish_time = source.ReadInt32();
            continue;
          }
          case 9:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    instance.iduser = source.ReadUInt64();
            continue;
          }
          case 10:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    global::game.net.data.StoC.db_resource obj2 = instance;
                    string str = source.ReadString();
                    // A null string leaves robber untouched; a zero-length string from the wire
                    // still replaces the current value.
                    if (str != null)
                    {
                        obj2.robber = str;
                    }
                    else { }
            continue;
          }
          default:
          {
            if ((object)instance == null)
            {
              instance = new global::game.net.data.StoC.db_resource();
                    ProtoReader.NoteObject(instance, source);
            }
                    // Field numbers beyond 10 are stored as extension data rather than skipped.
                    source.AppendExtensionData(instance);
            continue;
          }
        }
      }
      // An empty message yields a new db_resource registered with the reader, with every member at
      // its initial value.
      if ((object)instance == null)
      {
        instance = new global::game.net.data.StoC.db_resource();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
  }
#pragma warning restore 1591      // no xml doc comments
