/*
 * Encodes and decodes a set of client-to-server message types in protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write first rejects any runtime type other than
 * the exact message type. It then emits each field as a header followed by a value, skipping some
 * fields when they hold a default. Nested messages are wrapped in StartSubItem/EndSubItem, and
 * unknown data kept from an earlier read is appended at the end. Each Read loops over field
 * headers until the reader returns 0, creates the object when the first field arrives, and keeps
 * unrecognised fields as extension data, so an empty payload still returns a new instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

  public sealed partial class PBSerializer2 : TypeModel
  {
    #region Read game.net.data.CtoS.SkyTowerPlayerGeneralLoc
    /// <summary>
    /// Both fields are written even when zero, because there is no default check here; the fight
    /// message's Write calls this once for each player_gens element, inside that element's
    /// length-delimited block.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc obj, ProtoWriter writer)
    {
      // Only this exact type is accepted, because the overload encodes just this type's known
      // fields; a derived type's extra members would have no place in the output.
      if(obj.GetType() != typeof(global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc), obj.GetType()); }
      uint val = obj.location;
        // The header carries the field number and wire type, and it must come immediately before
        // the value it describes, or the writer cannot pair them.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
      uint val2 = obj.idgeneral_template;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val2, writer);
      // Unknown fields captured by Read are written back after the known ones, so a
      // decode-then-encode round trip keeps data this code does not model.
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj is either null, which asks for a fresh instance, or an existing instance whose fields
    /// are overwritten by whatever fields the input contains.
    /// </summary>
    private static global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc Read(global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc obj, ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns 0 at the end of the message or the current sub-item; the default
      // case's break only leaves the switch, so the loop carries on to the next header just as
      // continue does.
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          // The object is created only when the first field arrives, and NoteObject registers the
          // new instance with the reader before any value is read into it.
          if(obj==null) { var tmp = new global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.location = reader.ReadUInt32();
            continue;
        case 2:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.idgeneral_template = reader.ReadUInt32();
            continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          // AppendExtensionData consumes the unrecognised field's value and stores it on obj;
          // without this the reader would sit in the middle of that field's bytes.
          reader.AppendExtensionData(obj);
          break;
      }
      // With no fields at all obj is still null here, so an empty element decodes to a new
      // instance with location 0 and idgeneral_template 0 rather than null.
      if(obj == null) { var tmp = new global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSSkyTowerFight_0x282
    private static void Write(global::game.net.data.CtoS.CSSkyTowerFight_0x282 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSSkyTowerFight_0x282)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSkyTowerFight_0x282), obj.GetType()); }
        // A null list writes nothing, and so does an empty one; otherwise each element goes out as
        // a separate field-1 length-delimited entry rather than in a packed block.
        List<global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc> list = obj.player_gens;
        if(list != null) {
          List<global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc> val = list;
          foreach(global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc x in val)
          {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens a length prefix that EndSubItem fills in once the nested Write
            // has finished, so the two calls must always be paired around it.
            SubItemToken token = ProtoWriter.StartSubItem(x, writer);
            Write(x, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
      // formation_id is always emitted as field 2, including when it is zero.
      uint val2 = obj.formation_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val2, writer);
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.CtoS.CSSkyTowerFight_0x282 Read(global::game.net.data.CtoS.CSSkyTowerFight_0x282 obj, ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerFight_0x282(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          // When obj already holds a list, decoded elements are appended to it rather than
          // replacing it.
          List<global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc> list = obj.player_gens;
          if(list == null)
          {
            list = new List<global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc>();
          }
          // The current field number is saved so that consecutive field-1 entries are consumed in
          // one pass; TryReadFieldHeader only advances when the next header has the same number,
          // and otherwise leaves it for the outer loop.
          int lastFieldNumber = reader.FieldNumber;
          do {
            // StartSubItem limits the reader to this element's length-delimited bytes, so the
            // inner Read's ReadFieldHeader returns 0 at the element's end instead of running on
            // into the parent message.
            var newItem = ProtoReader.StartSubItem(reader);
            // The null cast selects the element overload and makes it build a fresh element for
            // every entry.
            var tmpitem = Read((global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc)null, reader);
            ProtoReader.EndSubItem(newItem, reader);
            list.Add(tmpitem);
          }
          while(reader.TryReadFieldHeader(lastFieldNumber));
            continue;
        case 2:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerFight_0x282(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.formation_id = reader.ReadUInt32();
            continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerFight_0x282(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerFight_0x282(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284
    private static void Write(global::game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284), obj.GetType()); }
        List<uint> list = obj.removecards;
        if(list != null) {
          List<uint> val = list;
          // Packed form: one field-1 header with wire type String, then all values as bare varints
          // inside one length-delimited block. For example [3, 300] becomes key 0x0A, length 3,
          // then bytes 03 AC 02. A non-null empty list still writes the header with length 0.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          var tok3 = ProtoWriter.StartSubItem(val, writer);
          // SetPackedField marks field 1 as packed inside this block, so the WriteFieldHeader
          // calls in the loop emit no keys and only the raw varints reach the output.
          ProtoWriter.SetPackedField(1, writer);
          foreach(uint x in val)
          {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(x, writer);
          }
          ProtoWriter.EndSubItem(tok3, writer);
        }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284 Read(global::game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284 obj, ProtoReader reader)
    {
      List<uint> list;
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          list = obj.removecards;
          if(list == null)
          {
            list = new List<uint>();
          }
          // Both encodings are accepted: wire type Variant means one header per value (unpacked),
          // and wire type String means a packed block.
          if(reader.WireType != WireType.String)
          {
            // For unpacked values, consecutive field-1 headers are drained in one go, using the
            // same lookahead as the list reader above.
            int lastFieldNumber = reader.FieldNumber;
            do {
              list.Add(reader.ReadUInt32());
            }
            while(reader.TryReadFieldHeader(lastFieldNumber));
          }
          else
          {
          var tok3 = ProtoReader.StartSubItem(reader);
          // HasSubValue stays true while bytes remain in the packed block, so the loop adds
          // exactly as many values as the block encodes.
          while(ProtoReader.HasSubValue(WireType.Variant, reader))
              list.Add(reader.ReadUInt32());
          ProtoReader.EndSubItem(tok3, reader);
          }
          continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerLotteryDraw_0x284(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSSkyTowerUsePotion_0x285
    private static void Write(global::game.net.data.CtoS.CSSkyTowerUsePotion_0x285 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSSkyTowerUsePotion_0x285)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSkyTowerUsePotion_0x285), obj.GetType()); }
      // potion is always written as field 1, even when it is zero.
      uint val = obj.potion;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
      uint val2 = obj.idgeneral_template;
      // A zero idgeneral_template is left off the wire, and on Read an absent field 2 leaves that
      // member at whatever value obj already had.
      if(val2 == default(uint)) { } else {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val2, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.CtoS.CSSkyTowerUsePotion_0x285 Read(global::game.net.data.CtoS.CSSkyTowerUsePotion_0x285 obj, ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerUsePotion_0x285(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.potion = reader.ReadUInt32();
            continue;
        case 2:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerUsePotion_0x285(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.idgeneral_template = reader.ReadUInt32();
            continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerUsePotion_0x285(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { var tmp = new global::game.net.data.CtoS.CSSkyTowerUsePotion_0x285(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSFestivalLotteryDraw_0x291
    private static void Write(global::game.net.data.CtoS.CSFestivalLotteryDraw_0x291 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSFestivalLotteryDraw_0x291)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFestivalLotteryDraw_0x291), obj.GetType()); }
      uint val = obj.id;
      // Here the skipped default is 1, not 0: id 1 produces no bytes for field 1, while id 0 is
      // written out explicitly as field 1 with value 0.
      if(val == (uint)1) { } else {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
      }
      uint val2 = obj.draw_type;
      // draw_type is omitted when it is 0.
      if(val2 == default(uint)) { } else {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val2, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.CtoS.CSFestivalLotteryDraw_0x291 Read(global::game.net.data.CtoS.CSFestivalLotteryDraw_0x291 obj, ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSFestivalLotteryDraw_0x291(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          // An absent field 1 is never assigned, so a message written with id 1 decodes to
          // whatever id the new instance starts with.
          obj.id = reader.ReadUInt32();
            continue;
        case 2:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSFestivalLotteryDraw_0x291(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.draw_type = reader.ReadUInt32();
            continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSFestivalLotteryDraw_0x291(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { var tmp = new global::game.net.data.CtoS.CSFestivalLotteryDraw_0x291(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSFestivalLotteryRefresh_0x292
    private static void Write(global::game.net.data.CtoS.CSFestivalLotteryRefresh_0x292 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSFestivalLotteryRefresh_0x292)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFestivalLotteryRefresh_0x292), obj.GetType()); }
      uint val = obj.id;
      // As with the draw message, an id of 1 is treated as the default and emits nothing.
      if(val == (uint)1) { } else {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.CtoS.CSFestivalLotteryRefresh_0x292 Read(global::game.net.data.CtoS.CSFestivalLotteryRefresh_0x292 obj, ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSFestivalLotteryRefresh_0x292(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.id = reader.ReadUInt32();
            continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSFestivalLotteryRefresh_0x292(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { var tmp = new global::game.net.data.CtoS.CSFestivalLotteryRefresh_0x292(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSSimpleDuelInvite_0x2A0
    private static void Write(global::game.net.data.CtoS.CSSimpleDuelInvite_0x2A0 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSSimpleDuelInvite_0x2A0)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSimpleDuelInvite_0x2A0), obj.GetType()); }
      string val = obj.name;
      // A null name writes no field; any other string is written length-prefixed as field 1.
      if(val == default(string)) { } else {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(val, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.CtoS.CSSimpleDuelInvite_0x2A0 Read(global::game.net.data.CtoS.CSSimpleDuelInvite_0x2A0 obj, ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelInvite_0x2A0(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          // The value is stored only when ReadString returns non-null, so a null result leaves any
          // existing name in place.
          var tmp3 =(string)reader.ReadString(); if(tmp3!=null)obj.name = tmp3;
          continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelInvite_0x2A0(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelInvite_0x2A0(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSSimpleDuelReply_0x2A1
    private static void Write(global::game.net.data.CtoS.CSSimpleDuelReply_0x2A1 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSSimpleDuelReply_0x2A1)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSimpleDuelReply_0x2A1), obj.GetType()); }
      // result is always written; duel_id is sent only when it is non-zero.
      uint val = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
      uint val2 = obj.duel_id;
      if(val2 == default(uint)) { } else {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val2, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.CtoS.CSSimpleDuelReply_0x2A1 Read(global::game.net.data.CtoS.CSSimpleDuelReply_0x2A1 obj, ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelReply_0x2A1(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.result = reader.ReadUInt32();
            continue;
        case 2:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelReply_0x2A1(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.duel_id = reader.ReadUInt32();
            continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelReply_0x2A1(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelReply_0x2A1(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSSimpleDuelPermission_0x2A3
    private static void Write(global::game.net.data.CtoS.CSSimpleDuelPermission_0x2A3 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSSimpleDuelPermission_0x2A3)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSSimpleDuelPermission_0x2A3), obj.GetType()); }
      // permission is always written as field 1, zero included.
      uint val = obj.permission;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.CtoS.CSSimpleDuelPermission_0x2A3 Read(global::game.net.data.CtoS.CSSimpleDuelPermission_0x2A3 obj, ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelPermission_0x2A3(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          obj.permission = reader.ReadUInt32();
            continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelPermission_0x2A3(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { var tmp = new global::game.net.data.CtoS.CSSimpleDuelPermission_0x2A3(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSPresetDuelInvite_0x2A7
    private static void Write(global::game.net.data.CtoS.CSPresetDuelInvite_0x2A7 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSPresetDuelInvite_0x2A7)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSPresetDuelInvite_0x2A7), obj.GetType()); }
      // Same rule as the simple invite: a null name is left off the wire.
      string val = obj.name;
      if(val == default(string)) { } else {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(val, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::game.net.data.CtoS.CSPresetDuelInvite_0x2A7 Read(global::game.net.data.CtoS.CSPresetDuelInvite_0x2A7 obj, ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field)
      {
        case 1:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSPresetDuelInvite_0x2A7(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          // A null string from the reader does not overwrite the current name.
          var tmp3 =(string)reader.ReadString(); if(tmp3!=null)obj.name = tmp3;
          continue;
        default:
          if(obj==null) { var tmp = new global::game.net.data.CtoS.CSPresetDuelInvite_0x2A7(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { var tmp = new global::game.net.data.CtoS.CSPresetDuelInvite_0x2A7(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
      return obj;
    }
    #endregion
    #region Read game.net.data.CtoS.CSPresetDuel_0x2A8
    private static void Write(global::game.net.data.CtoS.CSPresetDuel_0x2A8 obj, ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::game.net.data.CtoS.CSPresetDuel_0x2A8)) { ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSPresetDuel_0x2A8), obj.GetType()); }
      // action is always written; the field numbers after it start at 3, so field 2 is never
      // produced by this method.
      uint val = obj.action;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
      uint val2 = obj.duel_id;
      if(val2 == default(uint)) { } else {
        // duel_id uses field number 3, and a reader of this message must use the same number.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val2, writer);
      }
      uint val3 = obj.result;
      // result skips the value 1 rather than 0, so a result of 0 is written explicitly.
      if(val3 == (uint)1) { } else {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val3, writer);
      }
      uint val4 = obj.order;
      if(val4 == default(uint)) { } else {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val4, writer);
      }
      bool val5 = obj.pick_confirm;
      // Booleans are omitted when false; true is written as a varint of 1.
      if(val5 == default(bool)) { } else {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(val5, writer);
      }
      uint val6 = obj.pick_index;
      if(val6 == default(uint)) { } else {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val6, writer);
      }
      bool val7 = obj.pick_flag;
      if(val7 == default(bool)) { } else {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(val7, writer);
      }
        // form_gen is nested as a length-delimited field 9 and omitted when null; the Write call
        // resolves to the FormGen overload by its static type.
        global::game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen val9 = obj.form_gen;
        if(val9 != null) {
          ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(val9, writer);
          Write(val9, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      // cur_form goes out as field 10 only when it is non-zero.
      uint val10 = obj.cur_form;
      if(val10 == default(uint)) { } else {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val10, writer);
      }
      // Extension data is appended after all the known fields, as in every other Write in this
      // class.
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    #endregion
  }
