/*
 * Reads PointraceReport and both reads and writes PointraceReports and Pointrace in protobuf wire
 * format by hand, with one static method per type and direction, inside a partial TypeModel.
 * Pointrace nests a PointraceReports, which holds a list of PointraceReport. The Read methods
 * follow that nesting by calling the matching Read overload inside a StartSubItem/EndSubItem pair,
 * and the Write methods do the same with the Write overloads. Each Read shown here builds its
 * object lazily on the first field and registers it with the reader through NoteObject. It also
 * keeps unknown fields as extension data and returns a non-null object even for an empty message.
 */
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges fields into value, or into a new PointraceReport when value is null; the loop ends
    /// when ReadFieldHeader yields zero, at the end of the current sub-item or stream.
    /// </summary>
    private static game.net.data.StoC.PointraceReport Read(game.net.data.StoC.PointraceReport value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    // The object is created only once a field arrives, so each case repeats this
                    // check; NoteObject registers the new instance with the reader right after
                    // construction.
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.PointraceReport(), reader);
                    }
                    // Field 1 is a length-delimited nested message: the token bounds the nested
                    // Read to that message's bytes, and passing the existing report lets a
                    // repeated field 1 merge into it.
                    ProtoBuf.SubItemToken stok = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.db_character_pointrace_report report = Read(value.report, reader);
                    ProtoBuf.ProtoReader.EndSubItem(stok, reader);
                    // A null result leaves any earlier report untouched.
                    if(!object.ReferenceEquals(report, null)) value.report = report;
                    continue;
                }
                case 2:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.PointraceReport(), reader);
                    }
                    string name = reader.ReadString();
                    // A null string leaves the previous name in place.
                    if(name != null) value.name = name;
                    continue;
                }
                case 3:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.PointraceReport(), reader);
                    }
                    // Read as a varint unsigned 32-bit value; a later field 3 overwrites an
                    // earlier one.
                    value.server_sid = reader.ReadUInt32();
                    continue;
                }
                default:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.PointraceReport(), reader);
                    }
                    // Unrecognised field numbers are kept on the object as extension data, so a
                    // writer can emit them again through AppendExtensionData.
                    reader.AppendExtensionData(value);
                    continue;
                }
            }
        }
        // Reached with null only when the message had no fields, so an empty message still yields
        // a new registered instance rather than null.
        if(object.ReferenceEquals(value, null))
        {
            ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.PointraceReport(), reader);
        }
        return value;
    }
    private static void Write(game.net.data.StoC.PointraceReports value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance is rejected by
        // ThrowUnexpectedSubtype before anything is written.
        if(value.GetType() != typeof(game.net.data.StoC.PointraceReports))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.PointraceReports), value.GetType());
        }
        if(value.reports != null)
        {
            // Each report goes out under its own field-1 header as a separate length-delimited
            // sub-message, so three reports give three headers; an empty or null list writes
            // nothing for field 1.
            foreach(var item in value.reports)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoBuf.SubItemToken stok = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(stok, writer);
            }
        }
        // Extension data captured by Read goes after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static game.net.data.StoC.PointraceReports Read(game.net.data.StoC.PointraceReports value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.PointraceReports(), reader);
                    }
                    System.Collections.Generic.List<game.net.data.StoC.PointraceReport> list = value.reports;
                    if(list == null) list = new System.Collections.Generic.List<game.net.data.StoC.PointraceReport>();
                    // The field number is kept so the do-while can take consecutive entries of the
                    // same field without going back through the switch.
                    int i = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken stok = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes each element a fresh PointraceReport; the
                        // PointraceReport Read above never returns null, so every added item is
                        // non-null.
                        game.net.data.StoC.PointraceReport item = Read((game.net.data.StoC.PointraceReport)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(stok, reader);
                        list.Add(item);
                    } while(reader.TryReadFieldHeader(i));
                    continue;
                }
                default:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.PointraceReports(), reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
                }
            }
        }
        if(object.ReferenceEquals(value, null))
        {
            ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.PointraceReports(), reader);
        }
        return value;
    }
    private static void Write(game.net.data.StoC.Pointrace value, ProtoBuf.ProtoWriter writer)
    {
        if(value.GetType() != typeof(game.net.data.StoC.Pointrace))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Pointrace), value.GetType());
        }
        // Each nested message is written only when present; fields 1 to 3 go out in number order,
        // each wrapped in a StartSubItem/EndSubItem pair that frames its length.
        if(value.pointrace != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoBuf.SubItemToken stok = ProtoBuf.ProtoWriter.StartSubItem(value.pointrace, writer);
            Write(value.pointrace, writer);
            ProtoBuf.ProtoWriter.EndSubItem(stok, writer);
        }
        if(value.challengers != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoBuf.SubItemToken stok = ProtoBuf.ProtoWriter.StartSubItem(value.challengers, writer);
            Write(value.challengers, writer);
            ProtoBuf.ProtoWriter.EndSubItem(stok, writer);
        }
        if(value.reports != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoBuf.SubItemToken stok = ProtoBuf.ProtoWriter.StartSubItem(value.reports, writer);
            Write(value.reports, writer);
            ProtoBuf.ProtoWriter.EndSubItem(stok, writer);
        }
        if(value.bonuses != null)
        {
            // Bonuses form a repeated field 4, written as one header and one sub-message per
            // element.
            foreach(var item in value.bonuses)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoBuf.SubItemToken stok = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(stok, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    private static game.net.data.StoC.Pointrace Read(game.net.data.StoC.Pointrace value, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.Pointrace(), reader);
                    }
                    ProtoBuf.SubItemToken stok = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Fields 1 to 3 hand the existing member to the matching Read overload so a
                    // repeated field merges rather than replaces, and assign the result only when
                    // it is non-null.
                    game.net.data.StoC.db_character_pointrace pointrace = Read(value.pointrace, reader);
                    ProtoBuf.ProtoReader.EndSubItem(stok, reader);
                    if(!object.ReferenceEquals(pointrace, null)) value.pointrace = pointrace;
                    continue;
                }
                case 2:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.Pointrace(), reader);
                    }
                    ProtoBuf.SubItemToken stok = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.PointraceChallengers challengers = Read(value.challengers, reader);
                    ProtoBuf.ProtoReader.EndSubItem(stok, reader);
                    if(!object.ReferenceEquals(challengers, null)) value.challengers = challengers;
                    continue;
                }
                case 3:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.Pointrace(), reader);
                    }
                    ProtoBuf.SubItemToken stok = ProtoBuf.ProtoReader.StartSubItem(reader);
                    game.net.data.StoC.PointraceReports reports = Read(value.reports, reader);
                    ProtoBuf.ProtoReader.EndSubItem(stok, reader);
                    if(!object.ReferenceEquals(reports, null)) value.reports = reports;
                    continue;
                }
                case 4:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.Pointrace(), reader);
                    }
                    System.Collections.Generic.List<game.net.data.StoC.db_character_pointrace_bonus> list = value.bonuses;
                    if(list == null) list = new System.Collections.Generic.List<game.net.data.StoC.db_character_pointrace_bonus>();
                    // Same consecutive-run reading as the reports list: each bonus is read into a
                    // new object starting from null.
                    int i = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken stok = ProtoBuf.ProtoReader.StartSubItem(reader);
                        game.net.data.StoC.db_character_pointrace_bonus item = Read((game.net.data.StoC.db_character_pointrace_bonus)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(stok, reader);
                        list.Add(item);
                    } while(reader.TryReadFieldHeader(i));
                    continue;
                }
                default:
                {
                    if(object.ReferenceEquals(value, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.Pointrace(), reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
                }
            }
        }
        // An empty Pointrace message still returns a new registered instance.
        if(object.ReferenceEquals(value, null))
        {
            ProtoBuf.ProtoReader.NoteObject(value = new game.net.data.StoC.Pointrace(), reader);
        }
        return value;
    }
}
