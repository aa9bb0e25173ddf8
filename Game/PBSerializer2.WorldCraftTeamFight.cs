/*
 * Serializes and deserializes a set of client-to-server message classes with protobuf-net, using
 * one static Write and one Read per class on the PBSerializer2 type model. Write first checks that
 * the object is exactly the declared class. It then emits any declared properties as numbered
 * varint fields, followed by the unknown fields kept from an earlier read. Read loops over field
 * headers until the message ends, assigns the field numbers it knows and stores the rest as
 * extension data. It creates the object only when needed, so even an empty payload yields a
 * non-null instance. Most classes here declare no fields at all, so their whole content is
 * whatever extension data they carry.
 */
using ProtoBuf.Meta;
public sealed partial class PBSerializer2 : TypeModel {
    /// <summary>
    /// Writes idcity as field 1 and then any extension data. The instance must be non-null, because
    /// GetType is called on it before anything else.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D instance, ProtoBuf.ProtoWriter writer) {
        // A derived class is rejected through ThrowUnexpectedSubtype rather than written, because
        // only the fields listed in this method would reach the wire for it.
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D), instance.GetType());
        // The property is read once into a local, and field 1 is written with no zero check, so a
        // reader always sees an explicit idcity even when it is 0.
        uint __tmp = instance.idcity;
        // With Variant wire type the header for field 1 is the single byte 0x08, that is field
        // number 1 shifted left three bits with wire type 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The value is a base-128 varint: 5 takes one byte, 0x05, while 300 takes two, 0xAC 0x02,
        // because each byte holds seven bits plus a continuation flag.
        ProtoBuf.ProtoWriter.WriteUInt32(__tmp, writer);
        // Unknown fields that Read stored on this instance are written after the known field. A
        // message passed through Read and then Write therefore keeps fields this class does not
        // declare.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// When instance is non-null it is filled in place: fields present on the wire overwrite its
    /// properties, and properties whose fields are absent keep their previous values.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D Read(global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D instance, ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns the next field number, and 0 once the current message has no
        // more fields. That is the only exit from the loop.
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The object is built lazily, at the first field. NoteObject registers it with
                    // the reader right after construction and before any value is stored in it.
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D newInstance = new global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // If field 1 appears more than once, each occurrence overwrites idcity, so the
                    // last value on the wire wins.
                    instance.idcity = reader.ReadUInt32();
                    break;
                }
                // Field numbers other than 1 are not skipped and lost; they take this branch
                // instead.
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D newInstance = new global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // The current field, header and payload, is copied into the instance's
                    // extension store, which is where Write's AppendExtensionData later finds it.
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // If the payload had no fields the loop body never ran and instance can still be null
        // here. This block makes Read return a new object, not null, for a zero-length message.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D newInstance = new global::game.net.data.CtoS.CSCrossNationCityInfo_0x61D();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// No properties are declared for this class, so the whole output is its extension data. With
    /// none stored, the message body is zero bytes long, which protobuf treats as a valid empty
    /// message.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossNationSummary_0x61E instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossNationSummary_0x61E)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossNationSummary_0x61E), instance.GetType());
        // This call is the only one that writes bytes for this class.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// The switch has only a default branch, so every incoming field, whatever its number, ends up
    /// in extension data rather than in a property.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossNationSummary_0x61E Read(global::game.net.data.CtoS.CSCrossNationSummary_0x61E instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossNationSummary_0x61E newInstance = new global::game.net.data.CtoS.CSCrossNationSummary_0x61E();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Because nothing is assigned in the loop, this block is where an empty payload gets its
        // instance.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossNationSummary_0x61E newInstance = new global::game.net.data.CtoS.CSCrossNationSummary_0x61E();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Follows the same sequence as the other field-less messages: exact-type check, then extension
    /// data only.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossNationDebugNext_0x620 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossNationDebugNext_0x620)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossNationDebugNext_0x620), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// The loop still consumes every field up to the end of the message, so the reader is
    /// positioned after this message even though nothing is assigned.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossNationDebugNext_0x620 Read(global::game.net.data.CtoS.CSCrossNationDebugNext_0x620 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossNationDebugNext_0x620 newInstance = new global::game.net.data.CtoS.CSCrossNationDebugNext_0x620();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Ensures a non-null result when the caller passed null and the message carried no fields.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossNationDebugNext_0x620 newInstance = new global::game.net.data.CtoS.CSCrossNationDebugNext_0x620();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Even with no declared fields, the subtype check runs first, so a derived instance fails here
    /// instead of producing an empty body.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossNationGold_0x621 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossNationGold_0x621)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossNationGold_0x621), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// An instance passed in by the caller is returned as it was given, with any incoming fields
    /// appended to its extension data. No properties are changed.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossNationGold_0x621 Read(global::game.net.data.CtoS.CSCrossNationGold_0x621 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossNationGold_0x621 newInstance = new global::game.net.data.CtoS.CSCrossNationGold_0x621();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Creates the result for an empty message; NoteObject is called here too, so the reader
        // has every instance it returns registered.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossNationGold_0x621 newInstance = new global::game.net.data.CtoS.CSCrossNationGold_0x621();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Emits nothing but stored extension data; a freshly constructed instance with no extensions
    /// serializes to an empty body.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSWorldCraftEnter_0x632 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSWorldCraftEnter_0x632)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSWorldCraftEnter_0x632), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// The reader is read to the end of this message, and each field is kept as extension data for
    /// a later Write.
    /// </summary>
    private static global::game.net.data.CtoS.CSWorldCraftEnter_0x632 Read(global::game.net.data.CtoS.CSWorldCraftEnter_0x632 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSWorldCraftEnter_0x632 newInstance = new global::game.net.data.CtoS.CSWorldCraftEnter_0x632();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Guarantees a non-null return for a payload without fields.
        if(instance == null) {
            global::game.net.data.CtoS.CSWorldCraftEnter_0x632 newInstance = new global::game.net.data.CtoS.CSWorldCraftEnter_0x632();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Same field-less layout: the type guard, then the extension data.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSWorldCraftReports_0x633 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSWorldCraftReports_0x633)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSWorldCraftReports_0x633), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Every field number takes the default branch, so unknown fields are kept rather than
    /// rejected.
    /// </summary>
    private static global::game.net.data.CtoS.CSWorldCraftReports_0x633 Read(global::game.net.data.CtoS.CSWorldCraftReports_0x633 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSWorldCraftReports_0x633 newInstance = new global::game.net.data.CtoS.CSWorldCraftReports_0x633();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // An empty payload reaches this point with instance still null when the caller supplied
        // none.
        if(instance == null) {
            global::game.net.data.CtoS.CSWorldCraftReports_0x633 newInstance = new global::game.net.data.CtoS.CSWorldCraftReports_0x633();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Field-less message; the output size equals the size of any extension data stored on the
    /// instance.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSWorldCraftPlayers_0x634 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSWorldCraftPlayers_0x634)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSWorldCraftPlayers_0x634), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Nothing is parsed into properties; fields are only kept for a later round trip.
    /// </summary>
    private static global::game.net.data.CtoS.CSWorldCraftPlayers_0x634 Read(global::game.net.data.CtoS.CSWorldCraftPlayers_0x634 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSWorldCraftPlayers_0x634 newInstance = new global::game.net.data.CtoS.CSWorldCraftPlayers_0x634();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Returns a new instance when neither the caller nor the stream supplied one.
        if(instance == null) {
            global::game.net.data.CtoS.CSWorldCraftPlayers_0x634 newInstance = new global::game.net.data.CtoS.CSWorldCraftPlayers_0x634();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes only extension data after the exact-type check.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSWorldCraftDebugNext_0x636 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSWorldCraftDebugNext_0x636)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSWorldCraftDebugNext_0x636), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// A non-null instance passed in is reused, and new fields are added to whatever extension data
    /// it already holds.
    /// </summary>
    private static global::game.net.data.CtoS.CSWorldCraftDebugNext_0x636 Read(global::game.net.data.CtoS.CSWorldCraftDebugNext_0x636 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSWorldCraftDebugNext_0x636 newInstance = new global::game.net.data.CtoS.CSWorldCraftDebugNext_0x636();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Covers the zero-field payload, so callers never receive null.
        if(instance == null) {
            global::game.net.data.CtoS.CSWorldCraftDebugNext_0x636 newInstance = new global::game.net.data.CtoS.CSWorldCraftDebugNext_0x636();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Only the subtype guard and the extension data: this class declares no properties.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSWorldCraftSupports_0x637 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSWorldCraftSupports_0x637)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSWorldCraftSupports_0x637), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// All incoming fields are kept unparsed in extension data.
    /// </summary>
    private static global::game.net.data.CtoS.CSWorldCraftSupports_0x637 Read(global::game.net.data.CtoS.CSWorldCraftSupports_0x637 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSWorldCraftSupports_0x637 newInstance = new global::game.net.data.CtoS.CSWorldCraftSupports_0x637();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Creates and registers the instance when the message was empty.
        if(instance == null) {
            global::game.net.data.CtoS.CSWorldCraftSupports_0x637 newInstance = new global::game.net.data.CtoS.CSWorldCraftSupports_0x637();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Field-less; an instance without extension data produces no bytes.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSWorldCraftSupportRank_0x638 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSWorldCraftSupportRank_0x638)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSWorldCraftSupportRank_0x638), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// The loop reads to the end of the message even though no case assigns a property.
    /// </summary>
    private static global::game.net.data.CtoS.CSWorldCraftSupportRank_0x638 Read(global::game.net.data.CtoS.CSWorldCraftSupportRank_0x638 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSWorldCraftSupportRank_0x638 newInstance = new global::game.net.data.CtoS.CSWorldCraftSupportRank_0x638();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Makes the returned object non-null for an empty message.
        if(instance == null) {
            global::game.net.data.CtoS.CSWorldCraftSupportRank_0x638 newInstance = new global::game.net.data.CtoS.CSWorldCraftSupportRank_0x638();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes idother as field 1 with no zero check, so even 0 is sent as the two bytes 0x08 0x00.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639), instance.GetType());
        // idother is a 64-bit unsigned value, so its varint takes from 1 to 10 bytes: 1 needs one
        // byte, and ulong.MaxValue needs ten, since 64 bits need ten groups of seven.
        ulong __tmp = instance.idother;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt64(__tmp, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Field 1 is read back as a 64-bit varint to match WriteUInt64, so values above uint.MaxValue
    /// arrive intact.
    /// </summary>
    private static global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639 Read(global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639 newInstance = new global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // A repeated field 1 overwrites idother each time, leaving the last value.
                    instance.idother = reader.ReadUInt64();
                    break;
                }
                // Any field number other than 1 is stored as extension data and written back after
                // idother.
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639 newInstance = new global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // If field 1 was absent and no instance was passed in, the new object's idother is
        // whatever its constructor sets.
        if(instance == null) {
            global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639 newInstance = new global::game.net.data.CtoS.CSWorldCraftPlayerSupport_0x639();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// No declared properties; only extension data is written.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSWorldCraftLegion_0x63C instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSWorldCraftLegion_0x63C)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSWorldCraftLegion_0x63C), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Every field goes to extension data, since the switch has no numbered cases.
    /// </summary>
    private static global::game.net.data.CtoS.CSWorldCraftLegion_0x63C Read(global::game.net.data.CtoS.CSWorldCraftLegion_0x63C instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSWorldCraftLegion_0x63C newInstance = new global::game.net.data.CtoS.CSWorldCraftLegion_0x63C();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Creates the result for a message without fields.
        if(instance == null) {
            global::game.net.data.CtoS.CSWorldCraftLegion_0x63C newInstance = new global::game.net.data.CtoS.CSWorldCraftLegion_0x63C();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Field-less layout: exact-type check, then extension data.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightInfo_0x640 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightInfo_0x640)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightInfo_0x640), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads every field into extension data and leaves properties untouched.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightInfo_0x640 Read(global::game.net.data.CtoS.CSCrossTeamFightInfo_0x640 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightInfo_0x640 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightInfo_0x640();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Returns a new, registered object for an empty message.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossTeamFightInfo_0x640 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightInfo_0x640();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Only extension data goes out for this class.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightEnter_0x641 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightEnter_0x641)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightEnter_0x641), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// The loop runs until ReadFieldHeader reports the end, keeping each field as extension data.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightEnter_0x641 Read(global::game.net.data.CtoS.CSCrossTeamFightEnter_0x641 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightEnter_0x641 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightEnter_0x641();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Prevents a null return when the message was empty.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossTeamFightEnter_0x641 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightEnter_0x641();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes up to four fields. command is always written, and the other three only when they
    /// differ from 0 or false. For example, command 5, idcity 0, idother 7 and isgold false give
    /// the four bytes 0x08 0x05 0x18 0x07, followed by any extension data.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642), instance.GetType());
        // command is sent even when it is 0, so the receiver always finds field 1.
        uint __tmp = instance.command;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(__tmp, writer);
        uint __tmp_0 = instance.idcity;
        // A zero idcity writes nothing, so on the wire 0 and absent look the same; the header for
        // field 2 would be 0x10.
        if(__tmp_0 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(__tmp_0, writer);
        }
        ulong __tmp_1 = instance.idother;
        // idother is likewise skipped at 0, and otherwise written as field 3, header 0x18, using
        // up to ten varint bytes.
        if(__tmp_1 != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(__tmp_1, writer);
        }
        bool __tmp_2 = instance.isgold;
        // isgold is written only when true, as header 0x20 and value byte 0x01; false produces no
        // bytes at all.
        if(__tmp_2) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(__tmp_2, writer);
        }
        // Extension data follows the known fields, whatever field numbers it holds.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Field numbers 1 to 4 match the writer. Because the writer omits 0 and false, a reused
    /// instance keeps its old idcity, idother and isgold whenever those fields are absent, instead
    /// of having them reset.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642 Read(global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // A new instance created just above has NoteObject called before command is
                    // stored.
                    instance.command = reader.ReadUInt32();
                    break;
                }
                case 2: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // Only present when the writer saw a non-zero idcity.
                    instance.idcity = reader.ReadUInt32();
                    break;
                }
                case 3: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // Read as 64 bits, matching the WriteUInt64 used for field 3.
                    instance.idother = reader.ReadUInt64();
                    break;
                }
                case 4: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // A varint that is not 0 is read as true; the writer only ever sends 1 here.
                    instance.isgold = reader.ReadBoolean();
                    break;
                }
                // Field numbers above 4, or any other unknown number, are kept as extension data.
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // For an empty payload with no instance passed in, all four properties keep their
        // constructor values.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// No declared fields; the body is only extension data.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightLeave_0x643 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightLeave_0x643)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightLeave_0x643), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Consumes the message to its end, storing each field as extension data.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightLeave_0x643 Read(global::game.net.data.CtoS.CSCrossTeamFightLeave_0x643 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightLeave_0x643 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightLeave_0x643();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Returns a registered new object when nothing was read.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossTeamFightLeave_0x643 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightLeave_0x643();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes extension data only, after rejecting any derived type.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightLegion_0x645 instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightLegion_0x645)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightLegion_0x645), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// All fields take the default branch and are kept for round-tripping.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightLegion_0x645 Read(global::game.net.data.CtoS.CSCrossTeamFightLegion_0x645 instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightLegion_0x645 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightLegion_0x645();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Handles the empty payload, so the result is never null.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossTeamFightLegion_0x645 newInstance = new global::game.net.data.CtoS.CSCrossTeamFightLegion_0x645();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Has the same layout as the other idcity message: field 1 is always written, even at 0 as
    /// 0x08 0x00, and then extension data.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D), instance.GetType());
        uint __tmp = instance.idcity;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(__tmp, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Only field 1 is recognised; a caller-supplied instance keeps its idcity if field 1 is
    /// missing.
    /// </summary>
    private static global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D Read(global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D instance, ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D newInstance = new global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // The last occurrence of field 1 determines idcity.
                    instance.idcity = reader.ReadUInt32();
                    break;
                }
                default: {
                    if(instance == null) {
                        global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D newInstance = new global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // Fields other than 1 go to the extension store and are re-emitted after
                    // idcity by Write.
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // A message with no fields still yields an instance, built and registered here.
        if(instance == null) {
            global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D newInstance = new global::game.net.data.CtoS.CSCrossTeamFightCityInfo_0x64D();
            ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Field-less: after the exact-type check only extension data is written, and with none stored
    /// the body is empty.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSCrossTeamFightSummary_0x64E instance, ProtoBuf.ProtoWriter writer) {
        if(instance.GetType() != typeof(global::game.net.data.CtoS.CSCrossTeamFightSummary_0x64E)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSCrossTeamFightSummary_0x64E), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
}
