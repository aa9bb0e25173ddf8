/*
 * Hand-written protobuf serializers for three server-to-client message types: NationCommand,
 * NationDeal and NationSummary. Each Write method first rejects subclasses, then emits the fields
 * in ascending field-number order, and finally appends any extension data kept from an earlier
 * read. Each Read method loops over field headers and creates the target object on the first
 * field. Nested messages go through the matching Write/Read overloads of this partial class, each
 * wrapped in a StartSubItem/EndSubItem pair. Field numbers and wire types must match between each
 * Write and its Read, and with the peer's schema, or data is misread.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Scalars equal to zero and bools equal to false are left out, so they cost no bytes on the
  /// wire. Lists emit one header per element, and null references are skipped. A field tag is
  /// (fieldNumber &lt;&lt; 3) | wireType as a varint. For example, idcity = 5 becomes the bytes
  /// 0x08 0x05, and idcity = 0 writes nothing.
  /// </summary>
  private static void Write(game.net.data.StoC.NationCommand obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact NationCommand type is accepted, and any subclass makes ThrowUnexpectedSubtype
    // throw. Subclass fields would otherwise be dropped without notice. Calling GetType on a null
    // obj throws, so callers must pass a non-null instance.
    if(((object)obj).GetType() != typeof(game.net.data.StoC.NationCommand))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationCommand), ((object)obj).GetType());
    {
      // A zero value is not written, so a reader sees the field as absent and keeps whatever value
      // its own target object already holds.
      uint val = (uint)obj.idcity;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.idother;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.idcard;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      // Repeated uints are written unpacked: every element gets its own field-4 header. For
      // example, path [3, 7] becomes 0x20 0x03 0x20 0x07. A null list and an empty list both
      // produce no bytes, so a reader cannot tell them apart.
      System.Collections.Generic.List<uint> path = obj.path;
      if(path != null)
        foreach(uint val in path)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
    }
    {
      uint val = (uint)obj.next_city_time;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.stamina;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      // Nested messages use the length-delimited (String) wire type. StartSubItem and EndSubItem
      // bracket the nested Write so the length prefix gets written, and the token must be handed
      // back to the matching EndSubItem in nesting order.
      game.net.data.StoC.NationPlayers val = (game.net.data.StoC.NationPlayers)obj.opponents;
      if(val != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
        PBSerializer2.Write(val, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    {
      game.net.data.StoC.NationReport val = (game.net.data.StoC.NationReport)obj.report;
      if(val != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
        PBSerializer2.Write(val, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    {
      // Byte arrays are written as length-delimited blobs. Unlike null, an empty but non-null
      // array is still written, as the header plus a zero length.
      byte[] val = (byte[])obj.battle_report;
      if(val != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(val, writer);
      }
    }
    {
      byte[] val = (byte[])obj.me;
      if(val != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(val, writer);
      }
    }
    {
      game.net.data.StoC.NationCity val = (game.net.data.StoC.NationCity)obj.city;
      if(val != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
        PBSerializer2.Write(val, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    {
      uint val = (uint)obj.last_stamina_time;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      game.net.data.StoC.NationCard val = (game.net.data.StoC.NationCard)obj.card;
      if(val != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
        PBSerializer2.Write(val, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    {
      System.Collections.Generic.List<uint> used_cards = obj.used_cards;
      if(used_cards != null)
        foreach(uint val in used_cards)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
        }
    }
    {
      game.net.data.StoC.NationPlayers val = (game.net.data.StoC.NationPlayers)obj.moving_players;
      if(val != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
        PBSerializer2.Write(val, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    {
      uint val = (uint)obj.contribution;
      if(val != (uint)0L)
      {
        // From field 16 on, the tag no longer fits in one byte. 16 << 3 = 128 is encoded as the
        // varint 0x80 0x01, while fields 1 to 15 need only a single tag byte.
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.reputation;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.gold_consume;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      game.net.data.StoC.NationPhantom val = (game.net.data.StoC.NationPhantom)obj.phantom;
      if(val != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
        PBSerializer2.Write(val, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    {
      uint val = (uint)obj.idsummon;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.resource_consume;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.next_phantom_time;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      // A bool is only written when true, so false and absent look the same on the wire.
      bool val = (bool)obj.iskill;
      if(val)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
      }
    }
    {
      uint val = (uint)obj.phantom_times;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.food_debuff_time_red;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.food_debuff_time_blue;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.resource;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      bool val = (bool)obj.whole_land;
      if(val)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
      }
    }
    {
      // Each card in the list becomes its own field-29 sub-message with its own header. Its tag is
      // 29 << 3 | 2 = 234, written as 0xEA 0x01.
      System.Collections.Generic.List<game.net.data.StoC.NationCard> cards_make = obj.cards_make;
      if(cards_make != null)
        foreach(game.net.data.StoC.NationCard val in cards_make)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
          PBSerializer2.Write(val, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    // Unknown fields kept by Read are written last, so a message read and then written again still
    // carries fields this schema does not declare.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// obj may be an existing instance or null. With an instance, the input is merged into it:
  /// scalars are overwritten, list elements are added, nested messages are merged, and byte fields
  /// are appended. The method returns the object it filled, which is newly created when obj was
  /// null.
  /// </summary>
  private static game.net.data.StoC.NationCommand Read(game.net.data.StoC.NationCommand obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the input or at the current sub-item boundary, which
    // ends the loop. Each case must consume its whole field before continuing.
    while((field = reader.ReadFieldHeader()) > 0)
      switch(field)
      {
        case 1:
        {
          // The object is created lazily on the first field, and NoteObject registers the new
          // instance with the reader.
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.idcity = (uint)reader.ReadUInt32();
          continue;
        }
        case 2:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.idother = (uint)reader.ReadUInt32();
          continue;
        }
        case 3:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.idcard = (uint)reader.ReadUInt32();
          continue;
        }
        case 4:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          System.Collections.Generic.List<uint> path = obj.path;
          if(path == null)
            path = new System.Collections.Generic.List<uint>();
          // Both encodings of a repeated uint are accepted. In the unpacked form, one value is
          // read and then more are read as long as the next header has the same field number. For
          // example, 0x20 0x03 0x20 0x07 yields 3 then 7 in a single pass of this case.
          if(reader.WireType != ProtoBuf.WireType.String)
          {
            int fieldNumber = reader.FieldNumber;
            do
              path.Add(reader.ReadUInt32());
            while(reader.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            // In the packed form, a single length-delimited block holds back-to-back varints.
            // HasSubValue stays true until the block's end, and EndSubItem then checks that the
            // reader stopped exactly at that boundary.
            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
              path.Add(reader.ReadUInt32());
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
          continue;
        }
        case 5:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.next_city_time = (uint)reader.ReadUInt32();
          continue;
        }
        case 6:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.stamina = (uint)reader.ReadUInt32();
          continue;
        }
        case 7:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // The current opponents value is passed in, so a repeated field 7 merges into the same
            // instance instead of replacing it. The result is assigned only when it is non-null.
            game.net.data.StoC.NationPlayers val = PBSerializer2.Read((game.net.data.StoC.NationPlayers)obj.opponents, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if(val != null)
              obj.opponents = val;
          }
          continue;
        }
        case 8:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.NationReport val = PBSerializer2.Read((game.net.data.StoC.NationReport)obj.report, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if(val != null)
              obj.report = val;
          }
          continue;
        }
        case 9:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          {
            // AppendBytes joins the new bytes onto any array already present. For example, two
            // field-9 occurrences of 2 and 3 bytes leave a 5-byte battle_report.
            byte[] val = ProtoBuf.ProtoReader.AppendBytes(obj.battle_report, reader);
            if(val != null)
              obj.battle_report = val;
          }
          continue;
        }
        case 10:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          {
            byte[] val = ProtoBuf.ProtoReader.AppendBytes(obj.me, reader);
            if(val != null)
              obj.me = val;
          }
          continue;
        }
        case 11:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          {
            // Same merge pattern as field 7: an existing city is filled in place, and a null one
            // is replaced by the newly read instance.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.NationCity val = PBSerializer2.Read((game.net.data.StoC.NationCity)obj.city, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if(val != null)
              obj.city = val;
          }
          continue;
        }
        case 12:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.last_stamina_time = (uint)reader.ReadUInt32();
          continue;
        }
        case 13:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.NationCard val = PBSerializer2.Read((game.net.data.StoC.NationCard)obj.card, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if(val != null)
              obj.card = val;
          }
          continue;
        }
        case 14:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          System.Collections.Generic.List<uint> used_cards = obj.used_cards;
          if(used_cards == null)
            used_cards = new System.Collections.Generic.List<uint>();
          // Same dual packed/unpacked handling as path. The branch is chosen by the wire type of
          // the header just read.
          if(reader.WireType != ProtoBuf.WireType.String)
          {
            int fieldNumber = reader.FieldNumber;
            do
              used_cards.Add(reader.ReadUInt32());
            while(reader.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
              used_cards.Add(reader.ReadUInt32());
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
          continue;
        }
        case 15:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // moving_players uses the same NationPlayers reader as opponents, but under field 15,
            // so the two are stored separately.
            game.net.data.StoC.NationPlayers val = PBSerializer2.Read((game.net.data.StoC.NationPlayers)obj.moving_players, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if(val != null)
              obj.moving_players = val;
          }
          continue;
        }
        case 16:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.contribution = (uint)reader.ReadUInt32();
          continue;
        }
        case 17:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.reputation = (uint)reader.ReadUInt32();
          continue;
        }
        case 18:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.gold_consume = (uint)reader.ReadUInt32();
          continue;
        }
        case 19:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.NationPhantom val = PBSerializer2.Read((game.net.data.StoC.NationPhantom)obj.phantom, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if(val != null)
              obj.phantom = val;
          }
          continue;
        }
        case 20:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.idsummon = (uint)reader.ReadUInt32();
          continue;
        }
        case 21:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.resource_consume = (uint)reader.ReadUInt32();
          continue;
        }
        case 22:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.next_phantom_time = (uint)reader.ReadUInt32();
          continue;
        }
        case 23:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          // Bools arrive as varints, and Write sends field 23 only when it is true.
          obj.iskill = (bool)reader.ReadBoolean();
          continue;
        }
        case 24:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.phantom_times = (uint)reader.ReadUInt32();
          continue;
        }
        case 25:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.food_debuff_time_red = (uint)reader.ReadUInt32();
          continue;
        }
        case 26:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.food_debuff_time_blue = (uint)reader.ReadUInt32();
          continue;
        }
        case 27:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.resource = (uint)reader.ReadUInt32();
          continue;
        }
        case 28:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          obj.whole_land = (bool)reader.ReadBoolean();
          continue;
        }
        case 29:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          // Nested messages cannot be packed, so only the repeated sub-item form is read. Each
          // element is read with a null target and is therefore a new NationCard, never a merge
          // into an earlier element. Consecutive field-29 headers are taken by the do/while.
          System.Collections.Generic.List<game.net.data.StoC.NationCard> cards_make = obj.cards_make;
          if(cards_make == null)
            cards_make = new System.Collections.Generic.List<game.net.data.StoC.NationCard>();
          int fieldNumber = reader.FieldNumber;
          do
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.NationCard val = PBSerializer2.Read((game.net.data.StoC.NationCard)null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            cards_make.Add(val);
          }
          while(reader.TryReadFieldHeader(fieldNumber));
          continue;
        }
        // Any field number not listed above is stored as extension data instead of failing. This
        // consumes the field so the loop can go on, and Write later re-emits it.
        default:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    // An input with no fields still yields a new object, so a null obj leads to a non-null result.
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationCommand(), reader);
    return obj;
  }
  /// <summary>
  /// NationDeal declares no fields here. Writing it only checks the exact type and re-emits stored
  /// extension data, so a fresh instance serializes to zero bytes.
  /// </summary>
  private static void Write(game.net.data.StoC.NationDeal obj, ProtoBuf.ProtoWriter writer)
  {
    if(((object)obj).GetType() != typeof(game.net.data.StoC.NationDeal))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationDeal), ((object)obj).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Every incoming field reaches the default branch and is kept as extension data. An empty input
  /// still returns a new NationDeal when obj was null.
  /// </summary>
  private static game.net.data.StoC.NationDeal Read(game.net.data.StoC.NationDeal obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0)
      switch(field)
      {
        default:
        {
          if(obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationDeal(), reader);
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    if(obj == null)
      ProtoBuf.ProtoReader.NoteObject(obj = new game.net.data.StoC.NationDeal(), reader);
    return obj;
  }
  /// <summary>
  /// Fifteen uint counters go in as fields 1 to 15, all varints with one-byte tags, and zeros are
  /// omitted. For example, day = 3 with every other counter at 0 encodes as just 0x08 0x03.
  /// </summary>
  private static void Write(game.net.data.StoC.NationSummary obj, ProtoBuf.ProtoWriter writer)
  {
    // Like the other writers, this rejects subclasses and throws if obj is null.
    if(((object)obj).GetType() != typeof(game.net.data.StoC.NationSummary))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationSummary), ((object)obj).GetType());
    {
      uint val = (uint)obj.day;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.battle_count;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.siege_count;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.city_destroy_count;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.sally_count;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.kill_count;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.kill_rank;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.battle_contribution;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.event_contribution;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.event_reputation;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.event_kill_count;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.event_kill_contribution;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.contribute_buff;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.city_count;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    {
      uint val = (uint)obj.city_reputation;
      if(val != (uint)0L)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
      }
    }
    // Extension data comes after all declared fields, matching the other writers in this class.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
