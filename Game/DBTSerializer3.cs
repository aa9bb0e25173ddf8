/*
 * Converts a db_templates3 message and the thirteen element types it holds to and from the
 * protocol buffers wire format, using protobuf-net's ProtoWriter and ProtoReader, with one Write
 * and one Read per type. The TypeModel overrides map a runtime Type to its index in knownTypes.
 * Serialize and Deserialize then switch on that index to reach the matching overload, so the array
 * order and the case numbers must stay in step. Write for db_templates3 emits every list element
 * under fields 401 to 413 as a length-prefixed sub-message and calls that element's own Write
 * inside it. Read mirrors this: a field-header loop creates the target lazily and fills the lists
 * one element at a time. Scalars equal to their default and empty strings are never written, and
 * unrecognised fields are kept as extension data so they are written out again.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// A TypeModel with no instance state of its own. Apart from the three overrides, every member is
/// static, and the only shared data is the static knownTypes array that fixes the integer key of
/// each type. Several instances of this class would all behave identically.
/// </summary>
public sealed class DBTSerializer3 : TypeModel
{
    /// <summary>
    /// Writes the thirteen repeated fields in ascending field order, 401 through 413, and then any
    /// stored extension data. A list that is null and a list that is empty both produce no bytes,
    /// so a reader cannot tell the two apart. Each element becomes its own length-delimited entry,
    /// so the output size grows with the element count plus two tag bytes and a length prefix per
    /// element.
    /// </summary>
    private static void Write(game.net.data.StoC.db_templates3 obj, ProtoWriter writer)
    {
        // The comparison is on the exact runtime type. An instance of a class derived from
        // db_templates3 therefore throws through ThrowUnexpectedSubtype, rather than being written
        // with only the base class's fields. The same exact-type guard opens every Write below.
        if ((obj).GetType() != typeof(game.net.data.StoC.db_templates3))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_templates3), (obj).GetType());
        // The list is read into a local once, so the null test and the foreach both see the same
        // reference, even if the property getter builds a new value on each call.
        var trialMazeInfos = obj.trial_maze_infos;
        // One token variable serves all thirteen loops. Reusing it works because each
        // StartSubItem/EndSubItem pair finishes before the next element starts, so no two
        // sub-items are ever open at this level at once.
        SubItemToken token;
        if (trialMazeInfos != null)
        {
            // Repeated sub-messages are never packed. A list holding three db_trial_maze_info
            // elements produces three separate field-401 entries, each with its own header and
            // length prefix.
            foreach (var item in trialMazeInfos)
            {
                // The tag is (401 << 3) | 2 = 3210, which goes out as the varint bytes 0x8A 0x19.
                // Wire type String means length-delimited, the form protobuf uses for nested
                // messages as well as for text. Every field number from 16 to 2047 needs a
                // two-byte tag like this one.
                ProtoWriter.WriteFieldHeader(401, WireType.String, writer);
                // Opens a length-delimited section for item and returns a token that EndSubItem
                // needs later. The length of the nested bytes is not known until the element has
                // been written, so the writer fills in the prefix when the section is closed.
                token = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution uses the static type of item, here db_trial_maze_info, so
                // this call reaches that element's Write and not this method again.
                Write(item, writer);
                // Closing the section fixes its length prefix. It must happen after the nested
                // Write and before the next header. Closing sections in a different order from the
                // one they were opened in would give the enclosing sections wrong lengths.
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 402 carries db_trial_maze_schedule elements. Its tag is (402 << 3) | 2 = 3218,
        // written as 0x92 0x19. The loop body is the same start, write, end sequence used for
        // field 401.
        var trialMazeSchedules = obj.trial_maze_schedules;
        if (trialMazeSchedules != null)
        {
            foreach (var item in trialMazeSchedules)
            {
                ProtoWriter.WriteFieldHeader(402, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 403 carries db_trial_maze_setting elements. Each one is nested in its own
        // sub-item, so a setting that has all-default fields still costs a tag and a zero length
        // byte.
        var trialMazeSettings = obj.trial_maze_settings;
        if (trialMazeSettings != null)
        {
            foreach (var item in trialMazeSettings)
            {
                ProtoWriter.WriteFieldHeader(403, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 404 holds db_troop_animation entries, the largest of these element types by byte
        // size because of their string and float fields. Each entry's length prefix grows to two
        // bytes once the nested content reaches 128 bytes.
        var troopAnimations = obj.troop_animations;
        if (troopAnimations != null)
        {
            foreach (var item in troopAnimations)
            {
                ProtoWriter.WriteFieldHeader(404, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 405 writes ui_buttons as db_ui_button sub-messages, using the same header and
        // sub-item sequence as the blocks above.
        var uiButtons = obj.ui_buttons;
        if (uiButtons != null)
        {
            foreach (var item in uiButtons)
            {
                ProtoWriter.WriteFieldHeader(405, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 406 reads the vietnam_pc_online_awards list into a local named onlineAwards. Each
        // element is a db_vietnam_pc_online_award written through its own overload.
        var onlineAwards = obj.vietnam_pc_online_awards;
        if (onlineAwards != null)
        {
            foreach (var item in onlineAwards)
            {
                ProtoWriter.WriteFieldHeader(406, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 407 comes from the property vip_rewardss, with the doubled s, and holds
        // db_vip_rewards elements. The wire tag is fixed at 407 whatever the property is called.
        var vipRewards = obj.vip_rewardss;
        if (vipRewards != null)
        {
            foreach (var item in vipRewards)
            {
                ProtoWriter.WriteFieldHeader(407, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 408 carries db_vip_template elements. Each of them may hold up to 34 fields of its
        // own.
        var vipTemplates = obj.vip_templates;
        if (vipTemplates != null)
        {
            foreach (var item in vipTemplates)
            {
                ProtoWriter.WriteFieldHeader(408, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 409 writes weekend_lotterys as db_weekend_lottery sub-messages.
        var weekendLotterys = obj.weekend_lotterys;
        if (weekendLotterys != null)
        {
            foreach (var item in weekendLotterys)
            {
                ProtoWriter.WriteFieldHeader(409, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 410 carries db_world_city_luck entries. With a zero id and empty strings, such an
        // entry nests as a zero-length sub-item.
        var worldCityLucks = obj.world_city_lucks;
        if (worldCityLucks != null)
        {
            foreach (var item in worldCityLucks)
            {
                ProtoWriter.WriteFieldHeader(410, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 411 writes db_world_city_template elements. Each one can hold a resource_portals
        // string alongside position and rotation floats.
        var worldCityTemplates = obj.world_city_templates;
        if (worldCityTemplates != null)
        {
            foreach (var item in worldCityTemplates)
            {
                ProtoWriter.WriteFieldHeader(411, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 412 carries db_world_resource elements. That type encodes all of its integer
        // fields as signed zigzag values.
        var worldResources = obj.world_resources;
        if (worldResources != null)
        {
            foreach (var item in worldResources)
            {
                ProtoWriter.WriteFieldHeader(412, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 413 is the last list written. Its db_world_resource_portal elements hold two
        // unsigned ids and six floats.
        var worldResourcePortals = obj.world_resource_portals;
        if (worldResourcePortals != null)
        {
            foreach (var item in worldResourcePortals)
            {
                ProtoWriter.WriteFieldHeader(413, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Writes any fields that an earlier Read stored because it did not recognise them. They
        // come after all known fields, so the known fields stay in ascending order at the front of
        // the message.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which happens at the end of the current
    /// sub-item or of the stream. obj is either an existing instance to merge into or null. When it
    /// is null, an instance is made on the first field seen, or at the end if none arrived, so the
    /// result is never null. Fields can arrive in any order and may interleave, because each pass
    /// of the loop handles one run of equal field numbers.
    /// </summary>
    private static game.net.data.StoC.db_templates3 Read(game.net.data.StoC.db_templates3 obj, ProtoReader reader)
    {
        // Holds the field number of the header just consumed. A value above zero means a field
        // follows; zero means the data has run out.
        int field;
        // ReadFieldHeader consumes the tag and returns its field number, leaving the reader on the
        // value. Each branch below must consume that value completely, or the next header would be
        // read from the middle of it.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Only the field number selects a branch. The wire type recorded with the header is
            // then used by the sub-item and value reads inside the branch.
            if (field == 401)
            {
                // The instance is made only when a field actually arrives, so an instance supplied
                // by the caller is filled in place and not replaced. The same guard appears in
                // every branch, because any field may be the first one to arrive.
                if (obj == null)
                {
                    // Uses the parameterless constructor, so fields absent from the data keep
                    // whatever values that constructor leaves.
                    var created = new game.net.data.StoC.db_templates3();
                    // Registers the new instance with the reader right after construction, before
                    // any nested element is read. The library relies on this when it tracks
                    // objects by reference during deserialisation.
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Takes whatever list the instance already holds, so elements read from the data
                // come after any elements that were in it before.
                var list = obj.trial_maze_infos;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_trial_maze_info>();
                // Keeps the number of the header that has already been consumed, so that
                // TryReadFieldHeader can check whether the following headers repeat it.
                var fieldNumber = reader.FieldNumber;
                // A do-while loop is used because the first element's header was already read by
                // the outer loop. The body must therefore run at least once, without testing for a
                // header.
                do
                {
                    // Reads the length prefix and limits the reader to that many bytes. The nested
                    // Read's own header loop then stops at the element's end and does not run into
                    // the parent's later fields. The token holds the outer limit so EndSubItem can
                    // restore it.
                    var token = ProtoReader.StartSubItem(reader);
                    // Casting null selects the db_trial_maze_info overload and makes it build a
                    // fresh element for every entry, instead of merging into an existing one.
                    var item = Read((game.net.data.StoC.db_trial_maze_info)null, reader);
                    // Checks that the nested read stopped exactly at the element's boundary, and
                    // puts back the parent's limit. Without this call the next TryReadFieldHeader
                    // would still be confined to the finished element's bytes.
                    ProtoReader.EndSubItem(token, reader);
                    // Elements are appended in wire order. Three consecutive 401 entries become
                    // the list's next three items, with the first one read coming first.
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                // Jumps back to the outer loop, so the extension-data fallback below runs only for
                // field numbers that no branch matched.
                continue;
            }
            // Field 402 follows the same pattern and fills trial_maze_schedules. If a 401 entry
            // appears after this run, the outer loop enters the 401 branch again.
            if (field == 402)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.trial_maze_schedules;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_trial_maze_schedule>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_trial_maze_schedule)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 403 reads db_trial_maze_setting elements. Each element is bounded by its own
            // length prefix, so an unknown field inside one element stays with that element's
            // extension data.
            if (field == 403)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.trial_maze_settings;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_trial_maze_setting>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_trial_maze_setting)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 404 reads db_troop_animation elements, whose nested Read checks up to
            // seventeen field numbers before it falls back to extension data.
            if (field == 404)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.troop_animations;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_troop_animation>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_troop_animation)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 405 handles db_ui_button entries with the same lazy creation of the parent, a
            // captured field number and a start, read, end loop.
            if (field == 405)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.ui_buttons;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_ui_button>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_ui_button)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 406 fills vietnam_pc_online_awards. Every integer inside those elements is
            // decoded with the signed hint.
            if (field == 406)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.vietnam_pc_online_awards;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_vietnam_pc_online_award>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_vietnam_pc_online_award)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 407 reads db_vip_rewards elements into vip_rewardss, matching the property
            // used by the 407 block in Write.
            if (field == 407)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.vip_rewardss;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_vip_rewards>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_vip_rewards)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 408 reads db_vip_template elements, each holding up to 34 fields.
            if (field == 408)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.vip_templates;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_vip_template>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_vip_template)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 409 fills weekend_lotterys. In this element type param0 and param1 are read as
            // signed values.
            if (field == 409)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.weekend_lotterys;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_weekend_lottery>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_weekend_lottery)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 410 reads db_world_city_luck elements. A zero-length sub-item here still
            // yields a new default element in the list.
            if (field == 410)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.world_city_lucks;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_world_city_luck>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_world_city_luck)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 411 reads db_world_city_template elements, including their resource_portals
            // string, which this code stores without parsing.
            if (field == 411)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.world_city_templates;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_world_city_template>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_world_city_template)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 412 reads db_world_resource elements, whose nested Read applies the signed
            // hint to every integer field.
            if (field == 412)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.world_resources;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_world_resource>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_world_resource)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Field 413 is the last known field. Any number outside 401 to 413 falls through to
            // the extension branch below.
            if (field == 413)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_templates3();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                var list = obj.world_resource_portals;
                if (list == null)
                    list = new System.Collections.Generic.List<game.net.data.StoC.db_world_resource_portal>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var token = ProtoReader.StartSubItem(reader);
                    var item = Read((game.net.data.StoC.db_world_resource_portal)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Reached for any field number not handled above. The instance is still created first,
            // because the skipped data has to be stored on an object.
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_templates3();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Consumes the unknown field's value and stores its bytes on obj. Without this step
            // the reader would still be sitting on that value, and the next header read would
            // decode garbage.
            reader.AppendExtensionData(obj);
        }
        // Covers data with no fields at all, such as a zero-length sub-item or an empty stream.
        // The caller still receives a fresh default instance.
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_templates3();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        // Returns either the caller's instance, now merged, or the one created above; it is never
        // null.
        return obj;
    }

    /// <summary>
    /// Writes up to eight fields in ascending order. The unsigned fields use plain varints and type
    /// uses a zigzag varint, and each is left out when it equals zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_trial_maze_info obj, ProtoWriter writer)
    {
        // The exact-type guard: a subclass of db_trial_maze_info throws here and is not written.
        if ((obj).GetType() != typeof(game.net.data.StoC.db_trial_maze_info))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_trial_maze_info), (obj).GetType());
        var idtrialMaze = obj.idtrial_maze;
        // A zero idtrial_maze is not sent. On reading, the field then stays at whatever value a
        // new db_trial_maze_info starts with, so zero comes back as zero only if the constructor
        // leaves it at zero.
        if (idtrialMaze != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Example: idtrial_maze = 300 is written as header 0x08, which is (1 << 3) | 0,
            // followed by the varint bytes 0xAC 0x02.
            ProtoWriter.WriteUInt32(idtrialMaze, writer);
        }
        var name = obj.name;
        // Both null and "" are skipped, so neither is written. After a round trip the field holds
        // the new instance's starting value, not necessarily the empty string that was set.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // WriteString writes the UTF-8 byte count as a varint and then the bytes. name = "abc"
            // becomes 0x12 0x03 0x61 0x62 0x63.
            ProtoWriter.WriteString(name, writer);
        }
        var desc = obj.desc;
        if (desc != null && desc != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        var type = obj.type;
        // type is a signed int, so a negative value is worth sending. The zero test is an ordinary
        // integer comparison, and only zero is left out.
        if (type != default(int))
        {
            // SignedVariant goes out on the wire as an ordinary varint header, (4 << 3) | 0 =
            // 0x20, but it tells the following WriteInt32 to zigzag-encode the value.
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            // Zigzag maps 0, -1, 1, -2 to 0, 1, 2, 3. So type = -1 costs the single byte 0x01,
            // where a plain varint for a negative int32 takes ten bytes.
            ProtoWriter.WriteInt32(type, writer);
        }
        // next_maze, level, enter_level and open_resource_maze are all unsigned. Each uses the
        // same varint rule as idtrial_maze under fields 5 to 8.
        var nextMaze = obj.next_maze;
        if (nextMaze != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(nextMaze, writer);
        }
        var level = obj.level;
        if (level != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        var enterLevel = obj.enter_level;
        if (enterLevel != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(enterLevel, writer);
        }
        var openResourceMaze = obj.open_resource_maze;
        if (openResourceMaze != default(uint))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(openResourceMaze, writer);
        }
        // Writes back any unknown fields a previous Read stored on this object, so they are not
        // lost when the object is written again.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields until the sub-item ends and merges them into obj, or into a new instance if obj
    /// is null. A field that appears more than once ends with its last value, because each branch
    /// simply assigns.
    /// </summary>
    private static game.net.data.StoC.db_trial_maze_info Read(game.net.data.StoC.db_trial_maze_info obj, ProtoReader reader)
    {
        int field;
        // Inside a sub-item the reader is bounded by the length prefix, so this loop ends at the
        // element's end and not at the end of the stream.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_info();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadUInt32 decodes the plain varint written by WriteUInt32. The bytes 0xAC 0x02
                // give back 300.
                obj.idtrial_maze = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_info();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadString decodes the length-prefixed UTF-8 bytes. A zero-length value comes
                // back as an empty string.
                string value = reader.ReadString();
                // The value is assigned only when it is not null, so the property setter never
                // receives null from this path.
                if (value != null)
                    obj.name = value;
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_info();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.desc = value;
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_info();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The header may say plain Variant. Hint turns that into SignedVariant, so
                // ReadInt32 undoes the zigzag mapping. Without it, the byte 0x01 written for -1
                // would read back as 1.
                reader.Hint(WireType.SignedVariant);
                // With the hint in place, the wire value 3 decodes to -2, and 10 decodes to 5.
                obj.type = reader.ReadInt32();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_info();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.next_maze = reader.ReadUInt32();
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_info();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.level = reader.ReadUInt32();
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_info();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.enter_level = reader.ReadUInt32();
                continue;
            }
            if (field == 8)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_info();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.open_resource_maze = reader.ReadUInt32();
                continue;
            }
            // Any field other than 1 to 8 ends up here, for example a field 9. It is kept on the
            // instance and written again by Write, after field 8.
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_trial_maze_info();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Stores the unread field so the next ReadFieldHeader starts at a real tag.
            reader.AppendExtensionData(obj);
        }
        // An element sent as a zero-length sub-item still gives back an instance, so the list in
        // the parent never receives null from this method.
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_trial_maze_info();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes three unsigned fields as plain varints. Neither method compares start_timestamp with
    /// end_timestamp, so any pair of values passes through unchanged.
    /// </summary>
    private static void Write(game.net.data.StoC.db_trial_maze_schedule obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_trial_maze_schedule))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_trial_maze_schedule), (obj).GetType());
        var idtrialMaze = obj.idtrial_maze;
        if (idtrialMaze != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idtrialMaze, writer);
        }
        // A start_timestamp of 1,000,000 fits in a three-byte varint, since it is below 2,097,152,
        // so the field costs four bytes including its header.
        var startTimestamp = obj.start_timestamp;
        if (startTimestamp != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(startTimestamp, writer);
        }
        // end_timestamp follows the same zero-skip rule. A schedule with only an end value set
        // writes just field 1, if its id is nonzero, and field 3.
        var endTimestamp = obj.end_timestamp;
        if (endTimestamp != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(endTimestamp, writer);
        }
        // Appends stored unknown fields after field 3.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the three varint fields in any order and keeps the last value when one repeats. No
    /// hint is needed, because all three are unsigned.
    /// </summary>
    private static game.net.data.StoC.db_trial_maze_schedule Read(game.net.data.StoC.db_trial_maze_schedule obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_schedule();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idtrial_maze = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_schedule();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // start_timestamp is read as an unsigned varint, matching the writer, so large
                // values above 2^31 come back unchanged rather than as negatives.
                obj.start_timestamp = reader.ReadUInt32();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_schedule();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.end_timestamp = reader.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_trial_maze_schedule();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Keeps unknown fields such as a field 4 on the schedule, so that Write can send them
            // again.
            reader.AppendExtensionData(obj);
        }
        // A zero-length sub-item becomes a default schedule; the method never returns null.
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_trial_maze_schedule();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes seven fields. id and turn_limit are signed ints sent with zigzag; idtrial,
    /// idmaze_template, idsetting, start_hp and god_turn_num are unsigned plain varints.
    /// </summary>
    private static void Write(game.net.data.StoC.db_trial_maze_setting obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_trial_maze_setting))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_trial_maze_setting), (obj).GetType());
        // id is an int here, unlike the unsigned ids of db_trial_maze_info and
        // db_trial_maze_schedule. The reader must use the signed hint for field 1 to match.
        var id = obj.id;
        if (id != default(int))
        {
            // The header byte is (1 << 3) | 0 = 0x08, the same bytes a plain varint uses. Only the
            // zigzag step inside WriteInt32 differs.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        var idtrial = obj.idtrial;
        if (idtrial != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idtrial, writer);
        }
        var idmazeTemplate = obj.idmaze_template;
        if (idmazeTemplate != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idmazeTemplate, writer);
        }
        var idsetting = obj.idsetting;
        if (idsetting != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idsetting, writer);
        }
        var startHp = obj.start_hp;
        if (startHp != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(startHp, writer);
        }
        var godTurnNum = obj.god_turn_num;
        if (godTurnNum != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(godTurnNum, writer);
        }
        // turn_limit = -1 is written as 0x38 0x01. A zero turn_limit is left out.
        var turnLimit = obj.turn_limit;
        if (turnLimit != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(turnLimit, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the seven fields, applying the signed hint only to fields 1 and 7. Which fields get
    /// the hint has to match Write field by field, or values change.
    /// </summary>
    private static game.net.data.StoC.db_trial_maze_setting Read(game.net.data.StoC.db_trial_maze_setting obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_setting();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // If a sender wrote field 1 as a plain varint 3, this hint would still decode it
                // as zigzag and give -2. Both sides must agree that field 1 is signed.
                reader.Hint(WireType.SignedVariant);
                obj.id = reader.ReadInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_setting();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // idtrial is read without the hint, so a varint is taken as an unsigned value, as
                // WriteUInt32 wrote it.
                obj.idtrial = reader.ReadUInt32();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_setting();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idmaze_template = reader.ReadUInt32();
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_setting();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idsetting = reader.ReadUInt32();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_setting();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.start_hp = reader.ReadUInt32();
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_setting();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.god_turn_num = reader.ReadUInt32();
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_trial_maze_setting();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 7 takes the same hint as field 1, so a written turn_limit of -1 reads back
                // as -1.
                reader.Hint(WireType.SignedVariant);
                obj.turn_limit = reader.ReadInt32();
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_trial_maze_setting();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_trial_maze_setting();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes seventeen fields: strings for the text and animation or sound names, and Fixed32
    /// floats for the four trigger times and move_start and move_end. Fields 16 and 17 need
    /// two-byte tags, because field numbers above 15 do not fit a single tag byte.
    /// </summary>
    private static void Write(game.net.data.StoC.db_troop_animation obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_troop_animation))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_troop_animation), (obj).GetType());
        var id = obj.id;
        if (id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        var desc = obj.desc;
        if (desc != null && desc != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        var name = obj.name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        // The four attack animation strings are independent. Any of them can be null or empty and
        // is then left out, without affecting the others.
        var attack01Anim = obj.attack01_anim;
        if (attack01Anim != null && attack01Anim != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(attack01Anim, writer);
        }
        var attack02Anim = obj.attack02_anim;
        if (attack02Anim != null && attack02Anim != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(attack02Anim, writer);
        }
        var attack03Anim = obj.attack03_anim;
        if (attack03Anim != null && attack03Anim != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(attack03Anim, writer);
        }
        var attack04Anim = obj.attack04_anim;
        if (attack04Anim != null && attack04Anim != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(attack04Anim, writer);
        }
        // The float test uses != 0, so -0.0f, which compares equal to zero, is not written and
        // reads back as the starting value. NaN compares unequal to zero and is written.
        var attack01TriggerTime = obj.attack01_trigger_time;
        if (attack01TriggerTime != default(float))
        {
            // Fixed32 means four bytes whatever the value. The header is (8 << 3) | 5 = 0x45.
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            // 0.5f is written as the little-endian IEEE bytes 00 00 00 3F after the 0x45 header.
            ProtoWriter.WriteSingle(attack01TriggerTime, writer);
        }
        var attack02TriggerTime = obj.attack02_trigger_time;
        if (attack02TriggerTime != default(float))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attack02TriggerTime, writer);
        }
        var attack03TriggerTime = obj.attack03_trigger_time;
        if (attack03TriggerTime != default(float))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attack03TriggerTime, writer);
        }
        var attack04TriggerTime = obj.attack04_trigger_time;
        if (attack04TriggerTime != default(float))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attack04TriggerTime, writer);
        }
        // move_start and move_end use fields 12 and 13 with the same Fixed32 encoding, so a
        // nonzero value always costs five bytes including the header.
        var moveStart = obj.move_start;
        if (moveStart != default(float))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(moveStart, writer);
        }
        var moveEnd = obj.move_end;
        if (moveEnd != default(float))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(moveEnd, writer);
        }
        // The four hit sound names go under fields 14 to 17. Field 16's tag is 16 << 3 | 2 = 130,
        // written as 0x82 0x01.
        var hitSound01 = obj.hit_sound01;
        if (hitSound01 != null && hitSound01 != "")
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(hitSound01, writer);
        }
        var hitSound02 = obj.hit_sound02;
        if (hitSound02 != null && hitSound02 != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(hitSound02, writer);
        }
        var hitSound03 = obj.hit_sound03;
        if (hitSound03 != null && hitSound03 != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(hitSound03, writer);
        }
        var hitSound04 = obj.hit_sound04;
        if (hitSound04 != null && hitSound04 != "")
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            ProtoWriter.WriteString(hitSound04, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the seventeen fields. The chain of equality tests runs in ascending field number, so
    /// field 17 is matched only after sixteen failed comparisons.
    /// </summary>
    private static game.net.data.StoC.db_troop_animation Read(game.net.data.StoC.db_troop_animation obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.id = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.desc = value;
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.name = value;
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The same string pattern is used for all nine text fields of this type: decode
                // the UTF-8 value, then assign it only when it is not null.
                string value = reader.ReadString();
                if (value != null)
                    obj.attack01_anim = value;
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.attack02_anim = value;
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.attack03_anim = value;
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.attack04_anim = value;
                continue;
            }
            if (field == 8)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadSingle takes exactly four bytes, the mirror of WriteSingle, so 00 00 00 3F
                // gives back 0.5f.
                obj.attack01_trigger_time = reader.ReadSingle();
                continue;
            }
            if (field == 9)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.attack02_trigger_time = reader.ReadSingle();
                continue;
            }
            if (field == 10)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.attack03_trigger_time = reader.ReadSingle();
                continue;
            }
            if (field == 11)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.attack04_trigger_time = reader.ReadSingle();
                continue;
            }
            if (field == 12)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.move_start = reader.ReadSingle();
                continue;
            }
            if (field == 13)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.move_end = reader.ReadSingle();
                continue;
            }
            if (field == 14)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.hit_sound01 = value;
                continue;
            }
            if (field == 15)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.hit_sound02 = value;
                continue;
            }
            if (field == 16)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.hit_sound03 = value;
                continue;
            }
            if (field == 17)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_troop_animation();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.hit_sound04 = value;
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_troop_animation();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Unknown fields beyond 17 are stored here and written again after hit_sound04.
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_troop_animation();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes an id, two strings and two bools. A false bool is left out, and true takes a tag plus
    /// the one byte 0x01.
    /// </summary>
    private static void Write(game.net.data.StoC.db_ui_button obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_ui_button))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_ui_button), (obj).GetType());
        var id = obj.id;
        if (id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        var name = obj.name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        var desc = obj.desc;
        if (desc != null && desc != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        // first goes under field 4 as a Variant. Only true is sent, so a reader that never sees
        // field 4 keeps the new instance's starting value.
        var first = obj.first;
        if (first != default(bool))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            // WriteBoolean writes true as the varint 1, so main = true becomes 0x28 0x01.
            ProtoWriter.WriteBoolean(first, writer);
        }
        var main = obj.main;
        if (main != default(bool))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(main, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the button's five fields. Field order in the data does not matter, and an unknown
    /// field is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.db_ui_button Read(game.net.data.StoC.db_ui_button obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_ui_button();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.id = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_ui_button();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.name = value;
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_ui_button();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.desc = value;
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_ui_button();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadBoolean turns the varint written by WriteBoolean back into a bool, so 0x01
                // gives true.
                obj.first = reader.ReadBoolean();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_ui_button();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.main = reader.ReadBoolean();
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_ui_button();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_ui_button();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes six signed ints, all with zigzag varints, and leaves out each one that is zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_vietnam_pc_online_award obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_vietnam_pc_online_award))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_vietnam_pc_online_award), (obj).GetType());
        var id = obj.id;
        if (id != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        // A seconds value of 3600 zigzags to 7200, which takes two varint bytes, 0xA0 0x38, after
        // the header 0x10.
        var seconds = obj.seconds;
        if (seconds != default(int))
        {
            // A negative seconds value would also encode compactly, -3600 becoming 7199, because
            // this field is declared signed.
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(seconds, writer);
        }
        var award1Type = obj.award1_type;
        if (award1Type != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(award1Type, writer);
        }
        var award1Param = obj.award1_param;
        if (award1Param != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(award1Param, writer);
        }
        var award2Type = obj.award2_type;
        if (award2Type != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(award2Type, writer);
        }
        var award2Param = obj.award2_param;
        if (award2Param != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(award2Param, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the six fields. Every branch applies the signed hint, to match Write, where all six
    /// are zigzag.
    /// </summary>
    private static game.net.data.StoC.db_vietnam_pc_online_award Read(game.net.data.StoC.db_vietnam_pc_online_award obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vietnam_pc_online_award();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // If the hint were missing in any of these six branches, a written -1 would come
                // back as 1 and a written 5 as 10.
                reader.Hint(WireType.SignedVariant);
                obj.id = reader.ReadInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vietnam_pc_online_award();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.seconds = reader.ReadInt32();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vietnam_pc_online_award();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.award1_type = reader.ReadInt32();
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vietnam_pc_online_award();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.award1_param = reader.ReadInt32();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vietnam_pc_online_award();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.award2_type = reader.ReadInt32();
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vietnam_pc_online_award();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.award2_param = reader.ReadInt32();
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_vietnam_pc_online_award();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_vietnam_pc_online_award();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes seven fields. The first six are unsigned plain varints, and unlock_uibutton at field
    /// 7 is a signed zigzag int.
    /// </summary>
    private static void Write(game.net.data.StoC.db_vip_rewards obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_vip_rewards))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_vip_rewards), (obj).GetType());
        var id = obj.id;
        if (id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        var vipLevel = obj.vip_level;
        if (vipLevel != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(vipLevel, writer);
        }
        var idtreasureType = obj.idtreasure_type;
        if (idtreasureType != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idtreasureType, writer);
        }
        var param0 = obj.param0;
        if (param0 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(param0, writer);
        }
        var param1 = obj.param1;
        if (param1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(param1, writer);
        }
        var unlockLevel = obj.unlock_level;
        if (unlockLevel != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(unlockLevel, writer);
        }
        // unlock_uibutton is the only signed field here. A value of -1 goes out as 0x38 0x01, the
        // same bytes the same value uses in field 7 of db_trial_maze_setting.
        var unlockUibutton = obj.unlock_uibutton;
        if (unlockUibutton != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(unlockUibutton, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the seven fields. Only field 7 takes the signed hint, matching the one signed field in
    /// Write.
    /// </summary>
    private static game.net.data.StoC.db_vip_rewards Read(game.net.data.StoC.db_vip_rewards obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_rewards();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.id = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_rewards();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.vip_level = reader.ReadUInt32();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_rewards();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idtreasure_type = reader.ReadUInt32();
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_rewards();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.param0 = reader.ReadUInt32();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_rewards();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.param1 = reader.ReadUInt32();
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_rewards();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.unlock_level = reader.ReadUInt32();
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_rewards();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Without this hint a written unlock_uibutton of -1, wire value 1, would be read
                // as 1.
                reader.Hint(WireType.SignedVariant);
                obj.unlock_uibutton = reader.ReadInt32();
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_vip_rewards();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_vip_rewards();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes up to 34 fields in ascending order. There are signed ints, unsigned ints, three bools
    /// (fields 25, 26 and 34) and the string desc at field 13. Fields 16 to 34 take two-byte tags.
    /// Any change to a field's signed or unsigned choice has to be made in both this method and the
    /// Read below.
    /// </summary>
    private static void Write(game.net.data.StoC.db_vip_template obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_vip_template))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_vip_template), (obj).GetType());
        var level = obj.level;
        if (level != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        var gold = obj.gold;
        if (gold != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(gold, writer);
        }
        // building_cd_limit is unsigned, while training_times right after it is signed.
        // Neighbouring fields here do not share an encoding.
        var buildingCdLimit = obj.building_cd_limit;
        if (buildingCdLimit != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(buildingCdLimit, writer);
        }
        var trainingTimes = obj.training_times;
        if (trainingTimes != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(trainingTimes, writer);
        }
        var staminaBuyTimes = obj.stamina_buy_times;
        if (staminaBuyTimes != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(staminaBuyTimes, writer);
        }
        var energyBuyTimes = obj.energy_buy_times;
        if (energyBuyTimes != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(energyBuyTimes, writer);
        }
        var challengeBuyTimes = obj.challenge_buy_times;
        if (challengeBuyTimes != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(challengeBuyTimes, writer);
        }
        var campaignResetTimes = obj.campaign_reset_times;
        if (campaignResetTimes != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(campaignResetTimes, writer);
        }
        var generalSlot = obj.general_slot;
        if (generalSlot != default(int))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(generalSlot, writer);
        }
        var trainingSlot = obj.training_slot;
        if (trainingSlot != default(int))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(trainingSlot, writer);
        }
        var patrolTimes = obj.patrol_times;
        if (patrolTimes != default(int))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(patrolTimes, writer);
        }
        var enchantIncdTime = obj.enchant_incd_time;
        if (enchantIncdTime != default(int))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(enchantIncdTime, writer);
        }
        // desc sits at field 13 between the integer fields and is left out when null or empty,
        // like every other string in this model.
        var desc = obj.desc;
        if (desc != null && desc != "")
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        var changegoldTimes = obj.changegold_times;
        if (changegoldTimes != default(int))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(changegoldTimes, writer);
        }
        // changegold_mode at field 15 is unsigned, unlike changegold_times at field 14, so only
        // field 14 is hinted on the read side.
        var changegoldMode = obj.changegold_mode;
        if (changegoldMode != default(uint))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(changegoldMode, writer);
        }
        var spiritTrainingTimes = obj.spirit_training_times;
        if (spiritTrainingTimes != default(int))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(spiritTrainingTimes, writer);
        }
        var godharvestTimes = obj.godharvest_times;
        if (godharvestTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(godharvestTimes, writer);
        }
        var goldenchantharvestTimes = obj.goldenchantharvest_times;
        if (goldenchantharvestTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(goldenchantharvestTimes, writer);
        }
        var enchantMode = obj.enchant_mode;
        if (enchantMode != default(int))
        {
            ProtoWriter.WriteFieldHeader(19, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(enchantMode, writer);
        }
        var gemTrainTimes = obj.gem_train_times;
        if (gemTrainTimes != default(int))
        {
            ProtoWriter.WriteFieldHeader(20, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(gemTrainTimes, writer);
        }
        var graveBuyTimes = obj.grave_buy_times;
        if (graveBuyTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(graveBuyTimes, writer);
        }
        var buySilver = obj.buy_silver;
        if (buySilver != default(uint))
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(buySilver, writer);
        }
        var generalSoulBatch = obj.general_soul_batch;
        if (generalSoulBatch != default(uint))
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(generalSoulBatch, writer);
        }
        var sealmonsterRefreshTimes = obj.sealmonster_refresh_times;
        if (sealmonsterRefreshTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(sealmonsterRefreshTimes, writer);
        }
        // Field 25's tag is 25 << 3 = 200, written as 0xC8 0x01. A true sealmonster_killall
        // therefore costs three bytes.
        var sealmonsterKillall = obj.sealmonster_killall;
        if (sealmonsterKillall != default(bool))
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(sealmonsterKillall, writer);
        }
        var sealmonsterAllhigh = obj.sealmonster_allhigh;
        if (sealmonsterAllhigh != default(bool))
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(sealmonsterAllhigh, writer);
        }
        var spiritUsegold = obj.spirit_usegold;
        if (spiritUsegold != default(uint))
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(spiritUsegold, writer);
        }
        var convoyBuyRobTimes = obj.convoy_buy_rob_times;
        if (convoyBuyRobTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(convoyBuyRobTimes, writer);
        }
        var convoyFreeNpcTimes = obj.convoy_free_npc_times;
        if (convoyFreeNpcTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(convoyFreeNpcTimes, writer);
        }
        var tokenBuyTimes = obj.token_buy_times;
        if (tokenBuyTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tokenBuyTimes, writer);
        }
        var puzzleTimes = obj.puzzle_times;
        if (puzzleTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(puzzleTimes, writer);
        }
        var puzzleGoldTimes = obj.puzzle_gold_times;
        if (puzzleGoldTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(puzzleGoldTimes, writer);
        }
        var resourceBuyTimes = obj.resource_buy_times;
        if (resourceBuyTimes != default(uint))
        {
            ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(resourceBuyTimes, writer);
        }
        // skip_normal_battle is the last field, at 34. It is written only when true, and any
        // extension data follows it.
        var skipNormalBattle = obj.skip_normal_battle;
        if (skipNormalBattle != default(bool))
        {
            ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(skipNormalBattle, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads up to 34 fields. The signed hint is applied exactly to fields 4 to 12, 14, 16, 19 and
    /// 20, which are the int fields Write sends with zigzag. All other integer fields are read as
    /// plain unsigned varints.
    /// </summary>
    private static game.net.data.StoC.db_vip_template Read(game.net.data.StoC.db_vip_template obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.level = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.gold = reader.ReadUInt32();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.building_cd_limit = reader.ReadUInt32();
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // training_times is the first of nine consecutive signed fields, 4 to 12, each of
                // which calls Hint before ReadInt32.
                reader.Hint(WireType.SignedVariant);
                obj.training_times = reader.ReadInt32();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.stamina_buy_times = reader.ReadInt32();
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.energy_buy_times = reader.ReadInt32();
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.challenge_buy_times = reader.ReadInt32();
                continue;
            }
            if (field == 8)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.campaign_reset_times = reader.ReadInt32();
                continue;
            }
            if (field == 9)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.general_slot = reader.ReadInt32();
                continue;
            }
            if (field == 10)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.training_slot = reader.ReadInt32();
                continue;
            }
            if (field == 11)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.patrol_times = reader.ReadInt32();
                continue;
            }
            if (field == 12)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.enchant_incd_time = reader.ReadInt32();
                continue;
            }
            if (field == 13)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // desc is decoded from the length-prefixed UTF-8 bytes. The null check keeps an
                // earlier value when no string is produced.
                string value = reader.ReadString();
                if (value != null)
                    obj.desc = value;
                continue;
            }
            if (field == 14)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.changegold_times = reader.ReadInt32();
                continue;
            }
            if (field == 15)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // changegold_mode is read without a hint, matching its unsigned encoding in Write.
                obj.changegold_mode = reader.ReadUInt32();
                continue;
            }
            if (field == 16)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.spirit_training_times = reader.ReadInt32();
                continue;
            }
            if (field == 17)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.godharvest_times = reader.ReadUInt32();
                continue;
            }
            if (field == 18)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.goldenchantharvest_times = reader.ReadUInt32();
                continue;
            }
            if (field == 19)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.enchant_mode = reader.ReadInt32();
                continue;
            }
            if (field == 20)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.gem_train_times = reader.ReadInt32();
                continue;
            }
            if (field == 21)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.grave_buy_times = reader.ReadUInt32();
                continue;
            }
            if (field == 22)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.buy_silver = reader.ReadUInt32();
                continue;
            }
            if (field == 23)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.general_soul_batch = reader.ReadUInt32();
                continue;
            }
            if (field == 24)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.sealmonster_refresh_times = reader.ReadUInt32();
                continue;
            }
            if (field == 25)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // sealmonster_killall is read back as a bool from the Variant value written at
                // field 25.
                obj.sealmonster_killall = reader.ReadBoolean();
                continue;
            }
            if (field == 26)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.sealmonster_allhigh = reader.ReadBoolean();
                continue;
            }
            if (field == 27)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.spirit_usegold = reader.ReadUInt32();
                continue;
            }
            if (field == 28)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.convoy_buy_rob_times = reader.ReadUInt32();
                continue;
            }
            if (field == 29)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.convoy_free_npc_times = reader.ReadUInt32();
                continue;
            }
            if (field == 30)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.token_buy_times = reader.ReadUInt32();
                continue;
            }
            if (field == 31)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.puzzle_times = reader.ReadUInt32();
                continue;
            }
            if (field == 32)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.puzzle_gold_times = reader.ReadUInt32();
                continue;
            }
            if (field == 33)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.resource_buy_times = reader.ReadUInt32();
                continue;
            }
            if (field == 34)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_vip_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.skip_normal_battle = reader.ReadBoolean();
                continue;
            }
            // Any field above 34, or a number not listed above, is stored here and written back
            // after skip_normal_battle.
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_vip_template();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_vip_template();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes five fields. id, idtreasure_type and chance are unsigned; param0 and param1 are
    /// signed here, while in db_vip_rewards the fields with the same names are unsigned.
    /// </summary>
    private static void Write(game.net.data.StoC.db_weekend_lottery obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_weekend_lottery))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_weekend_lottery), (obj).GetType());
        var id = obj.id;
        if (id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        var idtreasureType = obj.idtreasure_type;
        if (idtreasureType != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idtreasureType, writer);
        }
        // param0 uses a SignedVariant header at field 3, so -2 becomes the zigzag byte 0x03.
        var param0 = obj.param0;
        if (param0 != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param0, writer);
        }
        var param1 = obj.param1;
        if (param1 != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(param1, writer);
        }
        // chance is unsigned and left out when zero, so a reader cannot tell a zero chance from
        // one that was never set.
        var chance = obj.chance;
        if (chance != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(chance, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the five fields and applies the signed hint only to fields 3 and 4, the two signed
    /// params.
    /// </summary>
    private static game.net.data.StoC.db_weekend_lottery Read(game.net.data.StoC.db_weekend_lottery obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_weekend_lottery();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.id = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_weekend_lottery();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idtreasure_type = reader.ReadUInt32();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_weekend_lottery();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // This hint matches the zigzag encoding of param0. The reader for db_vip_rewards
                // has no hint at its field 4, because that type's param0 is unsigned.
                reader.Hint(WireType.SignedVariant);
                obj.param0 = reader.ReadInt32();
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_weekend_lottery();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.param1 = reader.ReadInt32();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_weekend_lottery();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.chance = reader.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_weekend_lottery();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_weekend_lottery();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes an unsigned id and two strings, leaving each out when it is zero, null or empty.
    /// </summary>
    private static void Write(game.net.data.StoC.db_world_city_luck obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_world_city_luck))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_world_city_luck), (obj).GetType());
        var id = obj.id;
        if (id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        var name = obj.name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        var desc = obj.desc;
        if (desc != null && desc != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(desc, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads id, name and desc. A string that appears more than once keeps its last value, and
    /// unknown fields go to extension data.
    /// </summary>
    private static game.net.data.StoC.db_world_city_luck Read(game.net.data.StoC.db_world_city_luck obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_luck();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.id = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_luck();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.name = value;
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_luck();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.desc = value;
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_world_city_luck();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_world_city_luck();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes sixteen fields: an unsigned id and level_limit; signed icon and break_value1 to
    /// break_value3; bools pvp and start; six Fixed32 floats for position and rotation; and two
    /// strings. Field 16, start, needs a two-byte tag.
    /// </summary>
    private static void Write(game.net.data.StoC.db_world_city_template obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_world_city_template))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_world_city_template), (obj).GetType());
        var id = obj.id;
        if (id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        // pvp is left out when false, so only true values reach the wire, as 0x10 0x01.
        var pvp = obj.pvp;
        if (pvp != default(bool))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(pvp, writer);
        }
        var levelLimit = obj.level_limit;
        if (levelLimit != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(levelLimit, writer);
        }
        var name = obj.name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        // icon is a signed int here, sent with zigzag, so any int value including negatives
        // round-trips.
        var icon = obj.icon;
        if (icon != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(icon, writer);
        }
        // Each coordinate is its own Fixed32 field, so a city at the origin with no rotation
        // writes none of fields 6 to 11.
        var posx = obj.posx;
        if (posx != default(float))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(posx, writer);
        }
        var posy = obj.posy;
        if (posy != default(float))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(posy, writer);
        }
        var posz = obj.posz;
        if (posz != default(float))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(posz, writer);
        }
        var rotx = obj.rotx;
        if (rotx != default(float))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(rotx, writer);
        }
        var roty = obj.roty;
        if (roty != default(float))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(roty, writer);
        }
        var rotz = obj.rotz;
        if (rotz != default(float))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(rotz, writer);
        }
        // resource_portals is a single string at field 12, not a list. This code writes it
        // unchanged and never parses it.
        var resourcePortals = obj.resource_portals;
        if (resourcePortals != null && resourcePortals != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(resourcePortals, writer);
        }
        var breakValue1 = obj.break_value1;
        if (breakValue1 != default(int))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(breakValue1, writer);
        }
        var breakValue2 = obj.break_value2;
        if (breakValue2 != default(int))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(breakValue2, writer);
        }
        var breakValue3 = obj.break_value3;
        if (breakValue3 != default(int))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(breakValue3, writer);
        }
        // start at field 16 is written as 0x80 0x01 0x01 when true.
        var start = obj.start;
        if (start != default(bool))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(start, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the sixteen fields. The signed hint is applied to fields 5, 13, 14 and 15, the int
    /// fields, and Fixed32 floats are read with ReadSingle.
    /// </summary>
    private static game.net.data.StoC.db_world_city_template Read(game.net.data.StoC.db_world_city_template obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.id = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.pvp = reader.ReadBoolean();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.level_limit = reader.ReadUInt32();
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.name = value;
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // icon is hinted as signed, matching Write, so a written -5 comes back as -5 and
                // not as 9.
                reader.Hint(WireType.SignedVariant);
                obj.icon = reader.ReadInt32();
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.posx = reader.ReadSingle();
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.posy = reader.ReadSingle();
                continue;
            }
            if (field == 8)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.posz = reader.ReadSingle();
                continue;
            }
            if (field == 9)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.rotx = reader.ReadSingle();
                continue;
            }
            if (field == 10)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.roty = reader.ReadSingle();
                continue;
            }
            if (field == 11)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.rotz = reader.ReadSingle();
                continue;
            }
            if (field == 12)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // resource_portals is stored exactly as decoded. Splitting or interpreting it is
                // left to whatever code reads the property.
                string value = reader.ReadString();
                if (value != null)
                    obj.resource_portals = value;
                continue;
            }
            if (field == 13)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.break_value1 = reader.ReadInt32();
                continue;
            }
            if (field == 14)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.break_value2 = reader.ReadInt32();
                continue;
            }
            if (field == 15)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.break_value3 = reader.ReadInt32();
                continue;
            }
            if (field == 16)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_city_template();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.start = reader.ReadBoolean();
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_world_city_template();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_world_city_template();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes five fields. Unlike most ids in this model, id and level here are signed ints with
    /// zigzag, as are icon and area_count.
    /// </summary>
    private static void Write(game.net.data.StoC.db_world_resource obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_world_resource))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_world_resource), (obj).GetType());
        // id = 150 zigzags to 300 and is written as 0x08 0xAC 0x02. That is one byte more than an
        // unsigned id of the same value would take.
        var id = obj.id;
        if (id != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        var level = obj.level;
        if (level != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        var name = obj.name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        var icon = obj.icon;
        if (icon != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(icon, writer);
        }
        var areaCount = obj.area_count;
        if (areaCount != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(areaCount, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the five fields and applies the signed hint to all four integer fields, 1, 2, 4 and 5.
    /// </summary>
    private static game.net.data.StoC.db_world_resource Read(game.net.data.StoC.db_world_resource obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Without this hint an id written as 150 would read back as 300, because the
                // zigzag step would not be undone.
                reader.Hint(WireType.SignedVariant);
                obj.id = reader.ReadInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.level = reader.ReadInt32();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value != null)
                    obj.name = value;
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.icon = reader.ReadInt32();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.Hint(WireType.SignedVariant);
                obj.area_count = reader.ReadInt32();
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_world_resource();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_world_resource();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes two unsigned ids and then six Fixed32 floats for position and rotation, each left out
    /// when it equals zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_world_resource_portal obj, ProtoWriter writer)
    {
        if ((obj).GetType() != typeof(game.net.data.StoC.db_world_resource_portal))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_world_resource_portal), (obj).GetType());
        var id = obj.id;
        if (id != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        var idworldResource = obj.idworld_resource;
        if (idworldResource != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idworldResource, writer);
        }
        // posx at field 3 is written as header 0x1D, which is (3 << 3) | 5, followed by four
        // little-endian bytes.
        var posx = obj.posx;
        if (posx != default(float))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(posx, writer);
        }
        var posy = obj.posy;
        if (posy != default(float))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(posy, writer);
        }
        var posz = obj.posz;
        if (posz != default(float))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(posz, writer);
        }
        var rotx = obj.rotx;
        if (rotx != default(float))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(rotx, writer);
        }
        var roty = obj.roty;
        if (roty != default(float))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(roty, writer);
        }
        var rotz = obj.rotz;
        if (rotz != default(float))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(rotz, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the portal's eight fields. The two ids are unsigned varints and need no hint; the six
    /// floats are four bytes each.
    /// </summary>
    private static game.net.data.StoC.db_world_resource_portal Read(game.net.data.StoC.db_world_resource_portal obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource_portal();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.id = reader.ReadUInt32();
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource_portal();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.idworld_resource = reader.ReadUInt32();
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource_portal();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadSingle takes the four bytes written for posx, so 0x1D 00 00 80 3F gives posx
                // = 1.0f.
                obj.posx = reader.ReadSingle();
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource_portal();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.posy = reader.ReadSingle();
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource_portal();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.posz = reader.ReadSingle();
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource_portal();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.rotx = reader.ReadSingle();
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource_portal();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.roty = reader.ReadSingle();
                continue;
            }
            if (field == 8)
            {
                if (obj == null)
                {
                    var created = new game.net.data.StoC.db_world_resource_portal();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.rotz = reader.ReadSingle();
                continue;
            }
            if (obj == null)
            {
                var created = new game.net.data.StoC.db_world_resource_portal();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            var created = new game.net.data.StoC.db_world_resource_portal();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Maps a Type to its integer key by position in knownTypes. IndexOf compares types with
    /// Equals, so a derived type or any type not listed returns -1 and not the index of its base.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        // Casting the array to IList gives IndexOf on it. For example typeof(db_vip_template)
        // returns 8, the key that Serialize and Deserialize send to the db_vip_template overloads.
        return ((System.Collections.IList)knownTypes).IndexOf(key);
    }

    /// <summary>
    /// Dispatches on the key from GetKeyImpl, and the case numbers equal the knownTypes indices.
    /// The cast for a case throws InvalidCastException if value is not of that type.
    /// </summary>
    protected override void Serialize(int key, Object value, ProtoWriter writer)
    {
        // Key 0 is db_templates3, and keys 1 to 13 are its element types in the same order as the
        // array.
        switch (key)
        {
            // The root message. Its Write opens a nested sub-item for every list element and calls
            // the overloads below inside it.
            case 0:
                Write((game.net.data.StoC.db_templates3)value, writer);
                return;
            case 1:
                Write((game.net.data.StoC.db_trial_maze_info)value, writer);
                return;
            case 2:
                Write((game.net.data.StoC.db_trial_maze_schedule)value, writer);
                return;
            case 3:
                Write((game.net.data.StoC.db_trial_maze_setting)value, writer);
                return;
            case 4:
                Write((game.net.data.StoC.db_troop_animation)value, writer);
                return;
            case 5:
                Write((game.net.data.StoC.db_ui_button)value, writer);
                return;
            case 6:
                Write((game.net.data.StoC.db_vietnam_pc_online_award)value, writer);
                return;
            case 7:
                Write((game.net.data.StoC.db_vip_rewards)value, writer);
                return;
            case 8:
                Write((game.net.data.StoC.db_vip_template)value, writer);
                return;
            case 9:
                Write((game.net.data.StoC.db_weekend_lottery)value, writer);
                return;
            case 10:
                Write((game.net.data.StoC.db_world_city_luck)value, writer);
                return;
            case 11:
                Write((game.net.data.StoC.db_world_city_template)value, writer);
                return;
            case 12:
                Write((game.net.data.StoC.db_world_resource)value, writer);
                return;
            case 13:
                Write((game.net.data.StoC.db_world_resource_portal)value, writer);
                return;
            // A key outside 0 to 13 writes nothing and returns without an error.
            default:
                return;
        }
    }

    /// <summary>
    /// value is either an existing instance to merge into or null. Each case returns the instance
    /// that Read filled, which is never null for keys 0 to 13.
    /// </summary>
    protected override System.Object Deserialize(int key, System.Object value, ProtoReader reader)
    {
        switch (key)
        {
            // The cast of a null value gives a typed null, so Read builds a fresh db_templates3. A
            // non-null value is merged into in place.
            case 0:
                return Read((game.net.data.StoC.db_templates3)value, reader);
            case 1:
                return Read((game.net.data.StoC.db_trial_maze_info)value, reader);
            case 2:
                return Read((game.net.data.StoC.db_trial_maze_schedule)value, reader);
            case 3:
                return Read((game.net.data.StoC.db_trial_maze_setting)value, reader);
            case 4:
                return Read((game.net.data.StoC.db_troop_animation)value, reader);
            case 5:
                return Read((game.net.data.StoC.db_ui_button)value, reader);
            case 6:
                return Read((game.net.data.StoC.db_vietnam_pc_online_award)value, reader);
            case 7:
                return Read((game.net.data.StoC.db_vip_rewards)value, reader);
            case 8:
                return Read((game.net.data.StoC.db_vip_template)value, reader);
            case 9:
                return Read((game.net.data.StoC.db_weekend_lottery)value, reader);
            case 10:
                return Read((game.net.data.StoC.db_world_city_luck)value, reader);
            case 11:
                return Read((game.net.data.StoC.db_world_city_template)value, reader);
            case 12:
                return Read((game.net.data.StoC.db_world_resource)value, reader);
            case 13:
                return Read((game.net.data.StoC.db_world_resource_portal)value, reader);
            // Any other key returns null without reading, so the reader's position does not move.
            default:
                return null;
        }
    }

    /// <summary>
    /// The constructor has nothing to set up, since all data used by the overrides lives in the
    /// static knownTypes array.
    /// </summary>
    public DBTSerializer3()
    {
    }

    /// <summary>
    /// The position of each Type here is its key. Reordering, inserting or removing an entry
    /// changes the keys, so the cases in Serialize and Deserialize must be renumbered to match.
    /// </summary>
    private static readonly Type[] knownTypes = new Type[]
    {
        typeof(game.net.data.StoC.db_templates3),
        typeof(game.net.data.StoC.db_trial_maze_info),
        typeof(game.net.data.StoC.db_trial_maze_schedule),
        typeof(game.net.data.StoC.db_trial_maze_setting),
        typeof(game.net.data.StoC.db_troop_animation),
        typeof(game.net.data.StoC.db_ui_button),
        typeof(game.net.data.StoC.db_vietnam_pc_online_award),
        typeof(game.net.data.StoC.db_vip_rewards),
        typeof(game.net.data.StoC.db_vip_template),
        typeof(game.net.data.StoC.db_weekend_lottery),
        typeof(game.net.data.StoC.db_world_city_luck),
        typeof(game.net.data.StoC.db_world_city_template),
        typeof(game.net.data.StoC.db_world_resource),
        typeof(game.net.data.StoC.db_world_resource_portal)
    };
}
