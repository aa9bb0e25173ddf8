public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a TempEventParam to dest as protobuf fields 1 to 5, in ascending field-number order,
    /// then replays any unknown fields kept on the object. obj must be non-null, because
    /// obj.GetType() is called on it before any field is touched. The TempEventQuest writer below
    /// calls this method once for each element of its params list, inside a sub-item that it has
    /// already opened.
    /// </summary>
    private static void Write(global::game.net.data.StoC.TempEventParam obj, global::ProtoBuf.ProtoWriter dest) {
        global::game.net.data.StoC.TempEventParam typedObj = obj;
        // The exact GetType() comparison rejects instances of derived types through
        // ThrowUnexpectedSubtype, so they are never written with the base layout. The matching
        // Read always constructs a plain TempEventParam, so any data from a subtype would be lost
        // on the way back.
        if (!(obj.GetType() == typeof(global::game.net.data.StoC.TempEventParam)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.TempEventParam), obj.GetType());
        // Strings are written only when non-null. A null leaves the field off the wire, and Read
        // then leaves name at whatever value the target object already holds. An empty string is
        // still written here as a key plus a zero length. Example: name "ab" emits key 0x0A
        // ((1<<3)|2), then length 2, then its two UTF-8 bytes.
        System.String tmp0 = typedObj.name; // name
        if(tmp0 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp0, dest);
        }
        System.String tmp1 = typedObj.op; // op
        if(tmp1 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
        }
        System.String tmp2 = typedObj.param; // param
        if(tmp2 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
        }
        System.String tmp3 = typedObj.want_param; // want_param
        if(tmp3 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
        }
        // isfinished is written even when false, so field 5 is always present on the wire as key
        // 0x28 ((5<<3)|0) followed by a one-byte varint.
        System.Boolean tmp4 = typedObj.isfinished; // isfinished
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp4, dest);
        // AppendExtensionData writes out the raw fields that the Read default case captured. A
        // message read with field numbers this code doesn't handle therefore goes back out with
        // those fields intact, after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
    }
    /// <summary>
    /// Reads fields from source until ReadFieldHeader returns 0, which marks the end of the message
    /// or of the length-limited sub-item that encloses it. A non-null obj is merged into: only the
    /// fields present on the wire overwrite its values, and the others keep what they had. A null
    /// obj makes the method create the instance on the first field it sees, or after the loop if
    /// none arrive, so the result is never null. Fields may arrive in any order, and a repeated
    /// scalar field simply overwrites the earlier value.
    /// </summary>
    private static global::game.net.data.StoC.TempEventParam Read(global::game.net.data.StoC.TempEventParam obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num) {
                
                case 1 /* name */ : {
                    // Every case repeats this lazy creation, so whichever field arrives first
                    // builds the instance. NoteObject then registers the new instance with the
                    // reader.
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventParam();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventParam typed = obj;
                    // The null check keeps the existing value when ReadString yields null. A
                    // present field of zero length sets name to the empty string.
                    System.String tmp0 = source.ReadString();
                    if(tmp0 != null) {
                        typed.name = tmp0;
                    }
                    // continue goes straight back to ReadFieldHeader for the next field; nothing
                    // follows the switch in the loop body.
                    continue;
                }
                case 2 /* op */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventParam();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventParam typed = obj;
                    System.String tmp1 = source.ReadString();
                    if(tmp1 != null) {
                        typed.op = tmp1;
                    }
                    continue;
                }
                case 3 /* param */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventParam();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventParam typed = obj;
                    System.String tmp2 = source.ReadString();
                    if(tmp2 != null) {
                        typed.param = tmp2;
                    }
                    continue;
                }
                case 4 /* want_param */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventParam();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventParam typed = obj;
                    System.String tmp3 = source.ReadString();
                    if(tmp3 != null) {
                        typed.want_param = tmp3;
                    }
                    continue;
                }
                case 5 /* isfinished */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventParam();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventParam typed = obj;
                    // Booleans have no null case, so the value read is stored directly. Write
                    // always emits field 5, so a round trip always restores isfinished.
                    System.Boolean tmp4 = source.ReadBoolean();
                    typed.isfinished = tmp4;
                    continue;
                }

                // An unknown field number still creates the object. AppendExtensionData then
                // stores the field's raw data on obj instead of discarding it, so the Write
                // overload can emit it again. The cast requires the type to implement IExtensible;
                // otherwise the cast throws at run time. break leaves only the switch, and the
                // while loop goes on to the next header.
                default: {
                    {
                        if (obj == null) {
                            (obj) = new global::game.net.data.StoC.TempEventParam();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    }
                    break;
                }

            }
        }
        // This block runs only when the message had no fields at all, such as a zero-length
        // sub-item. An empty instance is still created and registered, so callers always get an
        // object back.
        if (obj == null) {
            obj = new global::game.net.data.StoC.TempEventParam();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a TempEventQuest as fields 1 to 8, including two repeated lists of nested messages:
    /// bonuses (Treasure, field 3) and params (TempEventParam, field 6). The scalars id, isfinished
    /// and isgot are always written. The strings expression, name and content are skipped when
    /// null, and name and content are also skipped when empty. The TempEventMessage writer calls
    /// this method for each element of its quests list.
    /// </summary>
    private static void Write(global::game.net.data.StoC.TempEventQuest obj, global::ProtoBuf.ProtoWriter dest) {
        global::game.net.data.StoC.TempEventQuest typedObj = obj;
        if (!(obj.GetType() == typeof(global::game.net.data.StoC.TempEventQuest)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.TempEventQuest), obj.GetType());
        // id is a UInt32 varint. For example, 300 is written after key 0x08 as the two bytes 0xAC
        // 0x02, while any value under 128 takes a single byte.
        System.UInt32 tmp0 = typedObj.id; // id
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);
        System.String tmp1 = typedObj.expression; // expression
        if(tmp1 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
        }
        // Each list element gets its own field-3 record rather than one packed block, so three
        // treasures produce three key/length/body groups. A null list and an empty list both
        // produce no bytes, and Read cannot tell them apart.
        System.Collections.Generic.List<global::game.net.data.StoC.Treasure> tmp2 = typedObj.bonuses; // bonuses
        if(tmp2 != null) {
            foreach (global::game.net.data.StoC.Treasure item in tmp2) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region for the nested message and returns a
                // token. Write(Treasure) fills the region, and EndSubItem with the same token
                // closes it so the reader can find where the element ends. Start and end calls
                // must pair up in nesting order, so each element gets its own token.
                global::ProtoBuf.SubItemToken tmp8 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                {
                    global::game.net.data.StoC.Treasure tmpItem = item;
                    Write(tmpItem, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp8, dest);
            }
        }
        System.Boolean tmp3 = typedObj.isfinished; // isfinished
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp3, dest);
        System.Boolean tmp4 = typedObj.isgot; // isgot
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp4, dest);
        // The @ prefix is needed because params is a C# keyword. Each element goes through the
        // TempEventParam writer above, so each param also carries its own extension data.
        System.Collections.Generic.List<global::game.net.data.StoC.TempEventParam> tmp5 = typedObj.@params; // params
        if(tmp5 != null) {
            foreach (global::game.net.data.StoC.TempEventParam item in tmp5) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tmp9 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                {
                    global::game.net.data.StoC.TempEventParam tmpItem = item;
                    Write(tmpItem, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp9, dest);
            }
        }
        System.String tmp6 = typedObj.name; // name
        // Unlike the other strings in this file, name and content are also skipped when empty, so
        // "" and null encode the same way, with no field 7 or 8. On Read, the target then keeps
        // its prior value, which for a new object is whatever the TempEventQuest constructor sets.
        if(tmp6 != null && tmp6 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
        }
        System.String tmp7 = typedObj.content; // content
        if(tmp7 != null && tmp7 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
    }
    /// <summary>
    /// Reads a TempEventQuest. It merges into obj and never returns null, the same way the
    /// TempEventParam reader does. It also handles two repeated message fields, whose elements are
    /// read by calling the Treasure and TempEventParam Read overloads with a null target, so each
    /// element is a new instance.
    /// </summary>
    private static global::game.net.data.StoC.TempEventQuest Read(global::game.net.data.StoC.TempEventQuest obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num) {
                
                case 1 /* id */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventQuest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventQuest typed = obj;
                    System.UInt32 tmp0 = source.ReadUInt32();
                    typed.id = tmp0;
                    continue;
                }
                case 2 /* expression */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventQuest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventQuest typed = obj;
                    System.String tmp1 = source.ReadString();
                    if(tmp1 != null) {
                        typed.expression = tmp1;
                    }
                    continue;
                }
                case 3 /* bonuses */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventQuest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventQuest typed = obj;
                    // The case starts from the list currently held in typed.bonuses and falls back
                    // to a new list when that is null. Decoded elements are appended to tmp2. When
                    // an existing list is reused, a merge read therefore adds to its current items
                    // rather than replacing them.
                    System.Collections.Generic.List<global::game.net.data.StoC.Treasure> tmp2 = typed.bonuses;
                    if(tmp2 == null) {
                        tmp2 = new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
                    }
                    // tfn holds this field number (3), so the do/while below can keep taking
                    // consecutive field-3 records without going back through the switch.
                    int tfn = source.FieldNumber;
                    // TryReadFieldHeader(tfn) consumes the next header only if it has the same
                    // field number; otherwise it leaves that header for the outer ReadFieldHeader.
                    // Example: headers 3, 3, 4 read two treasures here, then the loop exits and
                    // case 4 handles the next field. Field-3 records that are not adjacent (3, 4,
                    // 3) re-enter this case and append again.
                    do {
                        global::game.net.data.StoC.Treasure tmp5;
                        {
                            System.Collections.Generic.List<global::game.net.data.StoC.Treasure> local = tmp2;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the nested Read sees ReadFieldHeader return 0 at the
                            // end of the element. EndSubItem then restores the outer limit.
                            // Example: a field-3 record of length 5 lets the Treasure reader see
                            // exactly those 5 bytes.
                            global::ProtoBuf.SubItemToken sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::game.net.data.StoC.Treasure tmp4 = Read((global::game.net.data.StoC.Treasure)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
                            tmp5 = tmp4;
                            local.Add(tmp5);
                        }
                    } while(source.TryReadFieldHeader(tfn));
                    continue;
                }
                case 4 /* isfinished */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventQuest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventQuest typed = obj;
                    // isfinished and isgot are assigned directly. The writer always emits fields 4
                    // and 5, so both are restored on every round trip.
                    System.Boolean tmp3 = source.ReadBoolean();
                    typed.isfinished = tmp3;
                    continue;
                }
                case 5 /* isgot */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventQuest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventQuest typed = obj;
                    System.Boolean tmp4 = source.ReadBoolean();
                    typed.isgot = tmp4;
                    continue;
                }
                case 6 /* params */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventQuest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventQuest typed = obj;
                    // This is the same list-building pattern as bonuses, for field 6. This tmp5 is
                    // unrelated to the one inside the bonuses case, because each case block has
                    // its own scope.
                    System.Collections.Generic.List<global::game.net.data.StoC.TempEventParam> tmp5 = typed.@params;
                    if(tmp5 == null) {
                        tmp5 = new global::System.Collections.Generic.List<global::game.net.data.StoC.TempEventParam>();
                    }
                    int tfn = source.FieldNumber;
                    do {
                        global::game.net.data.StoC.TempEventParam tmp8;
                        {
                            System.Collections.Generic.List<global::game.net.data.StoC.TempEventParam> local = tmp5;
                            global::ProtoBuf.SubItemToken sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read by the TempEventParam reader with a null
                            // target, so it builds a new object even when the element's sub-item
                            // is empty.
                            global::game.net.data.StoC.TempEventParam tmp7 = Read((global::game.net.data.StoC.TempEventParam)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
                            tmp8 = tmp7;
                            local.Add(tmp8);
                        }
                    } while(source.TryReadFieldHeader(tfn));
                    continue;
                }
                case 7 /* name */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventQuest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventQuest typed = obj;
                    // The writer above sends name and content only when they are non-empty. A
                    // zero-length value from another writer is still accepted here and stored as
                    // "".
                    System.String tmp6 = source.ReadString();
                    if(tmp6 != null) {
                        typed.name = tmp6;
                    }
                    continue;
                }
                case 8 /* content */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventQuest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventQuest typed = obj;
                    System.String tmp7 = source.ReadString();
                    if(tmp7 != null) {
                        typed.content = tmp7;
                    }
                    continue;
                }

                // Unhandled field numbers are kept as extension data, so the TempEventQuest writer
                // can append them again after field 8.
                default: {
                    {
                        if (obj == null) {
                            (obj) = new global::game.net.data.StoC.TempEventQuest();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    }
                    break;
                }

            }
        }
        // A TempEventQuest with no fields on the wire still comes back as a new, registered
        // instance.
        if (obj == null) {
            obj = new global::game.net.data.StoC.TempEventQuest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a TempEventMessage. id, file_size, start_time and end_time are UInt32 varints that
    /// are always written, so even a zero costs a key plus one byte. name, url and md5 are written
    /// only when non-null, and an empty string is still written. quests is a repeated field 8 of
    /// TempEventQuest sub-messages, each of which nests its own Treasure and TempEventParam lists,
    /// so a single call writes the whole nested tree depth-first.
    /// </summary>
    private static void Write(global::game.net.data.StoC.TempEventMessage obj, global::ProtoBuf.ProtoWriter dest) {
        global::game.net.data.StoC.TempEventMessage typedObj = obj;
        if (!(obj.GetType() == typeof(global::game.net.data.StoC.TempEventMessage)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.TempEventMessage), obj.GetType());
        System.UInt32 tmp0 = typedObj.id; // id
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp0, dest);
        System.String tmp1 = typedObj.name; // name
        if(tmp1 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
        }
        System.String tmp2 = typedObj.url; // url
        if(tmp2 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
        }
        System.String tmp3 = typedObj.md5; // md5
        if(tmp3 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
        }
        System.UInt32 tmp4 = typedObj.file_size; // file_size
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);
        // start_time and end_time are written as plain UInt32 varints with no conversion, so
        // whatever unit the fields hold is what goes on the wire.
        System.UInt32 tmp5 = typedObj.start_time; // start_time
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp5, dest);
        System.UInt32 tmp6 = typedObj.end_time; // end_time
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp6, dest);
        System.Collections.Generic.List<global::game.net.data.StoC.TempEventQuest> tmp7 = typedObj.quests; // quests
        if(tmp7 != null) {
            foreach (global::game.net.data.StoC.TempEventQuest item in tmp7) {
                // Each quest's key is (8<<3)|2 = 0x42. The header is repeated for every element,
                // so n quests produce n such keys, each followed by its own length prefix.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tmp8 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                {
                    global::game.net.data.StoC.TempEventQuest tmpItem = item;
                    Write(tmpItem, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp8, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
    }
    /// <summary>
    /// Reads a TempEventMessage. quests is collected with the same loop over consecutive records,
    /// and each quest is read by the TempEventQuest reader, which in turn reads its own bonuses and
    /// params. Nested StartSubItem/EndSubItem pairs therefore stack as deep as the message tree.
    /// </summary>
    private static global::game.net.data.StoC.TempEventMessage Read(global::game.net.data.StoC.TempEventMessage obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num) {
                
                case 1 /* id */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventMessage typed = obj;
                    System.UInt32 tmp0 = source.ReadUInt32();
                    typed.id = tmp0;
                    continue;
                }
                case 2 /* name */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventMessage typed = obj;
                    System.String tmp1 = source.ReadString();
                    if(tmp1 != null) {
                        typed.name = tmp1;
                    }
                    continue;
                }
                case 3 /* url */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventMessage typed = obj;
                    System.String tmp2 = source.ReadString();
                    if(tmp2 != null) {
                        typed.url = tmp2;
                    }
                    continue;
                }
                case 4 /* md5 */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventMessage typed = obj;
                    System.String tmp3 = source.ReadString();
                    if(tmp3 != null) {
                        typed.md5 = tmp3;
                    }
                    continue;
                }
                case 5 /* file_size */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventMessage typed = obj;
                    System.UInt32 tmp4 = source.ReadUInt32();
                    typed.file_size = tmp4;
                    continue;
                }
                // start_time and end_time are stored exactly as read; the reader checks neither
                // their range nor their order relative to each other.
                case 6 /* start_time */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventMessage typed = obj;
                    System.UInt32 tmp5 = source.ReadUInt32();
                    typed.start_time = tmp5;
                    continue;
                }
                case 7 /* end_time */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventMessage typed = obj;
                    System.UInt32 tmp6 = source.ReadUInt32();
                    typed.end_time = tmp6;
                    continue;
                }
                case 8 /* quests */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.TempEventMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.TempEventMessage typed = obj;
                    System.Collections.Generic.List<global::game.net.data.StoC.TempEventQuest> tmp7 = typed.quests;
                    if(tmp7 == null) {
                        tmp7 = new global::System.Collections.Generic.List<global::game.net.data.StoC.TempEventQuest>();
                    }
                    // tfn is 8 here, so every consecutive field-8 record is read inside this
                    // do/while before control goes back to the switch.
                    int tfn = source.FieldNumber;
                    do {
                        global::game.net.data.StoC.TempEventQuest tmp10;
                        {
                            System.Collections.Generic.List<global::game.net.data.StoC.TempEventQuest> local = tmp7;
                            global::ProtoBuf.SubItemToken sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing a null target gives each element a new TempEventQuest, so
                            // quests never share an instance.
                            global::game.net.data.StoC.TempEventQuest tmp9 = Read((global::game.net.data.StoC.TempEventQuest)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
                            tmp10 = tmp9;
                            local.Add(tmp10);
                        }
                    } while(source.TryReadFieldHeader(tfn));
                    continue;
                }

                // Unknown fields are kept on the message through IExtensible, so the
                // TempEventMessage writer can emit them again after the quests.
                default: {
                    {
                        if (obj == null) {
                            (obj) = new global::game.net.data.StoC.TempEventMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    }
                    break;
                }

            }
        }
        if (obj == null) {
            obj = new global::game.net.data.StoC.TempEventMessage();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a PointraceChallenger as 11 fields. Only name is conditional (skipped when null), so
    /// every numeric and boolean field is on the wire even when it is 0 or false. id is the only
    /// 64-bit field in this file: WriteUInt64 emits a varint of up to 10 bytes, and 2^32, for
    /// example, takes 5 bytes.
    /// </summary>
    private static void Write(global::game.net.data.StoC.PointraceChallenger obj, global::ProtoBuf.ProtoWriter dest) {
        global::game.net.data.StoC.PointraceChallenger typedObj = obj;
        if (!(obj.GetType() == typeof(global::game.net.data.StoC.PointraceChallenger)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.PointraceChallenger), obj.GetType());
        System.UInt64 tmp0 = typedObj.id; // id
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(tmp0, dest);
        System.UInt32 tmp1 = typedObj.pos; // pos
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp1, dest);
        System.UInt32 tmp2 = typedObj.level; // level
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
        System.String tmp3 = typedObj.name; // name
        if(tmp3 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
        }
        System.UInt32 tmp4 = typedObj.battle_score; // battle_score
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp4, dest);
        System.UInt32 tmp5 = typedObj.battle_initiative; // battle_initiative
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp5, dest);
        // server_sid is written here even when it is 0, whereas the PointraceReport writer leaves
        // out a zero server_sid.
        System.UInt32 tmp6 = typedObj.server_sid; // server_sid
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp6, dest);
        System.Boolean tmp7 = typedObj.killed; // killed
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp7, dest);
        System.Boolean tmp8 = typedObj.isview; // isview
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp8, dest);
        System.Boolean tmp9 = typedObj.sex; // sex
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp9, dest);
        // point is field 11. Its key, (11<<3)|0 = 88, still fits in one byte, as every key does up
        // to field 15.
        System.UInt32 tmp10 = typedObj.point; // point
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp10, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
    }
    /// <summary>
    /// Reads a PointraceChallenger. Every case assigns its value directly except name, which keeps
    /// its prior value when ReadString yields null. id is read with ReadUInt64, so values above
    /// UInt32.MaxValue survive the round trip, unlike the UInt32 ids of TempEventQuest and
    /// TempEventMessage.
    /// </summary>
    private static global::game.net.data.StoC.PointraceChallenger Read(global::game.net.data.StoC.PointraceChallenger obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num) {
                
                case 1 /* id */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.UInt64 tmp0 = source.ReadUInt64();
                    typed.id = tmp0;
                    continue;
                }
                case 2 /* pos */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.UInt32 tmp1 = source.ReadUInt32();
                    typed.pos = tmp1;
                    continue;
                }
                case 3 /* level */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.UInt32 tmp2 = source.ReadUInt32();
                    typed.level = tmp2;
                    continue;
                }
                case 4 /* name */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.String tmp3 = source.ReadString();
                    if(tmp3 != null) {
                        typed.name = tmp3;
                    }
                    continue;
                }
                case 5 /* battle_score */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.UInt32 tmp4 = source.ReadUInt32();
                    typed.battle_score = tmp4;
                    continue;
                }
                case 6 /* battle_initiative */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.UInt32 tmp5 = source.ReadUInt32();
                    typed.battle_initiative = tmp5;
                    continue;
                }
                case 7 /* server_sid */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.UInt32 tmp6 = source.ReadUInt32();
                    typed.server_sid = tmp6;
                    continue;
                }
                case 8 /* killed */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.Boolean tmp7 = source.ReadBoolean();
                    typed.killed = tmp7;
                    continue;
                }
                case 9 /* isview */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.Boolean tmp8 = source.ReadBoolean();
                    typed.isview = tmp8;
                    continue;
                }
                // sex is read as a boolean, matching the WriteBoolean call on field 10 in the
                // writer.
                case 10 /* sex */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.Boolean tmp9 = source.ReadBoolean();
                    typed.sex = tmp9;
                    continue;
                }
                case 11 /* point */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallenger();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallenger typed = obj;
                    System.UInt32 tmp10 = source.ReadUInt32();
                    typed.point = tmp10;
                    continue;
                }

                default: {
                    {
                        if (obj == null) {
                            (obj) = new global::game.net.data.StoC.PointraceChallenger();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    }
                    break;
                }

            }
        }
        if (obj == null) {
            obj = new global::game.net.data.StoC.PointraceChallenger();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a PointraceChallengers wrapper whose only known content is the challengers list. Each
    /// element is written as a field-1 sub-message through the PointraceChallenger writer. A null
    /// or empty list leaves only any extension data, which may mean no bytes at all.
    /// </summary>
    private static void Write(global::game.net.data.StoC.PointraceChallengers obj, global::ProtoBuf.ProtoWriter dest) {
        global::game.net.data.StoC.PointraceChallengers typedObj = obj;
        if (!(obj.GetType() == typeof(global::game.net.data.StoC.PointraceChallengers)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.PointraceChallengers), obj.GetType());
        System.Collections.Generic.List<global::game.net.data.StoC.PointraceChallenger> tmp0 = typedObj.challengers; // challengers
        if(tmp0 != null) {
            foreach (global::game.net.data.StoC.PointraceChallenger item in tmp0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tmp2 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                {
                    global::game.net.data.StoC.PointraceChallenger tmpItem = item;
                    Write(tmpItem, dest);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
    }
    /// <summary>
    /// Reads the wrapper. Field-1 records are read as PointraceChallenger sub-messages with a null
    /// target. For an empty message the loop never runs, and the block after it returns a new,
    /// empty wrapper.
    /// </summary>
    private static global::game.net.data.StoC.PointraceChallengers Read(global::game.net.data.StoC.PointraceChallengers obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num) {
                
                case 1 /* challengers */ : {
                    if (obj == null) {
                        (obj) = new global::game.net.data.StoC.PointraceChallengers();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.PointraceChallengers typed = obj;
                    // Elements are appended to tmp0, which is the existing challengers list when
                    // one is present or a new list otherwise, following the same pattern as the
                    // lists above.
                    System.Collections.Generic.List<global::game.net.data.StoC.PointraceChallenger> tmp0 = typed.challengers;
                    if(tmp0 == null) {
                        tmp0 = new global::System.Collections.Generic.List<global::game.net.data.StoC.PointraceChallenger>();
                    }
                    // tfn is 1, so a run of adjacent challenger records is read in a single pass
                    // through this case.
                    int tfn = source.FieldNumber;
                    do {
                        global::game.net.data.StoC.PointraceChallenger tmp3;
                        {
                            System.Collections.Generic.List<global::game.net.data.StoC.PointraceChallenger> local = tmp0;
                            global::ProtoBuf.SubItemToken sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::game.net.data.StoC.PointraceChallenger tmp2 = Read((global::game.net.data.StoC.PointraceChallenger)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
                            tmp3 = tmp2;
                            local.Add(tmp3);
                        }
                    } while(source.TryReadFieldHeader(tfn));
                    continue;
                }

                default: {
                    {
                        if (obj == null) {
                            (obj) = new global::game.net.data.StoC.PointraceChallengers();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    }
                    break;
                }

            }
        }
        if (obj == null) {
            obj = new global::game.net.data.StoC.PointraceChallengers();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a PointraceReport. report is a nested sub-message at field 1, written through the
    /// db_character_pointrace_report Write overload only when non-null. name goes to field 2 when
    /// non-null. server_sid goes to field 3 only when non-zero, so for 0 a reader sees no field 3
    /// and keeps its default. Example: server_sid 5 adds the bytes 0x18 0x05, while server_sid 0
    /// adds nothing.
    /// </summary>
    private static void Write(global::game.net.data.StoC.PointraceReport obj, global::ProtoBuf.ProtoWriter dest) {
        global::game.net.data.StoC.PointraceReport typedObj = obj;
        if (!(obj.GetType() == typeof(global::game.net.data.StoC.PointraceReport)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.PointraceReport), obj.GetType());
        global::game.net.data.StoC.db_character_pointrace_report tmp0 = typedObj.report; // report
        if(tmp0 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // Unlike the list fields, the single report message gets one header and one sub-item.
            // The StartSubItem/EndSubItem pair brackets Write(tmp0), so its length precedes its
            // body.
            global::ProtoBuf.SubItemToken tmp1 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp0, dest);
            Write(tmp0, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp1, dest);
        }
        System.String tmp2 = typedObj.name; // name
        if(tmp2 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
        }
        System.UInt32 tmp3 = typedObj.server_sid; // server_sid
        // This is the only numeric field in this file that is written conditionally; the
        // comparison is against a typed UInt32 zero.
        if(tmp3 != (global::System.UInt32)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp3, dest);
        }
        // Extension data goes last, after the three known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
    }
}
