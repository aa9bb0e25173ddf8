    /*
     * Encodes and decodes a set of message classes from the game.net.data.StoC namespace in
     * protocol-buffer wire format, using protobuf-net's ProtoWriter and ProtoReader inside a
     * TypeModel subclass. Each Write first rejects any object whose runtime type is not exactly
     * the declared class. It then emits field headers and values in ascending field-number order,
     * leaving most default values off the wire, and nests sub-messages through StartSubItem and
     * EndSubItem around another Write overload. Each Read loops over incoming field headers,
     * creates its object lazily and registers it with NoteObject. It keeps unknown fields as
     * extension data, which the matching Write replays at the end through AppendExtensionData.
     */
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class PBSerializer3 : TypeModel
    {

        /// <summary>Reads a sub-message from a supplied ProtoReader</summary>
        private static game.net.data.StoC.SCSpiritBeastChange_0x472 Read(game.net.data.StoC.SCSpiritBeastChange_0x472 value, global::ProtoBuf.ProtoReader source)
        {
            // Holds the number taken from each field header; the wire type read with it stays
            // inside the reader and decides how the following ReadUInt32 call decodes the bytes.
            int fieldNumber;
            // ReadFieldHeader returns 0 or less once the message or the current sub-item has no
            // bytes left, which ends the loop. Fields may come in any order, and a repeated field
            // overwrites the earlier value. For example, bytes 08 05 10 07 set result to 5 and
            // idbeast to 7, and the next header read then ends the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
              case 1:
                // The object is built only when the first field arrives, so an instance passed in
                // by the caller is filled in place (merged) and a null one is created on demand;
                // every case repeats this check because any field may come first.
                if (value == null)
                {
                  global::game.net.data.StoC.SCSpiritBeastChange_0x472 tmp = new global::game.net.data.StoC.SCSpiritBeastChange_0x472();
                  // Registers the new instance with the reader right after construction and before
                  // any of its fields are read, which protobuf-net uses for tracking objects that
                  // are still being built; keep it directly after the new.
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // Field 1 is decoded as an unsigned 32-bit value, matching the varint wire type
                // the Write methods in this class use for their uint fields.
                value.result = source.ReadUInt32();
                continue;

              case 2:
                if (value == null)
                {
                  global::game.net.data.StoC.SCSpiritBeastChange_0x472 tmp = new global::game.net.data.StoC.SCSpiritBeastChange_0x472();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // Field 2 fills idbeast; if field 2 appears more than once in the input, only its
                // last value is kept.
                value.idbeast = source.ReadUInt32();
                continue;

              // An unknown field number is not skipped and lost: AppendExtensionData copies the
              // raw field into value's extension store, so a later Write of the same object can
              // emit it again. This call needs a non-null value, which is why the object is
              // created just above.
              default:
                if (value == null)
                {
                  global::game.net.data.StoC.SCSpiritBeastChange_0x472 tmp = new global::game.net.data.StoC.SCSpiritBeastChange_0x472();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                source.AppendExtensionData(value);
                continue;
            }
            }
            // value can still be null here only when the caller passed null and the message held
            // no fields at all, as in a zero-length body; creating it here means this method never
            // returns null.
            if (value == null)
            {
              global::game.net.data.StoC.SCSpiritBeastChange_0x472 tmp = new global::game.net.data.StoC.SCSpiritBeastChange_0x472();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }

            return value;
        }



        /// <summary>Writes a protocol-buffer based on value to dest</summary>
        private static void Write(global::game.net.data.StoC.SCSpiritLevelUP_0x473 obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Casting both Type objects to object forces a reference comparison, so only the exact
            // class passes. A derived instance goes to ThrowUnexpectedSubtype instead of being
            // written with only the base fields.
            if (((object)(obj.GetType())) != ((object)(typeof(global::game.net.data.StoC.SCSpiritLevelUP_0x473))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCSpiritLevelUP_0x473), obj.GetType());
            }
            // result is written even when it is zero: header byte 0x08 (field 1 shifted left by 3,
            // wire type varint 0) and then the value, so result 0 still costs the two bytes 08 00.
            uint tmpresult = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpresult, dest);
            uint tmplevel = obj.level;
            // level and experience are left out when zero, so a reader sees zero as an unset
            // field. For example, result 1, level 3 and experience 0 encode as 08 01 10 03 with
            // nothing for field 3.
            if (tmplevel != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmplevel, dest);
            }
            uint tmpexperience = obj.experience;
            if (tmpexperience != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpexperience, dest);
            }
            // Extension data kept by an earlier Read goes after all known fields, so unknown
            // fields survive a read-write round trip, though they end up last in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>Reads a sub-message from a supplied ProtoReader</summary>
        private static game.net.data.StoC.SCSpiritLevelUP_0x473 Read(game.net.data.StoC.SCSpiritLevelUP_0x473 value, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Same header-driven loop as the other Read methods; its field numbers match what the
            // Write above emits: 1 result, 2 level, 3 experience.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
              case 1:
                // Lazily creates the message when field 1 is the first field seen, and registers
                // it with the reader before the value is stored.
                if (value == null)
                {
                  global::game.net.data.StoC.SCSpiritLevelUP_0x473 tmp = new global::game.net.data.StoC.SCSpiritLevelUP_0x473();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.result = source.ReadUInt32();
                continue;

              case 2:
                if (value == null)
                {
                  global::game.net.data.StoC.SCSpiritLevelUP_0x473 tmp = new global::game.net.data.StoC.SCSpiritLevelUP_0x473();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // A level field missing from the input leaves the existing or constructed value
                // unchanged, because nothing is assigned unless field 2 is present.
                value.level = source.ReadUInt32();
                continue;

              case 3:
                if (value == null)
                {
                  global::game.net.data.StoC.SCSpiritLevelUP_0x473 tmp = new global::game.net.data.StoC.SCSpiritLevelUP_0x473();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // experience is the highest known field here; any field number above 3 falls
                // through to the default branch.
                value.experience = source.ReadUInt32();
                continue;

              default:
                // The unknown-field branch also needs an object to attach the extension data to,
                // so it creates one if this is the first field.
                if (value == null)
                {
                  global::game.net.data.StoC.SCSpiritLevelUP_0x473 tmp = new global::game.net.data.StoC.SCSpiritLevelUP_0x473();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                source.AppendExtensionData(value);
                continue;
            }
            }
            // Covers an empty payload with a null value passed in, so callers always receive an
            // instance, with all fields at their defaults.
            if (value == null)
            {
              global::game.net.data.StoC.SCSpiritLevelUP_0x473 tmp = new global::game.net.data.StoC.SCSpiritLevelUP_0x473();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }

            return value;
        }



        /// <summary>Writes a protocol-buffer based on value to dest</summary>
        private static void Write(global::game.net.data.StoC.SCBuildingAdd_0x480 obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check as in the other Write methods; a subclass instance throws here.
            if (((object)(obj.GetType())) != ((object)(typeof(global::game.net.data.StoC.SCBuildingAdd_0x480))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingAdd_0x480), obj.GetType());
            }
            // building is the only known field and is a nested message. When it is null, nothing
            // but extension data is written, so the message body can be zero bytes long.
            global::game.net.data.StoC.db_character_building tmpbuilding = obj.building;
            if (tmpbuilding != null)
            {
                // WireType.String marks a length-delimited field, so the header byte is 0x0A
                // (field 1 shifted left by 3, plus 2) and a length prefix follows it.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem returns a token that EndSubItem uses to settle the length prefix
                // once the nested bytes are known; the two calls must pair up, in this order, with
                // only the nested Write between them.
                global::ProtoBuf.SubItemToken tmptoken = global::ProtoBuf.ProtoWriter.StartSubItem(tmpbuilding, dest);
                // Overload resolution on the db_character_building type picks the nested message's
                // own Write, which writes that object's fields inside the sub-item.
                Write(tmpbuilding, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmptoken, dest);
            }
            // Appended after the nested message, so any unknown fields this object carries come
            // after field 1 in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>Reads a sub-message from a supplied ProtoReader</summary>
        private static game.net.data.StoC.SCBuildingAdd_0x480 Read(game.net.data.StoC.SCBuildingAdd_0x480 value, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Loops over this message's own fields; fields that belong to building are consumed
            // inside the nested Read and never reach this loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
              case 1:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingAdd_0x480 tmp = new global::game.net.data.StoC.SCBuildingAdd_0x480();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // Keeps a reference to the outer message so the nested result is assigned to the
                // same object that was current before the sub-read.
                global::game.net.data.StoC.SCBuildingAdd_0x480 tmpvalue = value;
                // The existing building, possibly null, is handed to the nested Read so that a
                // second field 1 in the input merges into the same object instead of replacing it.
                global::game.net.data.StoC.db_character_building tmpvalue_building = value.building;
                // Reads the length prefix and limits the reader to that many bytes, so the nested
                // Read's ReadFieldHeader returns 0 at the end of the sub-message rather than at
                // the end of the outer one.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::game.net.data.StoC.db_character_building tmpread_building = Read(tmpvalue_building, source);
                // Closes the sub-item and restores the outer message's limit; it must come after
                // the nested Read, or the outer loop would continue inside the nested bytes.
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // The field is assigned only when the nested Read returned an object, so an
                // existing building is never replaced by null.
                if (tmpread_building != null)
                {
                    tmpvalue.building = tmpread_building;
                }

                continue;

              default:
                // Unknown outer fields are kept as extension data on this message, separate from
                // any unknown fields stored inside building.
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingAdd_0x480 tmp = new global::game.net.data.StoC.SCBuildingAdd_0x480();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                source.AppendExtensionData(value);
                continue;
            }
            }
            // Returns a fresh, registered instance with building left null when the input was
            // empty and no object was supplied.
            if (value == null)
            {
              global::game.net.data.StoC.SCBuildingAdd_0x480 tmp = new global::game.net.data.StoC.SCBuildingAdd_0x480();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }

            return value;
        }



        /// <summary>Writes a protocol-buffer based on value to dest</summary>
        private static void Write(global::game.net.data.StoC.SCBuildingLuckyProduct_0x481 obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact-type guard; derived classes are rejected instead of being written partially.
            if (((object)(obj.GetType())) != ((object)(typeof(global::game.net.data.StoC.SCBuildingLuckyProduct_0x481))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingLuckyProduct_0x481), obj.GetType());
            }
            // lucky_products is a nested message in field 1. A null value writes no field at all,
            // so it reads back as absent and the reader leaves its target unchanged.
            global::game.net.data.StoC.LuckyProducts tmplucky_products = obj.lucky_products;
            if (tmplucky_products != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // Brackets the nested Write so that ProtoWriter can put in the byte length of
                // lucky_products after its content is written; the token links this start to the
                // EndSubItem below.
                global::ProtoBuf.SubItemToken tmptoken = global::ProtoBuf.ProtoWriter.StartSubItem(tmplucky_products, dest);
                // Resolves to the Write overload for the LuckyProducts type.
                Write(tmplucky_products, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmptoken, dest);
            }
            // Unknown fields captured on this message are written last, after the nested
            // sub-message.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>Reads a sub-message from a supplied ProtoReader</summary>
        private static game.net.data.StoC.SCBuildingLuckyProduct_0x481 Read(game.net.data.StoC.SCBuildingLuckyProduct_0x481 value, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Field 1 is the only known field; every other number is kept as extension data.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
              case 1:
                // Lazily creates the outer message before the sub-item is opened, so the nested
                // result always has an object to be assigned to.
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingLuckyProduct_0x481 tmp = new global::game.net.data.StoC.SCBuildingLuckyProduct_0x481();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                global::game.net.data.StoC.SCBuildingLuckyProduct_0x481 tmpvalue = value;
                // Passes the current lucky_products so that repeated field 1 occurrences merge
                // into one object, following protocol-buffer merge rules for nested messages.
                global::game.net.data.StoC.LuckyProducts tmpvalue_lucky_products = value.lucky_products;
                // Confines the nested Read to the sub-message's length-prefixed bytes; the token
                // returned here must be given back to EndSubItem.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // The nested Read receives the same reader, now limited to the sub-item, and
                // returns the object it filled or created.
                global::game.net.data.StoC.LuckyProducts tmpread_lucky_products = Read(tmpvalue_lucky_products, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // A null result leaves the existing lucky_products untouched rather than clearing
                // it.
                if (tmpread_lucky_products != null)
                {
                    tmpvalue.lucky_products = tmpread_lucky_products;
                }

                continue;

              default:
                // Creates the message if an unknown field is the first one seen, so the extension
                // data has somewhere to go.
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingLuckyProduct_0x481 tmp = new global::game.net.data.StoC.SCBuildingLuckyProduct_0x481();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                source.AppendExtensionData(value);
                continue;
            }
            }
            // Makes sure that an empty input with no supplied object still yields an instance,
            // with lucky_products null.
            if (value == null)
            {
              global::game.net.data.StoC.SCBuildingLuckyProduct_0x481 tmp = new global::game.net.data.StoC.SCBuildingLuckyProduct_0x481();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }

            return value;
        }



        /// <summary>Writes a protocol-buffer based on value to dest</summary>
        private static void Write(global::game.net.data.StoC.SCBuildingHarvest_0x482 obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact message class passes this reference check on the Type objects.
            if (((object)(obj.GetType())) != ((object)(typeof(global::game.net.data.StoC.SCBuildingHarvest_0x482))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingHarvest_0x482), obj.GetType());
            }
            // result in field 1 is written unconditionally; the remaining scalar fields in this
            // method are skipped at their default.
            uint tmpresult = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpresult, dest);
            uint tmpid = obj.id;
            // id, idproduct and start_time are each omitted when zero. For example, id 9,
            // idproduct 0 and start_time 0 add only 10 09 after the result bytes.
            if (tmpid != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpid, dest);
            }
            uint tmpidproduct = obj.idproduct;
            if (tmpidproduct != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpidproduct, dest);
            }
            uint tmpstart_time = obj.start_time;
            // start_time goes out as a plain varint in field 4 with header byte 0x20; larger
            // values take more bytes, for example 300 encodes as AC 02.
            if (tmpstart_time != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpstart_time, dest);
            }
            bool tmplucky = obj.lucky;
            // lucky is written only when true, giving header 0x28 and value 01; false adds no
            // bytes, so readers see false as the unset case.
            if ((tmplucky == true))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmplucky, dest);
            }
            // Extension data follows field 5, keeping unknown fields from an earlier Read.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>Reads a sub-message from a supplied ProtoReader</summary>
        private static game.net.data.StoC.SCBuildingHarvest_0x482 Read(game.net.data.StoC.SCBuildingHarvest_0x482 value, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Known fields here are 1 result, 2 id, 3 idproduct, 4 start_time and 5 lucky, the
            // same numbers the Write above uses.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
              case 1:
                // Builds and registers the object the first time a field arrives, whichever field
                // that is.
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingHarvest_0x482 tmp = new global::game.net.data.StoC.SCBuildingHarvest_0x482();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.result = source.ReadUInt32();
                continue;

              case 2:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingHarvest_0x482 tmp = new global::game.net.data.StoC.SCBuildingHarvest_0x482();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // The id value decoded here overwrites any id already present on a supplied
                // object.
                value.id = source.ReadUInt32();
                continue;

              case 3:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingHarvest_0x482 tmp = new global::game.net.data.StoC.SCBuildingHarvest_0x482();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.idproduct = source.ReadUInt32();
                continue;

              case 4:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingHarvest_0x482 tmp = new global::game.net.data.StoC.SCBuildingHarvest_0x482();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // start_time is stored exactly as decoded, as an unsigned 32-bit value.
                value.start_time = source.ReadUInt32();
                continue;

              case 5:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingHarvest_0x482 tmp = new global::game.net.data.StoC.SCBuildingHarvest_0x482();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // ReadBoolean decodes field 5; since the writer leaves false off the wire, an
                // input without field 5 leaves lucky at whatever the object already held.
                value.lucky = source.ReadBoolean();
                continue;

              default:
                // Keeps unknown fields as extension data on the newly created or supplied object.
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingHarvest_0x482 tmp = new global::game.net.data.StoC.SCBuildingHarvest_0x482();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                source.AppendExtensionData(value);
                continue;
            }
            }
            // Empty input plus a null argument still produces a registered, default-valued
            // instance.
            if (value == null)
            {
              global::game.net.data.StoC.SCBuildingHarvest_0x482 tmp = new global::game.net.data.StoC.SCBuildingHarvest_0x482();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }

            return value;
        }



        /// <summary>Writes a protocol-buffer based on value to dest</summary>
        private static void Write(global::game.net.data.StoC.SCBuildingBuild_0x483 obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Rejects subclasses through ThrowUnexpectedSubtype, so only exact instances are
            // encoded.
            if (((object)(obj.GetType())) != ((object)(typeof(global::game.net.data.StoC.SCBuildingBuild_0x483))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingBuild_0x483), obj.GetType());
            }
            // result is sent even when zero, so a zero result is still present on the wire as 08
            // 00.
            uint tmpresult = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpresult, dest);
            // The nested building comes second, as length-delimited field 2 with header 0x12, and
            // is skipped completely when null.
            global::game.net.data.StoC.db_character_building tmpbuilding = obj.building;
            if (tmpbuilding != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // Starts a length-prefixed block for building; the field header must already be
                // written before this call, as it is just above.
                global::ProtoBuf.SubItemToken tmptoken = global::ProtoBuf.ProtoWriter.StartSubItem(tmpbuilding, dest);
                // Writes the building's own fields inside the sub-item through its Write overload.
                Write(tmpbuilding, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmptoken, dest);
            }
            uint tmpgold_consume = obj.gold_consume;
            // gold_consume in field 3 and mana_consume in field 4 are left out when zero. For
            // example, gold 50 and mana 0 add 18 32 and nothing for field 4.
            if (tmpgold_consume != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpgold_consume, dest);
            }
            uint tmpmana_consume = obj.mana_consume;
            if (tmpmana_consume != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpmana_consume, dest);
            }
            // Unknown fields go last, after field 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>Reads a sub-message from a supplied ProtoReader</summary>
        private static game.net.data.StoC.SCBuildingBuild_0x483 Read(game.net.data.StoC.SCBuildingBuild_0x483 value, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Field 2 is a sub-message and fields 1, 3 and 4 are scalars, so one loop mixes direct
            // reads with a nested Read.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
              case 1:
                // The object is created on first sight of any field, here field 1.
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingBuild_0x483 tmp = new global::game.net.data.StoC.SCBuildingBuild_0x483();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.result = source.ReadUInt32();
                continue;

              // Field 2 is the building sub-message; the object must exist before its current
              // building can be fetched below.
              case 2:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingBuild_0x483 tmp = new global::game.net.data.StoC.SCBuildingBuild_0x483();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                global::game.net.data.StoC.SCBuildingBuild_0x483 tmpvalue = value;
                // Fetches the current building so that the nested Read fills it in place when it
                // is already set.
                global::game.net.data.StoC.db_character_building tmpvalue_building = value.building;
                // Limits reading to building's length prefix; inner field numbers 1 to 4 are not
                // mixed up with this message's own fields.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Decodes the nested building; the reader is still limited to the sub-item at this
                // point.
                global::game.net.data.StoC.db_character_building tmpread_building = Read(tmpvalue_building, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // Keeps the existing building if the nested Read returned null.
                if (tmpread_building != null)
                {
                    tmpvalue.building = tmpread_building;
                }

                continue;

              case 3:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingBuild_0x483 tmp = new global::game.net.data.StoC.SCBuildingBuild_0x483();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.gold_consume = source.ReadUInt32();
                continue;

              // mana_consume from field 4 overwrites any value already set on a supplied object.
              case 4:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingBuild_0x483 tmp = new global::game.net.data.StoC.SCBuildingBuild_0x483();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.mana_consume = source.ReadUInt32();
                continue;

              // Unknown field numbers above 4, or any others, are kept on this message.
              default:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingBuild_0x483 tmp = new global::game.net.data.StoC.SCBuildingBuild_0x483();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                source.AppendExtensionData(value);
                continue;
            }
            }
            // For an empty payload with a null argument, returns a new instance with building null
            // and all counters zero.
            if (value == null)
            {
              global::game.net.data.StoC.SCBuildingBuild_0x483 tmp = new global::game.net.data.StoC.SCBuildingBuild_0x483();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }

            return value;
        }



        /// <summary>Writes a protocol-buffer based on value to dest</summary>
        private static void Write(global::game.net.data.StoC.SCBuildingChange_0x484 obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact runtime-type check before anything is written.
            if (((object)(obj.GetType())) != ((object)(typeof(global::game.net.data.StoC.SCBuildingChange_0x484))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingChange_0x484), obj.GetType());
            }
            // result is written first and without a default check; all five fields after it are
            // skipped when zero.
            uint tmpresult = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpresult, dest);
            uint tmpid = obj.id;
            if (tmpid != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpid, dest);
            }
            // idisland, x, y and rotation share the rule that zero is not sent, so a coordinate of
            // 0 and an unset coordinate look the same on the wire.
            uint tmpidisland = obj.idisland;
            if (tmpidisland != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpidisland, dest);
            }
            uint tmpx = obj.x;
            if (tmpx != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpx, dest);
            }
            // y is field 5, with header byte 0x28; for example, x 0 and y 4 encode only as 28 04
            // for the coordinates.
            uint tmpy = obj.y;
            if (tmpy != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpy, dest);
            }
            // rotation is the last known field (6, header 0x30) and is sent only when non-zero.
            uint tmprotation = obj.rotation;
            if (tmprotation != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmprotation, dest);
            }
            // Unknown fields follow field 6.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>Reads a sub-message from a supplied ProtoReader</summary>
        private static game.net.data.StoC.SCBuildingChange_0x484 Read(game.net.data.StoC.SCBuildingChange_0x484 value, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Known fields are 1 to 6: result, id, idisland, x, y and rotation, all unsigned
            // 32-bit varints.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
              case 1:
                // Lazy creation on the first field, whichever of the six arrives first.
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingChange_0x484 tmp = new global::game.net.data.StoC.SCBuildingChange_0x484();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.result = source.ReadUInt32();
                continue;

              case 2:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingChange_0x484 tmp = new global::game.net.data.StoC.SCBuildingChange_0x484();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.id = source.ReadUInt32();
                continue;

              case 3:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingChange_0x484 tmp = new global::game.net.data.StoC.SCBuildingChange_0x484();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // idisland is read from field 3 and is not checked against any range here.
                value.idisland = source.ReadUInt32();
                continue;

              case 4:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingChange_0x484 tmp = new global::game.net.data.StoC.SCBuildingChange_0x484();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // x and y are stored separately; a missing field leaves that coordinate as it was
                // on the object.
                value.x = source.ReadUInt32();
                continue;

              case 5:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingChange_0x484 tmp = new global::game.net.data.StoC.SCBuildingChange_0x484();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.y = source.ReadUInt32();
                continue;

              case 6:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingChange_0x484 tmp = new global::game.net.data.StoC.SCBuildingChange_0x484();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // rotation from field 6 is stored as decoded, with no range check.
                value.rotation = source.ReadUInt32();
                continue;

              // Unknown fields are kept as extension data.
              default:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingChange_0x484 tmp = new global::game.net.data.StoC.SCBuildingChange_0x484();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                source.AppendExtensionData(value);
                continue;
            }
            }
            // An empty body with no supplied object yields a new instance whose six fields are all
            // zero.
            if (value == null)
            {
              global::game.net.data.StoC.SCBuildingChange_0x484 tmp = new global::game.net.data.StoC.SCBuildingChange_0x484();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }

            return value;
        }



        /// <summary>Writes a protocol-buffer based on value to dest</summary>
        private static void Write(global::game.net.data.StoC.SCBuildingGathering_0x485 obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact class passes; subclasses throw.
            if (((object)(obj.GetType())) != ((object)(typeof(global::game.net.data.StoC.SCBuildingGathering_0x485))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingGathering_0x485), obj.GetType());
            }
            // result goes out unconditionally as field 1.
            uint tmpresult = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpresult, dest);
            uint tmpid = obj.id;
            if (tmpid != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpid, dest);
            }
            // gathering is a bool in field 3, placed between the uint fields id and start_time.
            bool tmpgathering = obj.gathering;
            // Written only when true, as header 0x18 and value 01; false is omitted and reads back
            // as absent.
            if ((tmpgathering == true))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmpgathering, dest);
            }
            // start_time in field 4 is omitted when zero.
            uint tmpstart_time = obj.start_time;
            if (tmpstart_time != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpstart_time, dest);
            }
            // Extension data from an earlier Read is written after field 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }


        /// <summary>Reads a sub-message from a supplied ProtoReader</summary>
        private static game.net.data.StoC.SCBuildingGathering_0x485 Read(game.net.data.StoC.SCBuildingGathering_0x485 value, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Decodes fields 1 to 4 (result, id, gathering, start_time); other numbers go to
            // extension data.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
            switch (fieldNumber)
            {
              case 1:
                // Creates the object the first time any field is seen.
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingGathering_0x485 tmp = new global::game.net.data.StoC.SCBuildingGathering_0x485();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.result = source.ReadUInt32();
                continue;

              case 2:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingGathering_0x485 tmp = new global::game.net.data.StoC.SCBuildingGathering_0x485();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.id = source.ReadUInt32();
                continue;

              case 3:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingGathering_0x485 tmp = new global::game.net.data.StoC.SCBuildingGathering_0x485();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                // ReadBoolean for field 3; an input without field 3 leaves gathering unchanged on
                // the object.
                value.gathering = source.ReadBoolean();
                continue;

              case 4:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingGathering_0x485 tmp = new global::game.net.data.StoC.SCBuildingGathering_0x485();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                value.start_time = source.ReadUInt32();
                continue;

              // Unknown fields are kept on the object so they survive a later Write.
              default:
                if (value == null)
                {
                  global::game.net.data.StoC.SCBuildingGathering_0x485 tmp = new global::game.net.data.StoC.SCBuildingGathering_0x485();
                  global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                  value = tmp;
                }

                source.AppendExtensionData(value);
                continue;
            }
            }
            // An empty input with a null argument still returns a registered instance.
            if (value == null)
            {
              global::game.net.data.StoC.SCBuildingGathering_0x485 tmp = new global::game.net.data.StoC.SCBuildingGathering_0x485();
              global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
              value = tmp;
            }

            return value;
        }



        /// <summary>Writes a protocol-buffer based on value to dest</summary>
        private static void Write(global::game.net.data.StoC.SCBuildingProduce_0x486 obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type guard as the other Write methods.
            if (((object)(obj.GetType())) != ((object)(typeof(global::game.net.data.StoC.SCBuildingProduce_0x486))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCBuildingProduce_0x486), obj.GetType());
            }
            // result is always written as field 1, zero included.
            uint tmpresult = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpresult, dest);
            // id, idproduct, start_time, gold_consume and mana_consume are omitted when zero; in
            // this message gold_consume and mana_consume are fields 6 and 7, not 3 and 4 as in the
            // build message.
            uint tmpid = obj.id;
            if (tmpid != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpid, dest);
            }
            uint tmpidproduct = obj.idproduct;
            if (tmpidproduct != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpidproduct, dest);
            }
            uint tmpstart_time = obj.start_time;
            if (tmpstart_time != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpstart_time, dest);
            }
            // Unlike the harvest message, where lucky is sent only when true, this message sends
            // lucky only when false.
            bool tmplucky = obj.lucky;
            // lucky is written only when false: an absent field 5 reads as its default, true.
            if ((tmplucky != true))
            {
                // A false lucky encodes as 28 00: header 0x28 for field 5 with varint wire type,
                // then 0 for false.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmplucky, dest);
            }
            // gold_consume, field 6, header 0x30, is sent only when non-zero.
            uint tmpgold_consume = obj.gold_consume;
            if (tmpgold_consume != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpgold_consume, dest);
            }
            // mana_consume, field 7, header 0x38, is sent only when non-zero.
            uint tmpmana_consume = obj.mana_consume;
            if (tmpmana_consume != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmpmana_consume, dest);
            }
            // is_immediate follows the same send-only-when-false rule as lucky.
            bool tmpis_immediate = obj.is_immediate;
            // is_immediate is written only when false: an absent field 8 reads as its default, true.
            if ((tmpis_immediate != true))
            {
                // A false is_immediate encodes as 40 00: field 8 shifted left by 3 gives 0x40.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmpis_immediate, dest);
            }
            // Unknown fields go last, after field 8.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }


    }
