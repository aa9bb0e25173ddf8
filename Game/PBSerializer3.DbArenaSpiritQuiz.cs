/*
 * Converts several server-to-client records (arena, arena bonus, spirit, spirit spec, quiz, and
 * quiz-in-progress info) to and from the protobuf wire format using protobuf-net's ProtoWriter and
 * ProtoReader. Each Write method rejects derived runtime types. It then emits a field header plus
 * value for each populated field in field-number order, and ends by replaying any unknown fields
 * kept on the object. Each Read method pulls field headers until the reader reports none left. It
 * creates the target object when the first field arrives and registers it with the reader, assigns
 * known fields by number, and stores the rest as extension data. As a result, unknown fields
 * survive a read followed by a write.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel {
    /// <summary>
    /// Serializes a db_character_arena, so value must be non-null because GetType is called on it.
    /// Every field is a uint written as a plain varint. A zero field is skipped entirely, so a
    /// reader sees it as absent. Example: rank 300 with everything else zero produces header byte
    /// 0x08 (field 1 shifted left three, wire type 0), followed by 0xAC 0x02.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena value, ProtoBuf.ProtoWriter writer) {
        // The runtime type must match exactly, so a subclass instance throws instead of being
        // written with only the base fields.
        if (value.GetType() != typeof(game.net.data.StoC.db_character_arena)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_arena), value.GetType());
        }
        uint rank = value.rank;
        if (rank != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(rank, writer);
        }
        uint challengeCount = value.challenge_count;
        if (challengeCount != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(challengeCount, writer);
        }
        uint challengeBuy = value.challenge_buy;
        if (challengeBuy != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(challengeBuy, writer);
        }
        uint reputation = value.reputation;
        if (reputation != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(reputation, writer);
        }
        uint winningStreak = value.winning_streak;
        if (winningStreak != 0u) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(winningStreak, writer);
        }
        uint newCount = value.new_count;
        if (newCount != 0u) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(newCount, writer);
        }
        uint money = value.money;
        if (money != 0u) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(money, writer);
        }
        uint got = value.got;
        if (got != 0u) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(got, writer);
        }
        // Writes back any fields that Read collected into the object's extension data, after all
        // known fields.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Deserializes into value, or into a new instance when value is null. When an existing
    /// instance is passed in, fields present in the stream overwrite it and absent fields keep
    /// their old values. If a field number repeats in the stream, its last value wins.
    /// </summary>
    private static game.net.data.StoC.db_character_arena Read(game.net.data.StoC.db_character_arena value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns zero or less once the message or input ends, which ends the
        // loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created only once a field is seen, and NoteObject registers it with
            // the reader immediately after creation.
            if (value == null) {
                value = new game.net.data.StoC.db_character_arena();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    // ReadUInt32 consumes one varint, so the bytes 0xAC 0x02 give 300.
                    value.rank = reader.ReadUInt32();
                    break;
                case 2:
                    value.challenge_count = reader.ReadUInt32();
                    break;
                case 3:
                    value.challenge_buy = reader.ReadUInt32();
                    break;
                case 4:
                    value.reputation = reader.ReadUInt32();
                    break;
                case 5:
                    value.winning_streak = reader.ReadUInt32();
                    break;
                case 6:
                    value.new_count = reader.ReadUInt32();
                    break;
                case 7:
                    value.money = reader.ReadUInt32();
                    break;
                case 8:
                    value.got = reader.ReadUInt32();
                    break;
                // Unknown field numbers are not discarded but stored in the object's extension
                // data, which the matching Write replays through AppendExtensionData.
                default:
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    break;
            }
        }
        // An empty message never enters the loop body, so this still returns a fresh, registered
        // instance rather than null.
        if (value == null) {
            value = new game.net.data.StoC.db_character_arena();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Follows the same scheme as the arena writer for two fields: time as field 1 and rank as
    /// field 2, each omitted when zero.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_arena_bonus value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_arena_bonus)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_arena_bonus), value.GetType());
        }
        uint time = value.time;
        if (time != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(time, writer);
        }
        uint rank = value.rank;
        if (rank != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(rank, writer);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads field 1 into time and field 2 into rank, following the same lazy-create and extension
    /// rules as the arena reader.
    /// </summary>
    private static game.net.data.StoC.db_character_arena_bonus Read(game.net.data.StoC.db_character_arena_bonus value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new game.net.data.StoC.db_character_arena_bonus();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.time = reader.ReadUInt32();
                    break;
                case 2:
                    value.rank = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    break;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.db_character_arena_bonus();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes twelve uint fields, numbered 1 to 12 from idspirit_beast to skill_money, each skipped
    /// when zero. Even field 12 fits its header in one byte, since 12 shifted left three is 96,
    /// below the 128 limit of a single varint byte.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_spirit value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_spirit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_spirit), value.GetType());
        }
        // A zero idspirit_beast is handled like any other zero and not sent at all.
        uint spiritBeastId = value.idspirit_beast;
        if (spiritBeastId != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(spiritBeastId, writer);
        }
        uint level = value.level;
        if (level != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        uint skill1 = value.skill1;
        if (skill1 != 0u) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skill1, writer);
        }
        uint skill2 = value.skill2;
        if (skill2 != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skill2, writer);
        }
        uint skill3 = value.skill3;
        if (skill3 != 0u) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skill3, writer);
        }
        uint skill4 = value.skill4;
        if (skill4 != 0u) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skill4, writer);
        }
        uint skill5 = value.skill5;
        if (skill5 != 0u) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skill5, writer);
        }
        uint comprehendLevel = value.comprehend_level;
        if (comprehendLevel != 0u) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(comprehendLevel, writer);
        }
        uint experience = value.experience;
        if (experience != 0u) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(experience, writer);
        }
        uint fruitTrainingCount = value.fruit_training_count;
        if (fruitTrainingCount != 0u) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fruitTrainingCount, writer);
        }
        uint goldTrainingCount = value.gold_training_count;
        if (goldTrainingCount != 0u) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(goldTrainingCount, writer);
        }
        uint skillMoney = value.skill_money;
        if (skillMoney != 0u) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skillMoney, writer);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Maps field numbers 1 to 12 back to the same members the writer uses. The numbers must stay
    /// in step with Write, or values land in the wrong member.
    /// </summary>
    private static game.net.data.StoC.db_character_spirit Read(game.net.data.StoC.db_character_spirit value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new game.net.data.StoC.db_character_spirit();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.idspirit_beast = reader.ReadUInt32();
                    break;
                case 2:
                    value.level = reader.ReadUInt32();
                    break;
                case 3:
                    value.skill1 = reader.ReadUInt32();
                    break;
                case 4:
                    value.skill2 = reader.ReadUInt32();
                    break;
                case 5:
                    value.skill3 = reader.ReadUInt32();
                    break;
                case 6:
                    value.skill4 = reader.ReadUInt32();
                    break;
                case 7:
                    value.skill5 = reader.ReadUInt32();
                    break;
                case 8:
                    value.comprehend_level = reader.ReadUInt32();
                    break;
                case 9:
                    value.experience = reader.ReadUInt32();
                    break;
                case 10:
                    value.fruit_training_count = reader.ReadUInt32();
                    break;
                case 11:
                    value.gold_training_count = reader.ReadUInt32();
                    break;
                case 12:
                    value.skill_money = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    break;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.db_character_spirit();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes spec_type and spec_level as plain varints, and writes spec_exp, a signed int, with
    /// zigzag encoding.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_spirit_spec value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_spirit_spec)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_spirit_spec), value.GetType());
        }
        uint specType = value.spec_type;
        if (specType != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(specType, writer);
        }
        uint specLevel = value.spec_level;
        if (specLevel != 0u) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(specLevel, writer);
        }
        int specExp = value.spec_exp;
        if (specExp != 0) {
            // SignedVariant still puts wire type 0 on the wire but zigzag-encodes the value so
            // small negatives stay short: -1 becomes 1, 1 becomes 2, -2 becomes 3. So spec_exp -1
            // is written as bytes 0x18 0x01.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(specExp, writer);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    private static game.net.data.StoC.db_character_spirit_spec Read(game.net.data.StoC.db_character_spirit_spec value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new game.net.data.StoC.db_character_spirit_spec();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.spec_type = reader.ReadUInt32();
                    break;
                case 2:
                    value.spec_level = reader.ReadUInt32();
                    break;
                case 3:
                    // Hint switches the reader to zigzag decoding for this field to match the
                    // writer. Without it, a zigzag-encoded 1 would come back as 1 instead of -1.
                    reader.Hint(WireType.SignedVariant);
                    value.spec_exp = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    break;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.db_character_spirit_spec();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes quiz_refresh, last_right, last_wrong, last_rank and bonus_pick as plain varints and
    /// score and total_point as zigzag signed varints. bonus is written only when true, and every
    /// zero or false field is left out.
    /// </summary>
    private static void Write(game.net.data.StoC.db_character_quiz value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(game.net.data.StoC.db_character_quiz)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_quiz), value.GetType());
        }
        uint quizRefresh = value.quiz_refresh;
        if (quizRefresh != 0u) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(quizRefresh, writer);
        }
        int score = value.score;
        if (score != 0) {
            // Example: score -3 zigzags to 5, giving bytes 0x10 0x05 (field 2, wire type 0).
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(score, writer);
        }
        int totalPoint = value.total_point;
        if (totalPoint != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(totalPoint, writer);
        }
        uint lastRight = value.last_right;
        if (lastRight != 0u) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lastRight, writer);
        }
        uint lastWrong = value.last_wrong;
        if (lastWrong != 0u) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lastWrong, writer);
        }
        uint lastRank = value.last_rank;
        if (lastRank != 0u) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(lastRank, writer);
        }
        bool bonus = value.bonus;
        if (bonus) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            // A true bool is sent as varint 1, so bonus true adds the bytes 0x38 0x01.
            ProtoWriter.WriteBoolean(bonus, writer);
        }
        uint bonusPick = value.bonus_pick;
        if (bonusPick != 0u) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(bonusPick, writer);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    private static game.net.data.StoC.db_character_quiz Read(game.net.data.StoC.db_character_quiz value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new game.net.data.StoC.db_character_quiz();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.quiz_refresh = reader.ReadUInt32();
                    break;
                case 2:
                    // Both signed quiz fields need the zigzag hint, matching SignedVariant on the
                    // write side.
                    reader.Hint(WireType.SignedVariant);
                    value.score = reader.ReadInt32();
                    break;
                case 3:
                    reader.Hint(WireType.SignedVariant);
                    value.total_point = reader.ReadInt32();
                    break;
                case 4:
                    value.last_right = reader.ReadUInt32();
                    break;
                case 5:
                    value.last_wrong = reader.ReadUInt32();
                    break;
                case 6:
                    value.last_rank = reader.ReadUInt32();
                    break;
                case 7:
                    // A varint 1 read here yields true, mirroring how the writer encodes bonus.
                    value.bonus = reader.ReadBoolean();
                    break;
                case 8:
                    value.bonus_pick = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData((ProtoBuf.IExtensible)value);
                    break;
            }
        }
        if (value == null) {
            value = new game.net.data.StoC.db_character_quiz();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Unlike the other writers, this one writes every scalar field even when it is zero or false,
    /// so a reader always receives fields 2 to 8 and 10. The two lists are written unpacked, with
    /// one field header per element, and a null list writes nothing.
    /// </summary>
    private static void Write(game.net.data.StoC.Quiz.QuizingInfo value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(game.net.data.StoC.Quiz.QuizingInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.Quiz.QuizingInfo), value.GetType());
        }
        // Example: questions [5, 7] produces 0x08 0x05 0x08 0x07. An empty list writes nothing,
        // the same as null.
        List<uint> questions = value.questions;
        if (questions != null) {
            foreach (uint question in questions) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(question, writer);
            }
        }
        // There is no zero check from here on, so starttime 0 is still emitted as 0x10 0x00.
        uint startTime = value.starttime;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(startTime, writer);
        uint rightCount = value.right_count;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(rightCount, writer);
        uint wrongCount = value.wrong_count;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(wrongCount, writer);
        uint changeCount = value.change_count;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(changeCount, writer);
        uint backCount = value.back_count;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(backCount, writer);
        uint currentQuestion = value.cur_question;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(currentQuestion, writer);
        // cur_filter is signed and zigzag-encoded, so -1 is written as 0x40 0x01, since field 8
        // shifted left three is 64.
        int currentFilter = value.cur_filter;
        ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(currentFilter, writer);
        List<bool> filters = value.filters;
        if (filters != null) {
            foreach (bool filter in filters) {
                // Each flag gets header 0x48 (field 9, wire type 0), so [true, false] becomes 0x48
                // 0x01 0x48 0x00 and list order is kept on the wire.
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(filter, writer);
            }
        }
        // waitstate false is still written, as 0x50 0x00.
        bool waitState = value.waitstate;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(waitState, writer);
        // Unknown fields stored on the object are appended after field 10.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
}
