/*
 * Reads and writes artifact-related packet types from game.net.data.StoC in the protobuf wire
 * format as part of the DBTSerializer1 type model, using protobuf-net's low-level ProtoReader and
 * ProtoWriter. Each Write checks the exact runtime type, emits fields in ascending field-number
 * order, leaves out any field holding its default value or an empty string, and then appends
 * stored extension data. Each Read loops over field headers until the reader returns 0. It creates
 * the target object only when it first needs one and registers it with NoteObject. Field numbers
 * and wire types must match between a type's Write and Read, since the wire carries only numbers,
 * not member names.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


/// <summary>
/// Serializer for DBT data packets.
/// </summary>
public sealed partial class DBTSerializer1 : TypeModel {

  /// <summary>
  /// Decodes a db_artifact_attrib_param and merges into item when one is passed in. Members whose
  /// fields are absent from the stream keep their existing values, and a repeated field overwrites
  /// the earlier value. A null item is allocated when the first field is seen, so the instance
  /// exists before any member is assigned.
  /// </summary>
  private static game.net.data.StoC.db_artifact_attrib_param Read(game.net.data.StoC.db_artifact_attrib_param item, ProtoReader reader) {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Each
    // recognized branch ends with continue, so only unknown field numbers reach the extension-data
    // code below.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if (fieldNumber == 1) {
        // Every branch repeats this lazy creation because the stream does not fix which field
        // arrives first. NoteObject records the new instance with the reader before it is filled
        // in.
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_attrib_param(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        // Fields 1 to 4 are unsigned and are read as plain varints, so 300 arrives as the two
        // bytes AC 02.
        item.id = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 2) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_attrib_param(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.idartifact_template = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 3) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_attrib_param(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.forge_level = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 4) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_attrib_param(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.level = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 5) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_attrib_param(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        // Hint makes the reader decode the varint as zigzag, so the signed attrib and param come
        // out correctly: a wire value of 5 becomes -3, and 1 becomes -1. Without the hint, 5 would
        // stay 5.
        reader.Hint(WireType.SignedVariant); 
        item.attrib = reader.ReadInt32(); 
        continue;
      } else if (fieldNumber == 6) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_attrib_param(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        reader.Hint(WireType.SignedVariant); 
        item.param = reader.ReadInt32(); 
        continue;
      } 
      // Any field number above 6 lands here. It still forces creation of the object so the unknown
      // field has somewhere to be kept.
      if (item == null) {
        var created = new game.net.data.StoC.db_artifact_attrib_param(); 
        ProtoReader.NoteObject(created, reader); 
        item = created;
      }
      // Stores the unrecognized field in the item's extension data, so it is kept on the object
      // rather than skipped and lost.
      reader.AppendExtensionData(item);
    }

    // Reached when the stream had no fields at all, such as an empty message body. The caller
    // still gets a fresh instance with default members, not null.
    if (item == null) {
      var created = new game.net.data.StoC.db_artifact_attrib_param(); 
      ProtoReader.NoteObject(created, reader); 
      item = created;
    }

    return item;
  }


  /// <summary>
  /// Encodes a db_artifact_attribute as field 1 (a zigzag signed int) and field 2 (a string).
  /// Fields equal to their default are not written, so an attribute with id 0 and an empty name
  /// produces no bytes apart from any extension data.
  /// </summary>
  private static void Write(game.net.data.StoC.db_artifact_attribute item, ProtoWriter writer) { 
    // Only the exact type is accepted. A derived instance throws, because only this type's members
    // are written and anything a subclass adds would be silently dropped.
    if (item.GetType() != typeof(game.net.data.StoC.db_artifact_attribute)) { 
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_attribute), item.GetType()); 
    }

    int id = item.id; 
    // A zero id is skipped, since a reader that sees no field 1 leaves id untouched anyway.
    // SignedVariant zigzag-encodes the value, so -3 goes out as 5 after the header byte 8; this
    // matches the Hint used when field 1 is read.
    if (id != default(int)) { 
      ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }

    string name = item.name; 
    // Null and empty names are both left out, and the reader then leaves name untouched, so the
    // two cases cannot be told apart after a round trip. When written, the header byte is 18 ((2
    // << 3) | 2), followed by a length prefix.
    if (name != null && name != "") { 
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }

    // Extension data is appended last, after the known fields, so unknown fields kept by an
    // earlier Read are emitted again.
    ProtoWriter.AppendExtensionData(item, writer); 
  }


  /// <summary>
  /// Mirrors the writer above: field 1 is a zigzag signed id and field 2 is a string, with the same
  /// lazy creation and merge behavior as the other readers.
  /// </summary>
  private static game.net.data.StoC.db_artifact_attribute Read(game.net.data.StoC.db_artifact_attribute item, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if (fieldNumber == 1) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_attribute(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        // Must match the SignedVariant used by the writer. Read as a plain varint, the wire value
        // 1 would give 1 instead of -1.
        reader.Hint(WireType.SignedVariant); 
        item.id = reader.ReadInt32(); 
        continue;
      } else if (fieldNumber == 2) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_attribute(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        System.String name = reader.ReadString(); 
        // A null result does not overwrite name, so a name already on an item being merged into is
        // kept.
        if (name != null) { 
          item.name = name; 
        }
        continue;
      } 
      if (item == null) {
        var created = new game.net.data.StoC.db_artifact_attribute(); 
        ProtoReader.NoteObject(created, reader); 
        item = created;
      }
      reader.AppendExtensionData(item);
    }

    if (item == null) {
      var created = new game.net.data.StoC.db_artifact_attribute(); 
      ProtoReader.NoteObject(created, reader); 
      item = created;
    }

    return item;
  }


  /// <summary>
  /// Writes a db_artifact_forge_growup as eleven unsigned varint fields: id, total_experience, then
  /// three groups of treasure id, requirement and exp in fields 3 to 11.
  /// </summary>
  private static void Write(game.net.data.StoC.db_artifact_forge_growup item, ProtoWriter writer) { 
    if (item.GetType() != typeof(game.net.data.StoC.db_artifact_forge_growup)) { 
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_forge_growup), item.GetType()); 
    }

    uint id = item.id; 
    // Unsigned values use plain Variant, not zigzag. The field 1 header is therefore the byte 8,
    // and a value of 300 follows as AC 02.
    if (id != default(uint)) { 
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    }

    uint totalExperience = item.total_experience; 
    if (totalExperience != default(uint)) { 
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(totalExperience, writer);
    }

    // Each field in the three groups is tested on its own, so a partly filled group emits only its
    // non-zero fields. A reader cannot tell a zero requirement from an absent one.
    uint idTreasure1 = item.idtreasure1; 
    if (idTreasure1 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idTreasure1, writer);
    }

    uint requirement1 = item.requirement1; 
    if (requirement1 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(requirement1, writer);
    }

    uint exp1 = item.exp1; 
    if (exp1 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(exp1, writer);
    }

    uint idTreasure2 = item.idtreasure2; 
    if (idTreasure2 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idTreasure2, writer);
    }

    uint requirement2 = item.requirement2; 
    if (requirement2 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(requirement2, writer);
    }

    uint exp2 = item.exp2; 
    if (exp2 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(exp2, writer);
    }

    uint idTreasure3 = item.idtreasure3; 
    if (idTreasure3 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idTreasure3, writer);
    }

    uint requirement3 = item.requirement3; 
    if (requirement3 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(requirement3, writer);
    }

    uint exp3 = item.exp3; 
    if (exp3 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(exp3, writer);
    }

    // Unknown fields kept from a previous Read are written after field 11.
    ProtoWriter.AppendExtensionData(item, writer); 
  }


  /// <summary>
  /// Decodes the eleven unsigned fields written above. The branches follow field-number order, but
  /// the loop accepts fields in any order, and a repeated field keeps the last value seen.
  /// </summary>
  private static game.net.data.StoC.db_artifact_forge_growup Read(game.net.data.StoC.db_artifact_forge_growup item, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if (fieldNumber == 1) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.id = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 2) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.total_experience = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 3) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.idtreasure1 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 4) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.requirement1 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 5) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.exp1 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 6) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.idtreasure2 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 7) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.requirement2 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 8) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.exp2 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 9) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.idtreasure3 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 10) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.requirement3 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 11) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_growup(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.exp3 = reader.ReadUInt32(); 
        continue;
      } 
      // Any field number above 11 is kept as extension data instead of causing an error.
      if (item == null) {
        var created = new game.net.data.StoC.db_artifact_forge_growup(); 
        ProtoReader.NoteObject(created, reader); 
        item = created;
      }
      reader.AppendExtensionData(item);
    }

    // An empty message still yields a new instance with every member at zero.
    if (item == null) {
      var created = new game.net.data.StoC.db_artifact_forge_growup(); 
      ProtoReader.NoteObject(created, reader); 
      item = created;
    }

    return item;
  }


  /// <summary>
  /// Writes a db_artifact_forge_info, which mixes three wire encodings. The unsigned id,
  /// idartifact_template, forge_level and color are plain varints, icon and maxlevel are zigzag
  /// signed varints, and name and desc are length-prefixed strings.
  /// </summary>
  private static void Write(game.net.data.StoC.db_artifact_forge_info item, ProtoWriter writer) { 
    if (item.GetType() != typeof(game.net.data.StoC.db_artifact_forge_info)) { 
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_forge_info), item.GetType()); 
    }

    uint id = item.id; 
    if (id != default(uint)) { 
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    }

    uint idArtifactTemplate = item.idartifact_template; 
    if (idArtifactTemplate != default(uint)) { 
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idArtifactTemplate, writer);
    }

    uint forgeLevel = item.forge_level; 
    if (forgeLevel != default(uint)) { 
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(forgeLevel, writer);
    }

    string name = item.name; 
    // The field 4 header is the byte 34 ((4 << 3) | 2), followed by the UTF-8 byte length and then
    // the bytes. Null and empty names are both skipped.
    if (name != null && name != "") { 
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }

    int icon = item.icon; 
    // A negative icon is zigzag-encoded, so -1 goes out as 1. The reader hints SignedVariant for
    // field 5 to undo this.
    if (icon != default(int)) { 
      ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(icon, writer);
    }

    string desc = item.desc; 
    if (desc != null && desc != "") { 
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      ProtoWriter.WriteString(desc, writer);
    }

    int maxLevel = item.maxlevel; 
    if (maxLevel != default(int)) { 
      ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(maxLevel, writer);
    }

    // color is unsigned, so unlike icon and maxlevel it is written as a plain varint and not
    // zigzag-encoded.
    uint color = item.color; 
    if (color != default(uint)) { 
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(color, writer);
    }

    ProtoWriter.AppendExtensionData(item, writer); 
  }


  /// <summary>
  /// Reads the eight forge_info fields. The string branches and the signed branches follow the same
  /// rules as their counterparts in the writer, and a field missing from the stream leaves its
  /// member unchanged.
  /// </summary>
  private static game.net.data.StoC.db_artifact_forge_info Read(game.net.data.StoC.db_artifact_forge_info item, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if (fieldNumber == 1) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_info(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.id = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 2) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_info(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.idartifact_template = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 3) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_info(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.forge_level = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 4) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_info(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        System.String name = reader.ReadString(); 
        if (name != null) { 
          item.name = name; 
        }
        continue;
      } else if (fieldNumber == 5) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_info(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        // Fields 5 and 7 are the only fields in this reader that use a SignedVariant hint.
        // Dropping either hint would put it out of step with the writer's zigzag encoding.
        reader.Hint(WireType.SignedVariant); 
        item.icon = reader.ReadInt32(); 
        continue;
      } else if (fieldNumber == 6) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_info(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        // desc is assigned only when ReadString returns non-null, the same as the name branch.
        System.String desc = reader.ReadString(); 
        if (desc != null) { 
          item.desc = desc; 
        }
        continue;
      } else if (fieldNumber == 7) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_info(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        reader.Hint(WireType.SignedVariant); 
        item.maxlevel = reader.ReadInt32(); 
        continue;
      } else if (fieldNumber == 8) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_info(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.color = reader.ReadUInt32(); 
        continue;
      } 
      if (item == null) {
        var created = new game.net.data.StoC.db_artifact_forge_info(); 
        ProtoReader.NoteObject(created, reader); 
        item = created;
      }
      reader.AppendExtensionData(item);
    }

    if (item == null) {
      var created = new game.net.data.StoC.db_artifact_forge_info(); 
      ProtoReader.NoteObject(created, reader); 
      item = created;
    }

    return item;
  }


  /// <summary>
  /// Writes a db_artifact_forge_requirement as unsigned varints in fields 1 to 6: template id and
  /// required level, then two pairs of treasure id and param.
  /// </summary>
  private static void Write(game.net.data.StoC.db_artifact_forge_requirement item, ProtoWriter writer) { 
    if (item.GetType() != typeof(game.net.data.StoC.db_artifact_forge_requirement)) { 
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_forge_requirement), item.GetType()); 
    }

    uint idArtifactTemplate = item.idartifact_template; 
    if (idArtifactTemplate != default(uint)) { 
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idArtifactTemplate, writer);
    }

    uint requiredLevel = item.required_level; 
    if (requiredLevel != default(uint)) { 
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(requiredLevel, writer);
    }

    uint idTreasure1 = item.idtreasure1; 
    // Each field is written separately. An item with only idtreasure1 and param1 set produces just
    // fields 3 and 4, plus fields 1 and 2 if they are non-zero.
    if (idTreasure1 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idTreasure1, writer);
    }

    uint param1 = item.param1; 
    if (param1 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(param1, writer);
    }

    uint idTreasure2 = item.idtreasure2; 
    if (idTreasure2 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idTreasure2, writer);
    }

    uint param2 = item.param2; 
    if (param2 != default(uint)) { 
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(param2, writer);
    }

    ProtoWriter.AppendExtensionData(item, writer); 
  }


  /// <summary>
  /// Reads the six unsigned fields of a forge requirement. Every field is a plain varint, so,
  /// unlike the signed readers in this file, no Hint calls are needed.
  /// </summary>
  private static game.net.data.StoC.db_artifact_forge_requirement Read(game.net.data.StoC.db_artifact_forge_requirement item, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if (fieldNumber == 1) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_requirement(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.idartifact_template = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 2) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_requirement(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.required_level = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 3) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_requirement(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.idtreasure1 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 4) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_requirement(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.param1 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 5) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_requirement(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.idtreasure2 = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 6) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_forge_requirement(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.param2 = reader.ReadUInt32(); 
        continue;
      } 
      // Unknown field numbers, meaning anything above 6, still create the item so the data can be
      // stored on it.
      if (item == null) {
        var created = new game.net.data.StoC.db_artifact_forge_requirement(); 
        ProtoReader.NoteObject(created, reader); 
        item = created;
      }
      reader.AppendExtensionData(item);
    }

    if (item == null) {
      var created = new game.net.data.StoC.db_artifact_forge_requirement(); 
      ProtoReader.NoteObject(created, reader); 
      item = created;
    }

    return item;
  }


  /// <summary>
  /// Writes a db_artifact_luck_chance as five unsigned varint fields: id, id_high_stone, id_level,
  /// luck and chance.
  /// </summary>
  private static void Write(game.net.data.StoC.db_artifact_luck_chance item, ProtoWriter writer) { 
    if (item.GetType() != typeof(game.net.data.StoC.db_artifact_luck_chance)) { 
      TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_artifact_luck_chance), item.GetType()); 
    }

    uint id = item.id; 
    if (id != default(uint)) { 
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    }

    uint idHighStone = item.id_high_stone; 
    if (idHighStone != default(uint)) { 
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idHighStone, writer);
    }

    uint idLevel = item.id_level; 
    if (idLevel != default(uint)) { 
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idLevel, writer);
    }

    uint luck = item.luck; 
    if (luck != default(uint)) { 
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(luck, writer);
    }

    uint chance = item.chance; 
    // A chance of 0 is left out like every other default value, so on reading it looks the same as
    // a missing field.
    if (chance != default(uint)) { 
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(chance, writer);
    }

    ProtoWriter.AppendExtensionData(item, writer); 
  }


  /// <summary>
  /// Reads the five luck_chance fields with the same lazy creation, merging and extension-data
  /// handling as the other readers.
  /// </summary>
  private static game.net.data.StoC.db_artifact_luck_chance Read(game.net.data.StoC.db_artifact_luck_chance item, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if (fieldNumber == 1) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_luck_chance(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.id = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 2) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_luck_chance(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.id_high_stone = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 3) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_luck_chance(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.id_level = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 4) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_luck_chance(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.luck = reader.ReadUInt32(); 
        continue;
      } else if (fieldNumber == 5) {
        if (item == null) {
          var created = new game.net.data.StoC.db_artifact_luck_chance(); 
          ProtoReader.NoteObject(created, reader); 
          item = created;
        } 
        item.chance = reader.ReadUInt32(); 
        continue;
      } 
      if (item == null) {
        var created = new game.net.data.StoC.db_artifact_luck_chance(); 
        ProtoReader.NoteObject(created, reader); 
        item = created;
      }
      reader.AppendExtensionData(item);
    }

    // Guarantees a non-null return even when the message contained no fields.
    if (item == null) {
      var created = new game.net.data.StoC.db_artifact_luck_chance(); 
      ProtoReader.NoteObject(created, reader); 
      item = created;
    }

    return item;
  }


}
