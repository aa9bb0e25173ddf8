/*
 * Reads and writes several protocol buffer messages and two enums for the game's network data,
 * using protobuf-net's ProtoReader and ProtoWriter. Each Write emits its known fields in
 * field-number order and calls the matching Write overload for nested messages inside
 * StartSubItem/EndSubItem length-prefixed blocks. It then re-emits any unknown fields that were
 * stored earlier. Each Read loops over field headers until the current message or sub-item ends,
 * and creates the instance on the first field if the caller passed null. Unrecognised field
 * numbers go to extension storage, and nested Reads rely on the caller having opened the sub-item
 * first. Enums travel as plain varint numbers mapped one-to-one to named values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer2 : TypeModel
{
    /// <summary>
    /// Merges fields into the given instance, or into a fresh object when instance is null. Field 1
    /// is read as a signed varint and field 2 as an unsigned varint.
    /// </summary>
    private static game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen Read(game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which
        // ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The object is created only when a field actually arrives, so a caller-supplied
            // instance is merged into rather than replaced.
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen();
                // NoteObject registers the new object with the reader so it can track it before
                // any further data is read.
                ProtoReader.NoteObject(instance, source);
            }
            switch (field)
            {
                case 1:
                    instance.idgen_temp = source.ReadInt32();
                    break;
                case 2:
                    instance.location = source.ReadUInt32();
                    break;
                default:
                    // Unknown field numbers are kept as extension data rather than dropped, so a
                    // later AppendExtensionData on write can emit them again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message still yields a non-null object: with a null instance and zero headers,
        // the loop never runs and this creates a default one.
        if (instance == null)
        {
            instance = new game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes all three fields even when they are zero, so each Treasure always costs bytes: one
    /// varint plus two fixed 4-byte ints. For example, param0 = 5 goes out as header byte 0x15
    /// (field 2, wire type 5) followed by 05 00 00 00 in little-endian order.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure instance, ProtoWriter dest)
    {
        // The type must match exactly. A subclass instance throws rather than being written as
        // this type.
        if (instance.GetType() != typeof(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure), instance.GetType());

        uint idtreasure_type = instance.idtreasure_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idtreasure_type, dest);
        int param0 = instance.param0;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteInt32(param0, dest);
        int param1 = instance.param1;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteInt32(param1, dest);
        // Unknown fields captured by Read are written last, after the known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure Read(game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure();
                ProtoReader.NoteObject(instance, source);
            }
            switch (field)
            {
                case 1:
                    instance.idtreasure_type = source.ReadUInt32();
                    break;
                case 2:
                    // The hint matches the Fixed32 encoding that Write uses for the params, so
                    // ReadInt32 decodes four little-endian bytes rather than a varint.
                    source.Hint(WireType.Fixed32);
                    instance.param0 = source.ReadInt32();
                    break;
                case 3:
                    source.Hint(WireType.Fixed32);
                    instance.param1 = source.ReadInt32();
                    break;
                default:
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Both fields are unsigned varints, written in field order even when they are zero.
    /// </summary>
    private static void Write(game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen), instance.GetType());

        uint genid = instance.genid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(genid, dest);
        uint spot = instance.spot;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(spot, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above and follows the same lazy-creation and unknown-field rules as the
    /// other Read overloads.
    /// </summary>
    private static game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen Read(game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen();
                ProtoReader.NoteObject(instance, source);
            }
            switch (field)
            {
                case 1:
                    instance.genid = source.ReadUInt32();
                    break;
                case 2:
                    instance.spot = source.ReadUInt32();
                    break;
                default:
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// name is skipped when null, but level, npc and initiative are always written, so a receiver
    /// cannot tell zero or false from an absent value for those three. Repeated legions and cards
    /// emit one header and sub-item per element rather than a packed block, which matches the
    /// do/while loops in Read.
    /// </summary>
    private static void Write(game.net.data.StoC.BattleReport.ArmyInfo instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.BattleReport.ArmyInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BattleReport.ArmyInfo), instance.GetType());

        string name = instance.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int level = instance.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteInt32(level, dest);
        bool npc = instance.npc;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(npc, dest);
        int initiative = instance.initiative;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteInt32(initiative, dest);
        List<game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo> legions = instance.legions;
        // A null list and an empty list both write nothing for field 5.
        if (legions != null) foreach (game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo item in legions)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                // StartSubItem opens a length-prefixed block. The nested Write must finish before
                // EndSubItem completes the block, so these three calls must stay in this order.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo beast = instance.beast;
        if (beast != null)
        {
            // The beast is optional: when it is null, field 6 is left out entirely.
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken ssId2 = ProtoWriter.StartSubItem(beast, dest);
            Write(beast, dest);
            ProtoWriter.EndSubItem(ssId2, dest);
        }
        List<game.net.data.StoC.BattleReport.ArmyInfo.CardInfo> cards = instance.cards;
        // Cards follow the same per-element pattern as legions, under field 7.
        if (cards != null) foreach (game.net.data.StoC.BattleReport.ArmyInfo.CardInfo item in cards)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        // Extension data goes after every known field, including the repeated ones.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static game.net.data.StoC.BattleReport.ArmyInfo Read(game.net.data.StoC.BattleReport.ArmyInfo instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new game.net.data.StoC.BattleReport.ArmyInfo();
                ProtoReader.NoteObject(instance, source);
            }
            switch (field)
            {
                case 1:
                {
                    string name = source.ReadString();
                    // A null string leaves any existing name in place rather than clearing it.
                    if (name != null) instance.name = name;
                    break;
                }
                case 2:
                    // Level and initiative are hinted as Fixed32 to match the fixed-width encoding
                    // Write uses for them.
                    source.Hint(WireType.Fixed32);
                    instance.level = source.ReadInt32();
                    break;
                case 3:
                    // ReadBoolean decodes the varint that WriteBoolean produced.
                    instance.npc = source.ReadBoolean();
                    break;
                case 4:
                    source.Hint(WireType.Fixed32);
                    instance.initiative = source.ReadInt32();
                    break;
                case 5:
                {
                    // Repeated elements are read in runs. The current header is already consumed,
                    // so the loop body runs at least once, and TryReadFieldHeader consumes the
                    // next header only when it has the same number. For example, headers 5, 5, 5,
                    // 7 read three legions here and leave the 7 for the outer loop's next
                    // ReadFieldHeader.
                    List<game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo> legions = instance.legions ?? new List<game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo>();
                    int num2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes each element a fresh object, so elements never merge
                        // into one another.
                        game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo item = Read((game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo)null, source);
                        ProtoReader.EndSubItem(token, source);
                        legions.Add(item);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                }
                case 6:
                {
                    // Unlike the lists, the existing beast is passed in, so a second field 6
                    // merges into the object already held instead of starting over.
                    game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo spiritBeastInfo = instance.beast;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo item = Read(spiritBeastInfo, source);
                    // EndSubItem must follow the nested Read so the reader leaves the
                    // length-prefixed block before the outer loop reads the next header.
                    ProtoReader.EndSubItem(token, source);
                    if (item != null) instance.beast = item;
                    break;
                }
                case 7:
                {
                    // Cards use the same run-based read as legions, keyed on field 7.
                    List<game.net.data.StoC.BattleReport.ArmyInfo.CardInfo> cards = instance.cards ?? new List<game.net.data.StoC.BattleReport.ArmyInfo.CardInfo>();
                    int num3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        game.net.data.StoC.BattleReport.ArmyInfo.CardInfo item = Read((game.net.data.StoC.BattleReport.ArmyInfo.CardInfo)null, source);
                        ProtoReader.EndSubItem(token, source);
                        cards.Add(item);
                    } while (source.TryReadFieldHeader(num3));
                    break;
                }
                default:
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.BattleReport.ArmyInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Enum values go out as fixed wire numbers: LEFT_WIN=1, LEFT_LOSE=2, DRAW=3. These numbers are the
    /// contract with the other side, so reordering the enum is harmless but renumbering here is
    /// not. Any other value throws instead of being sent.
    /// </summary>
    private static void Write(game.net.data.StoC.BattleReport.ResultStatus value, ProtoWriter dest)
    {
        // The header is always field 1, so this overload writes the enum as a standalone value in
        // field 1.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (value == game.net.data.StoC.BattleReport.ResultStatus.LEFT_WIN)
            ProtoWriter.WriteInt32(1, dest);
        else if (value == game.net.data.StoC.BattleReport.ResultStatus.LEFT_LOSE)
            ProtoWriter.WriteInt32(2, dest);
        else if (value == game.net.data.StoC.BattleReport.ResultStatus.DRAW)
            ProtoWriter.WriteInt32(3, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    /// <summary>
    /// The value argument is not used: the result depends only on the wire number. Any number other
    /// than 1 to 3 raises an exception through the reader.
    /// </summary>
    private static game.net.data.StoC.BattleReport.ResultStatus Read(game.net.data.StoC.BattleReport.ResultStatus value, ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 1: return game.net.data.StoC.BattleReport.ResultStatus.LEFT_WIN;
            case 2: return game.net.data.StoC.BattleReport.ResultStatus.LEFT_LOSE;
            case 3: return game.net.data.StoC.BattleReport.ResultStatus.DRAW;
            default: source.ThrowEnumException(typeof(game.net.data.StoC.BattleReport.ResultStatus), wireValue); break;
        }
        // ThrowEnumException throws on bad input, so this return only gives the method a value on
        // every path.
        return default(game.net.data.StoC.BattleReport.ResultStatus);
    }
    /// <summary>
    /// A value of -1 works as the "not set" marker for both move counts: it is omitted, while any
    /// other number, including 0, is written as a fixed 4-byte int. For example, left_move_num = 0
    /// is sent, but left_move_num = -1 produces no field 2 at all.
    /// </summary>
    private static void Write(game.net.data.StoC.BattleReport.GameTurn instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(game.net.data.StoC.BattleReport.GameTurn))
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BattleReport.GameTurn), instance.GetType());

        List<game.net.data.StoC.BattleReport.GameTurn.Action> actions = instance.actions;
        // Actions are written first as field 1, with one sub-item per element, in list order.
        if (actions != null) foreach (game.net.data.StoC.BattleReport.GameTurn.Action item in actions)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        int left_move_num = instance.left_move_num;
        if (left_move_num != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteInt32(left_move_num, dest);
        }
        int right_move_num = instance.right_move_num;
        if (right_move_num != -1)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteInt32(right_move_num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// An absent field 2 or 3 leaves that move count as the instance already holds it. So a -1 that
    /// Write omitted comes back as -1 only if the object starts with that value.
    /// </summary>
    private static game.net.data.StoC.BattleReport.GameTurn Read(game.net.data.StoC.BattleReport.GameTurn instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new game.net.data.StoC.BattleReport.GameTurn();
                ProtoReader.NoteObject(instance, source);
            }
            switch (field)
            {
                case 1:
                {
                    // Actions use the same run-based repeated read as the ArmyInfo lists. Each
                    // element is read into a fresh object and added in wire order.
                    List<game.net.data.StoC.BattleReport.GameTurn.Action> actions = instance.actions ?? new List<game.net.data.StoC.BattleReport.GameTurn.Action>();
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        game.net.data.StoC.BattleReport.GameTurn.Action item = Read((game.net.data.StoC.BattleReport.GameTurn.Action)null, source);
                        ProtoReader.EndSubItem(token, source);
                        actions.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    break;
                }
                case 2:
                    // Move counts are hinted as Fixed32 to match the fixed-width encoding in
                    // Write.
                    source.Hint(WireType.Fixed32);
                    instance.left_move_num = source.ReadInt32();
                    break;
                case 3:
                    source.Hint(WireType.Fixed32);
                    instance.right_move_num = source.ReadInt32();
                    break;
                default:
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new game.net.data.StoC.BattleReport.GameTurn();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Same scheme as ResultStatus: Normal_Battle=1, Boss_Battle=2, PvP_Battle=3. The numbers must match the peer's
    /// definition.
    /// </summary>
    private static void Write(game.net.data.StoC.BattleReport.BattleType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        if (value == game.net.data.StoC.BattleReport.BattleType.Normal_Battle)
            ProtoWriter.WriteInt32(1, dest);
        else if (value == game.net.data.StoC.BattleReport.BattleType.Boss_Battle)
            ProtoWriter.WriteInt32(2, dest);
        else if (value == game.net.data.StoC.BattleReport.BattleType.PvP_Battle)
            ProtoWriter.WriteInt32(3, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    /// <summary>
    /// Mirrors the ResultStatus reader: 1 to 3 map to named values, anything else throws, and the
    /// incoming value argument is ignored.
    /// </summary>
    private static game.net.data.StoC.BattleReport.BattleType Read(game.net.data.StoC.BattleReport.BattleType value, ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 1: return game.net.data.StoC.BattleReport.BattleType.Normal_Battle;
            case 2: return game.net.data.StoC.BattleReport.BattleType.Boss_Battle;
            case 3: return game.net.data.StoC.BattleReport.BattleType.PvP_Battle;
            default: source.ThrowEnumException(typeof(game.net.data.StoC.BattleReport.BattleType), wireValue); break;
        }
        return default(game.net.data.StoC.BattleReport.BattleType);
    }
}
