/*
 * Converts a set of client-to-server message classes to and from the protobuf wire format, with
 * one static Write and one static Read overload per class inside the partial PBSerializer2 type
 * model. Each Write first refuses any runtime subtype of its declared class. It then emits every
 * field in ascending field-number order as a header followed by a value, and ends by appending
 * whatever extension data the object carries. Each Read loops over field headers until the reader
 * returns 0, builds its target object lazily and registers it with NoteObject, then assigns known
 * fields and passes unknown ones to the object's extension store. Two classes carry repeated
 * nested messages, which are framed with StartSubItem and EndSubItem and handed to the nested
 * type's own Write or Read overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.CtoS;

public sealed partial class PBSerializer2 : TypeModel {
    /// <summary>
    /// Writes id as field 1 and commit as field 2, both varints. obj must be non-null, since
    /// GetType is called on it before anything else. Default values are not skipped: id 0 with
    /// commit false still writes both headers, giving bytes 08 00 10 00 before any extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentForgeCommit_0x381 obj, global::ProtoBuf.ProtoWriter dest)
    {
      // The Type objects are compared by reference, so only the exact class passes; a derived
      // class is sent to ThrowUnexpectedSubtype even though it would fit the parameter type.
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentForgeCommit_0x381))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentForgeCommit_0x381), obj.GetType());
      }
      uint _id = obj.id;
      // A field-1 varint header is the single byte 0x08, which is (1 << 3) | 0. An id of 300 then
      // follows as the two bytes AC 02, because each byte carries 7 bits and the high bit marks
      // that another byte follows.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_id, dest);
      bool _commit = obj.commit;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      // The boolean is written as a varint 1 for true or 0 for false, after the field-2 header
      // byte 0x10.
      global::ProtoBuf.ProtoWriter.WriteBoolean(_commit, dest);
      // This runs after the known fields. Any fields that an earlier Read could not map, and so
      // stored as extension data, are written out again behind them, which keeps them through a
      // read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Merges fields from the reader into obj, or into a new instance when obj is null, and returns
    /// that instance. Fields may arrive in any order and may repeat. Each assignment overwrites the
    /// previous one, so two field-1 entries of 5 and then 7 leave id at 7.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentForgeCommit_0x381 Read(game.net.data.CtoS.CSEquipmentForgeCommit_0x381 obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
      // sub-item, and 0 ends the loop.
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            // The instance is built only when the first field arrives. NoteObject registers it
            // with the reader before any value is stored, so the reader can track the new object
            // from that point on.
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentForgeCommit_0x381 mathWizards = new game.net.data.CtoS.CSEquipmentForgeCommit_0x381();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }

            // ReadUInt32 consumes a varint, so the bytes AC 02 give back 300.
            obj.id = fieldNumber.ReadUInt32();
            break;
          }
          case 2: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentForgeCommit_0x381 microscopes = new game.net.data.CtoS.CSEquipmentForgeCommit_0x381();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }

            obj.commit = fieldNumber.ReadBoolean();
            break;
          }
          // A field number other than 1 or 2 is not dropped. Its raw bytes are copied into the
          // object's extension data, which the matching Write overload later appends back.
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentForgeCommit_0x381 microscopes = new game.net.data.CtoS.CSEquipmentForgeCommit_0x381();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      // This covers an empty message, where no header was read and the loop body never ran.
      // Creating the object here means the method never returns null: a zero-length payload yields
      // an instance holding whatever its constructor sets.
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentForgeCommit_0x381 microscopes = new game.net.data.CtoS.CSEquipmentForgeCommit_0x381();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes id as the only known field, a field-1 varint, followed by extension data. Like every
    /// Write here, it needs a non-null obj of exactly this class.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentUpgrade_0x382 obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentUpgrade_0x382))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentUpgrade_0x382), obj.GetType());
      }
      uint _id = obj.id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_id, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Uses the same lazy-create, merge and fallback pattern as the ForgeCommit reader, with id as
    /// the only known field. A field 2 arriving here goes to extension data and is not rejected.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentUpgrade_0x382 Read(game.net.data.CtoS.CSEquipmentUpgrade_0x382 obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentUpgrade_0x382 mathWizards = new game.net.data.CtoS.CSEquipmentUpgrade_0x382();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }

            // A later field-1 entry overwrites an earlier one. If no field 1 arrives, id keeps the
            // value it had in a passed-in obj.
            obj.id = fieldNumber.ReadUInt32();
            break;
          }
          // Unknown field numbers, including numbers higher than this class defines, are kept as
          // extension data rather than causing an error.
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentUpgrade_0x382 microscopes = new game.net.data.CtoS.CSEquipmentUpgrade_0x382();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentUpgrade_0x382 microscopes = new game.net.data.CtoS.CSEquipmentUpgrade_0x382();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes amount as a field-1 varint. Values above 127 take more than one byte; for example,
    /// 1000 encodes as E8 07 after the header 08.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentForgeExchange_0x383 obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentForgeExchange_0x383))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentForgeExchange_0x383), obj.GetType());
      }
      uint _amount = obj.amount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_amount, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Merges amount from field 1 and sends any other field to extension data. An empty payload
    /// still returns a new instance through the fallback after the loop.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentForgeExchange_0x383 Read(game.net.data.CtoS.CSEquipmentForgeExchange_0x383 obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentForgeExchange_0x383 mathWizards = new game.net.data.CtoS.CSEquipmentForgeExchange_0x383();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }

            obj.amount = fieldNumber.ReadUInt32();
            break;
          }
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentForgeExchange_0x383 microscopes = new game.net.data.CtoS.CSEquipmentForgeExchange_0x383();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentForgeExchange_0x383 microscopes = new game.net.data.CtoS.CSEquipmentForgeExchange_0x383();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes each element of spotgen as its own field-1 length-delimited entry, and then id as
    /// field 2. A null list and an empty list both write nothing for field 1, so only id and
    /// extension data follow. The order of elements on the wire is the order of the list.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGeneralBookBattle_0x384 obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSGeneralBookBattle_0x384))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGeneralBookBattle_0x384), obj.GetType());
      }
      System.Collections.Generic.List<game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen> _spotgen = obj.spotgen;
      // A null spotgen is treated the same as an empty one, with no entries written, so callers
      // need not create the list before writing.
      if (_spotgen != null)
      {
        // The using block disposes the List struct enumerator. Adding to or removing from the list
        // while this loop runs makes MoveNext throw.
        using (System.Collections.Generic.List<game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen>.Enumerator spotGenEnumerator = _spotgen.GetEnumerator()) {
          while (spotGenEnumerator.MoveNext()) {
            game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen item = spotGenEnumerator.Current;
            // A field-1 header with the length-delimited wire type is the byte 0x0A. The length
            // prefix that follows it is settled by the StartSubItem and EndSubItem calls around
            // the nested Write.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must be passed back to EndSubItem on the same dest, and
            // each start pairs with exactly one end. Whatever the nested Write emits between the
            // two ends up inside this element's length prefix.
            SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // Overload resolution picks the Write method for the nested SpotGen type, which writes
            // that element's own fields into the open sub-item.
            Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      // id is written after all list entries, so field 2 follows the block of field-1 entries. The
      // Read overload accepts the fields in either order.
      uint _id = obj.id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_id, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads repeated SpotGen sub-messages from field 1 and id from field 2 into obj, or into a new
    /// instance, and returns it. Each element is parsed by the nested type's Read overload inside
    /// its own length-delimited frame.
    /// </summary>
    private static game.net.data.CtoS.CSGeneralBookBattle_0x384 Read(game.net.data.CtoS.CSGeneralBookBattle_0x384 obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            if(obj == null) {
              game.net.data.CtoS.CSGeneralBookBattle_0x384 mathWizards = new game.net.data.CtoS.CSGeneralBookBattle_0x384();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }
            // Takes the list currently on obj, and builds a new list when obj has none. Every
            // element read below is added to spotGenList.
            System.Collections.Generic.List<game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen> spotGenList = obj.spotgen;
            if (spotGenList == null) {
              spotGenList = new System.Collections.Generic.List<game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen>();
            }

            // FieldNumber holds the field whose header was just read, which is 1 in this case. The
            // loop below keeps consuming consecutive entries with that number.
            int study2 = fieldNumber.FieldNumber;
            do {
              // StartSubItem reads the element's length and limits the reader to it. This makes
              // the nested Read's ReadFieldHeader return 0 at the end of the element rather than
              // at the end of the outer message.
              SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(fieldNumber);
              // Passing null makes the nested Read create a new SpotGen for each element instead
              // of merging into an earlier one.
              game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen item = Read((game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen)null, fieldNumber);
              // EndSubItem must run after the nested Read so the outer reader resumes exactly at
              // the byte after this element.
              global::ProtoBuf.ProtoReader.EndSubItem(token, fieldNumber);
              spotGenList.Add(item);
            } while (fieldNumber.TryReadFieldHeader(study2));
            break;
          }
          case 2: {
            if(obj == null) {
              game.net.data.CtoS.CSGeneralBookBattle_0x384 microscopes = new game.net.data.CtoS.CSGeneralBookBattle_0x384();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }

            // Field 2 may come before or after the list entries, and the last id seen wins.
            obj.id = fieldNumber.ReadUInt32();
            break;
          }
          // Any field other than 1 or 2 is stored as extension data on the object.
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSGeneralBookBattle_0x384 microscopes = new game.net.data.CtoS.CSGeneralBookBattle_0x384();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSGeneralBookBattle_0x384 microscopes = new game.net.data.CtoS.CSGeneralBookBattle_0x384();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes idequipment as field 1 and the three flags lock1, lock2 and lock3 as fields 2 to 4,
    /// all as varints. With idequipment 1 and every flag false the output is 08 01 10 00 18 00 20
    /// 00.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentBatchForge_0x385 obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentBatchForge_0x385))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentBatchForge_0x385), obj.GetType());
      }
      uint _idequipment = obj.idequipment;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_idequipment, dest);
      bool _lock1 = obj.lock1;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(_lock1, dest);
      bool _lock2 = obj.lock2;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(_lock2, dest);
      bool _lock3 = obj.lock3;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(_lock3, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Fields 1 to 4 map to idequipment, lock1, lock2 and lock3. A flag whose field is absent keeps
    /// its previous value, which matters when a non-null obj is passed in to be merged.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentBatchForge_0x385 Read(game.net.data.CtoS.CSEquipmentBatchForge_0x385 obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentBatchForge_0x385 mathWizards = new game.net.data.CtoS.CSEquipmentBatchForge_0x385();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }

            obj.idequipment = fieldNumber.ReadUInt32();
            break;
          }
          case 2: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentBatchForge_0x385 microscopes = new game.net.data.CtoS.CSEquipmentBatchForge_0x385();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }

            // ReadBoolean treats a varint 0 as false and any non-zero value as true.
            obj.lock1 = fieldNumber.ReadBoolean();
            break;
          }
          case 3: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentBatchForge_0x385 microscopes = new game.net.data.CtoS.CSEquipmentBatchForge_0x385();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }

            obj.lock2 = fieldNumber.ReadBoolean();
            break;
          }
          case 4: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentBatchForge_0x385 microscopes = new game.net.data.CtoS.CSEquipmentBatchForge_0x385();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }

            obj.lock3 = fieldNumber.ReadBoolean();
            break;
          }
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentBatchForge_0x385 microscopes = new game.net.data.CtoS.CSEquipmentBatchForge_0x385();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentBatchForge_0x385 microscopes = new game.net.data.CtoS.CSEquipmentBatchForge_0x385();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// This class has no known fields, so Write only performs the exact-type check and appends
    /// extension data. An instance with no extension data produces an empty message.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386 obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Because default is the only case, every incoming field is stored as extension data. An empty
    /// payload returns a new instance from the fallback after the loop.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386 Read(game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386 obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386 microscopes = new game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386 microscopes = new game.net.data.CtoS.CSEquipmentBatchForgeOpen_0x386();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes id as a field-1 varint and then any extension data. An id of 0 is still written, as
    /// the bytes 08 00.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387 obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387), obj.GetType());
      }
      uint _id = obj.id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_id, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Merges id from field 1, routes other fields to extension data, and never returns null.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387 Read(game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387 obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387 mathWizards = new game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }

            obj.id = fieldNumber.ReadUInt32();
            break;
          }
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387 microscopes = new game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387 microscopes = new game.net.data.CtoS.CSEquipmentBatchForgeChoose_0x387();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes eid, rid and slot as fields 1, 2 and 3, in that order and each as a varint. With eid
    /// 2, rid 5 and slot 0 the output is 08 02 10 05 18 00.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentRunePlugin_0x388 obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentRunePlugin_0x388))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentRunePlugin_0x388), obj.GetType());
      }
      uint _eid = obj.eid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_eid, dest);
      uint _rid = obj.rid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_rid, dest);
      uint _slot = obj.slot;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_slot, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Each of eid, rid and slot is set on its own. A message carrying only field 3 leaves eid and
    /// rid as they were in obj, or as the constructor set them on a new instance.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentRunePlugin_0x388 Read(game.net.data.CtoS.CSEquipmentRunePlugin_0x388 obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRunePlugin_0x388 mathWizards = new game.net.data.CtoS.CSEquipmentRunePlugin_0x388();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }

            obj.eid = fieldNumber.ReadUInt32();
            break;
          }
          case 2: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRunePlugin_0x388 microscopes = new game.net.data.CtoS.CSEquipmentRunePlugin_0x388();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }

            obj.rid = fieldNumber.ReadUInt32();
            break;
          }
          case 3: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRunePlugin_0x388 microscopes = new game.net.data.CtoS.CSEquipmentRunePlugin_0x388();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }

            obj.slot = fieldNumber.ReadUInt32();
            break;
          }
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRunePlugin_0x388 microscopes = new game.net.data.CtoS.CSEquipmentRunePlugin_0x388();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentRunePlugin_0x388 microscopes = new game.net.data.CtoS.CSEquipmentRunePlugin_0x388();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes eid as field 1 and slot as field 2, both varints, followed by extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentRunePullout_0x389 obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentRunePullout_0x389))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentRunePullout_0x389), obj.GetType());
      }
      uint _eid = obj.eid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_eid, dest);
      uint _slot = obj.slot;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_slot, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Maps field 1 to eid and field 2 to slot. A field 3 here becomes extension data even though
    /// the RunePlugin message uses that number for slot.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentRunePullout_0x389 Read(game.net.data.CtoS.CSEquipmentRunePullout_0x389 obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRunePullout_0x389 mathWizards = new game.net.data.CtoS.CSEquipmentRunePullout_0x389();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }

            obj.eid = fieldNumber.ReadUInt32();
            break;
          }
          case 2: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRunePullout_0x389 microscopes = new game.net.data.CtoS.CSEquipmentRunePullout_0x389();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }

            obj.slot = fieldNumber.ReadUInt32();
            break;
          }
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRunePullout_0x389 microscopes = new game.net.data.CtoS.CSEquipmentRunePullout_0x389();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentRunePullout_0x389 microscopes = new game.net.data.CtoS.CSEquipmentRunePullout_0x389();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes eid as the only known field, a field-1 varint, followed by extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A), obj.GetType());
      }
      uint _eid = obj.eid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_eid, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Merges eid from field 1 and stores any other field as extension data. An empty payload still
    /// returns a new instance.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A Read(game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A mathWizards = new game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }

            obj.eid = fieldNumber.ReadUInt32();
            break;
          }
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A microscopes = new game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A microscopes = new game.net.data.CtoS.CSEquipmentRuneOpenSlot_0x38A();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes each element of runes as a field-1 length-delimited sub-message through the nested
    /// Rune type's Write overload. With no scalar fields in this class, a null or empty list
    /// produces only extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B), obj.GetType());
      }
      System.Collections.Generic.List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune> _runes = obj.runes;
      if (_runes != null)
      {
        using (System.Collections.Generic.List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune>.Enumerator runeEnumerator = _runes.GetEnumerator()) {
          while (runeEnumerator.MoveNext()) {
            game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune item = runeEnumerator.Current;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // Each element gets its own length prefix, so three runes produce three separate
            // 0x0A-headed entries.
            SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads repeated Rune sub-messages from field 1 into a list taken from obj or created when obj
    /// has none. Any other field goes to extension data, and an empty payload returns a new
    /// instance.
    /// </summary>
    private static game.net.data.CtoS.CSEquipmentRuneFuse_0x38B Read(game.net.data.CtoS.CSEquipmentRuneFuse_0x38B obj, global::ProtoBuf.ProtoReader fieldNumber)
    {
      int study;
      while ((study = fieldNumber.ReadFieldHeader()) > 0) {
        switch(study) {
          case 1: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRuneFuse_0x38B mathWizards = new game.net.data.CtoS.CSEquipmentRuneFuse_0x38B();
              global::ProtoBuf.ProtoReader.NoteObject(mathWizards, fieldNumber);
              obj = mathWizards;
            }
            System.Collections.Generic.List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune> runeList = obj.runes;
            if (runeList == null) {
              runeList = new System.Collections.Generic.List<game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune>();
            }

            // FieldNumber is 1 here, so only an unbroken run of field-1 entries is consumed inside
            // the do-while loop.
            int study2 = fieldNumber.FieldNumber;
            do {
              SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(fieldNumber);
              // Each element is read into a new Rune because null is passed as the target, and the
              // reader is bounded by that element's length.
              game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune item = Read((game.net.data.CtoS.CSEquipmentRuneFuse_0x38B.Rune)null, fieldNumber);
              global::ProtoBuf.ProtoReader.EndSubItem(token, fieldNumber);
              runeList.Add(item);
            } while (fieldNumber.TryReadFieldHeader(study2));
            break;
          }
          default: {
            if(obj == null) {
              game.net.data.CtoS.CSEquipmentRuneFuse_0x38B microscopes = new game.net.data.CtoS.CSEquipmentRuneFuse_0x38B();
              global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
              obj = microscopes;
            }
            fieldNumber.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            break;
          }
        }
      }
      if(obj == null) {
        game.net.data.CtoS.CSEquipmentRuneFuse_0x38B microscopes = new game.net.data.CtoS.CSEquipmentRuneFuse_0x38B();
        global::ProtoBuf.ProtoReader.NoteObject(microscopes, fieldNumber);
        obj = microscopes;
      }

      return obj;
    }
    /// <summary>
    /// Writes eid as field 1 and slot as field 2, both varints, using the same layout as the
    /// RunePullout message, and then appends extension data.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSEquipmentRuneRapidUp_0x38C obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != typeof(game.net.data.CtoS.CSEquipmentRuneRapidUp_0x38C))
      {
        ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSEquipmentRuneRapidUp_0x38C), obj.GetType());
      }
      uint _eid = obj.eid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_eid, dest);
      uint _slot = obj.slot;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(_slot, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
}
