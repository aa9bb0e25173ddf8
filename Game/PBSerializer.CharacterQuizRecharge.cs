/*
 * Converts five record types (a quiz state, a quiz bonus, a quiz runtime state, a random troop
 * army entry and a recharge activity) to and from the protocol-buffers wire format using
 * protobuf-net's ProtoReader and ProtoWriter. Each Read pulls field headers until the stream runs
 * out and switches on the field number. It creates its target only when it first needs one, and it
 * keeps fields it does not recognise as extension data. Each Write first rejects subclasses, then
 * emits only non-zero numbers and non-empty strings in ascending field order, and finally replays
 * any stored extension data. A type's Read and Write must agree on every field number and wire
 * type, or the values decode wrongly. All methods are static and share no state beyond the reader
 * or writer passed in.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

public sealed partial class PBSerializer : global::ProtoBuf.Meta.TypeModel {
    
    /// <summary>
    /// Fills the given instance from the reader, or a new one when null is passed, and returns it,
    /// never null. With an existing instance this merges: fields absent from the stream keep their
    /// earlier values, and a field that appears twice keeps the last value read.
    /// </summary>
    private static game.net.data.StoC.db_character_quiz Read(game.net.data.StoC.db_character_quiz instance, global::ProtoBuf.ProtoReader source) {
        int field;
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // stream has no more data, which ends the loop.
        while (((field = source.ReadFieldHeader()) > 0)) {
            if ((field == 1)) {
                // Creation is deferred until a field actually arrives. Every branch, the
                // unknown-field path and the post-loop check repeat this, so whichever runs first
                // creates the object and later branches reuse it.
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz();
                    // Records the freshly created object with the reader's object tracking before
                    // any field is set, so protobuf-net's reference handling can find it while the
                    // rest of the message is still being read.
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Fields 1, 4, 5, 6 and 8 are plain unsigned varints with no zigzag step, so a
                // value such as 300 is read back unchanged as 300.
                instance.quiz_refresh = ((uint)(source.ReadUInt32()));
                continue;
            }
            if ((field == 2)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_quiz target = instance;
                // If the field arrived as a plain varint, the SignedVariant hint makes ReadInt32
                // undo the zigzag encoding the writer applied. For example, wire value 1 becomes
                // -1, 2 becomes 1 and 3 becomes -2. Without the hint, a writer's -1 would come
                // back as 1.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.score = source.ReadInt32();
                continue;
            }
            if ((field == 3)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_quiz target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                // Same zigzag decoding as field 2, so negative totals survive the round trip.
                target.total_point = source.ReadInt32();
                continue;
            }
            if ((field == 4)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.last_right = ((uint)(source.ReadUInt32()));
                continue;
            }
            if ((field == 5)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.last_wrong = ((uint)(source.ReadUInt32()));
                continue;
            }
            if ((field == 6)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.last_rank = ((uint)(source.ReadUInt32()));
                continue;
            }
            if ((field == 7)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 7 is the only boolean in these records, carried as a varint.
                instance.bonus = source.ReadBoolean();
                continue;
            }
            if ((field == 8)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.bonus_pick = ((uint)(source.ReadUInt32()));
                continue;
            }
            // Any field number not matched above lands here. The raw field is copied into the
            // instance's extension storage instead of being discarded, so a matching Write can
            // emit it again unchanged.
            if ((instance == null)) {
                instance = new game.net.data.StoC.db_character_quiz();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // Reached when the stream held no fields at all, for example an empty message. The caller
        // still gets an object rather than null.
        if ((instance == null)) {
            instance = new game.net.data.StoC.db_character_quiz();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes a quiz bonus as two unsigned varint fields. The instance must not be null, because
    /// GetType on null throws before anything is written.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_quiz_bonus instance, global::ProtoBuf.ProtoWriter dest) {
        // The serializer only handles this exact type. A subclass instance raises an error instead
        // of being written with its extra members dropped.
        if ((instance.GetType() != typeof(game.net.data.StoC.db_character_quiz_bonus))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_quiz_bonus), instance.GetType());
        }
        uint time = ((uint)(instance.time));
        // Zero is not written. A reader then sees no field 1 and leaves its target's time as it
        // was, so when merging into an existing object a zero cannot overwrite an earlier non-zero
        // value.
        if ((time != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Written as a plain varint, matching the unsigned read of field 1 in the Read below.
            global::ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
        }
        uint rank = ((uint)(instance.rank));
        if ((rank != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(rank, dest);
        }
        // Re-emits unknown fields that a previous Read stored on this instance, after the known
        // fields, so data from newer senders passes through a read/write cycle.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Mirror of the Write above. Field 1 fills time, field 2 fills rank, anything else is kept as
    /// extension data, and the result is never null.
    /// </summary>
    private static game.net.data.StoC.db_character_quiz_bonus Read(game.net.data.StoC.db_character_quiz_bonus instance, global::ProtoBuf.ProtoReader source) {
        int field;
        while (((field = source.ReadFieldHeader()) > 0)) {
            if ((field == 1)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz_bonus();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.time = ((uint)(source.ReadUInt32()));
                continue;
            }
            if ((field == 2)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz_bonus();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Last occurrence wins if field 2 appears more than once.
                instance.rank = ((uint)(source.ReadUInt32()));
                continue;
            }
            if ((instance == null)) {
                instance = new game.net.data.StoC.db_character_quiz_bonus();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Unrecognised fields are preserved here for the AppendExtensionData call in Write.
            source.AppendExtensionData(instance);
        }
        if ((instance == null)) {
            instance = new game.net.data.StoC.db_character_quiz_bonus();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes the quiz runtime record: two strings as fields 1 and 2 and three signed integers as
    /// fields 3 to 5, each zigzag-encoded.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_quiz_runtime instance, global::ProtoBuf.ProtoWriter dest) {
        if ((instance.GetType() != typeof(game.net.data.StoC.db_character_quiz_runtime))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_quiz_runtime), instance.GetType());
        }
        string quizIds = instance.quiz_ids;
        // Both null and empty strings are omitted, so a reader cannot tell them apart. Either way,
        // the target keeps whatever quiz_ids it already had.
        if (((quizIds != null) 
                    && (quizIds != ""))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(quizIds, dest);
        }
        string filters = instance.filters;
        if (((filters != null) 
                    && (filters != ""))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(filters, dest);
        }
        int startTime = instance.starttime;
        if ((startTime != 0)) {
            // The SignedVariant header means WriteInt32 zigzag-encodes the value. For example, -1
            // is sent as 1 and 1 as 2, so a small negative number takes one byte instead of the
            // ten a plain varint needs. The Read side hints SignedVariant to reverse this.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(startTime, dest);
        }
        int curQuiz = instance.cur_quiz;
        if ((curQuiz != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
            // cur_quiz uses the same zigzag encoding under field 4. A current quiz of 0 is simply
            // absent from the output.
            global::ProtoBuf.ProtoWriter.WriteInt32(curQuiz, dest);
        }
        int right = instance.right;
        if ((right != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
            // right is field 5 and follows the same rule: zero skipped, other values
            // zigzag-encoded.
            global::ProtoBuf.ProtoWriter.WriteInt32(right, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads a quiz runtime record. String fields are assigned only when the reader returns a
    /// non-null value, and signed fields are hinted for zigzag decoding, matching the Write above.
    /// </summary>
    private static game.net.data.StoC.db_character_quiz_runtime Read(game.net.data.StoC.db_character_quiz_runtime instance, global::ProtoBuf.ProtoReader source) {
        int field;
        while (((field = source.ReadFieldHeader()) > 0)) {
            if ((field == 1)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz_runtime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_quiz_runtime target = instance;
                string value = source.ReadString();
                // The null check means a null result never clears a previously held string, so
                // existing content survives a merge.
                if ((value != null)) {
                    target.quiz_ids = value;
                }
                continue;
            }
            if ((field == 2)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz_runtime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_quiz_runtime target = instance;
                string value = source.ReadString();
                if ((value != null)) {
                    target.filters = value;
                }
                continue;
            }
            if ((field == 3)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz_runtime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_quiz_runtime target = instance;
                // Hint is needed before every signed read. It applies only to the value that
                // follows, not to the rest of the message.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.starttime = source.ReadInt32();
                continue;
            }
            if ((field == 4)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz_runtime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_quiz_runtime target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.cur_quiz = source.ReadInt32();
                continue;
            }
            if ((field == 5)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_quiz_runtime();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_quiz_runtime target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.right = source.ReadInt32();
                continue;
            }
            if ((instance == null)) {
                instance = new game.net.data.StoC.db_character_quiz_runtime();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields in this record are retained, as in the other Read methods.
            source.AppendExtensionData(instance);
        }
        if ((instance == null)) {
            instance = new game.net.data.StoC.db_character_quiz_runtime();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes a random troop army entry. Fields 1 and 4 are unsigned varints, fields 2 and 3 are
    /// zigzag-encoded signed integers, and field 5 is a string. The Read below must use the same
    /// split.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_random_troop_army instance, global::ProtoBuf.ProtoWriter dest) {
        if ((instance.GetType() != typeof(game.net.data.StoC.db_character_random_troop_army))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_random_troop_army), instance.GetType());
        }
        // idcampaign is written without zigzag. Reading it with a SignedVariant hint would turn 2
        // into 1, so the two sides must stay in step.
        uint idCampaign = ((uint)(instance.idcampaign));
        if ((idCampaign != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idCampaign, dest);
        }
        int location = instance.location;
        if ((location != 0)) {
            // location is signed, so a negative value such as -2 goes out as zigzag 3 and is
            // restored by the hinted read of field 2.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(location, dest);
        }
        int idArmy = instance.idarmy;
        if ((idArmy != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(idArmy, dest);
        }
        // idarmy_name sits between two signed fields but is unsigned, written as field 4 with wire
        // type Variant.
        uint idArmyName = ((uint)(instance.idarmy_name));
        if ((idArmyName != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idArmyName, dest);
        }
        string armyName = instance.army_name;
        // An empty or null army name is dropped from the output entirely.
        if (((armyName != null) 
                    && (armyName != ""))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(armyName, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads a random troop army entry. Fields may arrive in any order, each branch overwrites only
    /// its own member, and the result is never null.
    /// </summary>
    private static game.net.data.StoC.db_character_random_troop_army Read(game.net.data.StoC.db_character_random_troop_army instance, global::ProtoBuf.ProtoReader source) {
        int field;
        while (((field = source.ReadFieldHeader()) > 0)) {
            if ((field == 1)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_random_troop_army();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Unsigned field: read as a plain varint with no hint.
                instance.idcampaign = ((uint)(source.ReadUInt32()));
                continue;
            }
            if ((field == 2)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_random_troop_army();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_random_troop_army target = instance;
                // The hint here pairs with the SignedVariant header used for field 2 in the Write
                // above.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.location = source.ReadInt32();
                continue;
            }
            if ((field == 3)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_random_troop_army();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_random_troop_army target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.idarmy = source.ReadInt32();
                continue;
            }
            if ((field == 4)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_random_troop_army();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 4 is read like field 1, without zigzag decoding.
                instance.idarmy_name = ((uint)(source.ReadUInt32()));
                continue;
            }
            if ((field == 5)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_random_troop_army();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_random_troop_army target = instance;
                string value = source.ReadString();
                // army_name is left unchanged if the reader yields null.
                if ((value != null)) {
                    target.army_name = value;
                }
                continue;
            }
            if ((instance == null)) {
                instance = new game.net.data.StoC.db_character_random_troop_army();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Fields other than 1 to 5 go to extension storage.
            source.AppendExtensionData(instance);
        }
        if ((instance == null)) {
            instance = new game.net.data.StoC.db_character_random_troop_army();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes a recharge activity as twenty fields. Fields 1 to 19 are zigzag-encoded signed
    /// integers and only field 20 is an unsigned varint. Zero values are skipped throughout, so an
    /// activity with every member zero produces no known fields at all.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_recharge_activity instance, global::ProtoBuf.ProtoWriter dest) {
        if ((instance.GetType() != typeof(game.net.data.StoC.db_character_recharge_activity))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_recharge_activity), instance.GetType());
        }
        // The ten gold bonus slots map to field number index plus 1. For example, goldbonus0 is
        // field 1 and goldbonus7 is field 8.
        int goldBonus0 = instance.goldbonus0;
        if ((goldBonus0 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus0, dest);
        }
        int goldBonus1 = instance.goldbonus1;
        if ((goldBonus1 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus1, dest);
        }
        int goldBonus2 = instance.goldbonus2;
        if ((goldBonus2 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus2, dest);
        }
        int goldBonus3 = instance.goldbonus3;
        if ((goldBonus3 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus3, dest);
        }
        int goldBonus4 = instance.goldbonus4;
        if ((goldBonus4 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus4, dest);
        }
        int goldBonus5 = instance.goldbonus5;
        if ((goldBonus5 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus5, dest);
        }
        int goldBonus6 = instance.goldbonus6;
        if ((goldBonus6 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus6, dest);
        }
        int goldBonus7 = instance.goldbonus7;
        if ((goldBonus7 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus7, dest);
        }
        int goldBonus8 = instance.goldbonus8;
        if ((goldBonus8 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus8, dest);
        }
        int goldBonus9 = instance.goldbonus9;
        if ((goldBonus9 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldBonus9, dest);
        }
        // The six item bonus slots continue after the gold ones at index plus 11. For example,
        // itembonus0 is field 11 and itembonus3 is field 14.
        int itemBonus0 = instance.itembonus0;
        if ((itemBonus0 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemBonus0, dest);
        }
        int itemBonus1 = instance.itembonus1;
        if ((itemBonus1 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemBonus1, dest);
        }
        int itemBonus2 = instance.itembonus2;
        if ((itemBonus2 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemBonus2, dest);
        }
        int itemBonus3 = instance.itembonus3;
        if ((itemBonus3 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemBonus3, dest);
        }
        int itemBonus4 = instance.itembonus4;
        if ((itemBonus4 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemBonus4, dest);
        }
        int itemBonus5 = instance.itembonus5;
        if ((itemBonus5 != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemBonus5, dest);
        }
        // The three counters take fields 17, 18 and 19 in that order, all signed.
        int canGetCount = instance.cangetcount;
        if ((canGetCount != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(canGetCount, dest);
        }
        int alreadyGetCount = instance.alreadygetcount;
        if ((alreadyGetCount != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(alreadyGetCount, dest);
        }
        int totalRecharge = instance.totalrecharge;
        if ((totalRecharge != 0)) {
            // totalrecharge is field 19, the last signed field; everything before it uses the same
            // zigzag rule.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(totalRecharge, dest);
        }
        // start_time is the one unsigned member of this record, so it is written with a plain
        // Variant header rather than SignedVariant.
        uint startTime = ((uint)(instance.start_time));
        if ((startTime != 0)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(startTime, dest);
        }
        // Extension data follows field 20, keeping unknown fields after all known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads a recharge activity using the same numbering as the Write above. Fields 1 to 19 are
    /// hinted for zigzag decoding and field 20 is not. Absent fields leave the target's members
    /// untouched.
    /// </summary>
    private static game.net.data.StoC.db_character_recharge_activity Read(game.net.data.StoC.db_character_recharge_activity instance, global::ProtoBuf.ProtoReader source) {
        int field;
        while (((field = source.ReadFieldHeader()) > 0)) {
            if ((field == 1)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                // Field 1 is goldbonus0. Each later gold branch shifts by one, up to field 10 for
                // goldbonus9.
                target.goldbonus0 = source.ReadInt32();
                continue;
            }
            if ((field == 2)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.goldbonus1 = source.ReadInt32();
                continue;
            }
            if ((field == 3)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.goldbonus2 = source.ReadInt32();
                continue;
            }
            if ((field == 4)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.goldbonus3 = source.ReadInt32();
                continue;
            }
            if ((field == 5)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.goldbonus4 = source.ReadInt32();
                continue;
            }
            if ((field == 6)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.goldbonus5 = source.ReadInt32();
                continue;
            }
            if ((field == 7)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.goldbonus6 = source.ReadInt32();
                continue;
            }
            if ((field == 8)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.goldbonus7 = source.ReadInt32();
                continue;
            }
            if ((field == 9)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.goldbonus8 = source.ReadInt32();
                continue;
            }
            if ((field == 10)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.goldbonus9 = source.ReadInt32();
                continue;
            }
            if ((field == 11)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                // Field 11 starts the item bonus range, which runs to field 16 for itembonus5.
                target.itembonus0 = source.ReadInt32();
                continue;
            }
            if ((field == 12)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.itembonus1 = source.ReadInt32();
                continue;
            }
            if ((field == 13)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.itembonus2 = source.ReadInt32();
                continue;
            }
            if ((field == 14)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.itembonus3 = source.ReadInt32();
                continue;
            }
            if ((field == 15)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.itembonus4 = source.ReadInt32();
                continue;
            }
            if ((field == 16)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.itembonus5 = source.ReadInt32();
                continue;
            }
            if ((field == 17)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                // Fields 17 and 18 fill cangetcount and alreadygetcount. Nothing here checks how
                // they relate to each other or to totalrecharge.
                target.cangetcount = source.ReadInt32();
                continue;
            }
            if ((field == 18)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.alreadygetcount = source.ReadInt32();
                continue;
            }
            if ((field == 19)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                game.net.data.StoC.db_character_recharge_activity target = instance;
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                target.totalrecharge = source.ReadInt32();
                continue;
            }
            if ((field == 20)) {
                if ((instance == null)) {
                    instance = new game.net.data.StoC.db_character_recharge_activity();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // No hint precedes this read, matching the unsigned write of start_time. Adding a
                // SignedVariant hint would decode a written 2 as 1 and a written 1 as -1.
                instance.start_time = ((uint)(source.ReadUInt32()));
                continue;
            }
            if ((instance == null)) {
                instance = new game.net.data.StoC.db_character_recharge_activity();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Any field above 20 or otherwise unknown is stored rather than rejected, so newer
            // senders do not break this reader.
            source.AppendExtensionData(instance);
        }
        // An empty message still yields a new recharge activity rather than null.
        if ((instance == null)) {
            instance = new game.net.data.StoC.db_character_recharge_activity();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
#endregion
