/*
 * Converts battle-report data between objects and the protobuf wire format for the PBSerializer2
 * type model. One reader fills an InternalParam stat block from numbered fields. Three pairs of
 * methods map the ActionType, LegionSide and BuffOperationType enums to fixed integer codes and
 * back. Each enum writer emits field header 1 as a varint followed by the member's code, and the
 * matching reader maps the integer back and throws on any code outside its table. Both directions
 * of a pair must share one table, or a written value reads back as another member or fails.
 * GetKeyImpl answers type-to-key lookups from knownTypes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net;
using game.net.data;
using game.net.data.StoC;
using static game.net.data.StoC.BattleReport;
using static game.net.data.StoC.BattleReport.ArmyInfo;
using static game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo;
using static game.net.data.StoC.BattleReport.GameTurn;
using static game.net.data.StoC.BattleReport.GameTurn.Action;


public sealed partial class PBSerializer2 : TypeModel
{
    /// <summary>
    /// Builds or fills an InternalParam by reading field headers until the reader reports none
    /// left. Fields 1–23 each go to one member, and any other number is kept as extension data. If
    /// the caller passes an existing instance, fields present in the stream overwrite its members
    /// and absent fields keep their current values.
    /// </summary>
    private static InternalParam Read(InternalParam value, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or stream, and that ends the
        // loop. Fields may arrive in any order or repeat, and a repeated field overwrites the
        // earlier value.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created lazily inside every case, so the first field read,
                    // whatever its number, allocates it. Later fields reuse the same object.
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        // Records the new instance with the reader before any member is set, so
                        // reference tracking during the rest of the read can resolve it.
                        ProtoReader.NoteObject(value, source);
                    }
                    // The hint makes a varint field decode with zigzag encoding, so small negative
                    // numbers stay short on the wire. For example, a raw varint of 3 becomes -2
                    // and a raw 2 becomes 1. The other signed int fields in this method repeat
                    // this pattern.
                    source.Hint(WireType.SignedVariant);
                    value.strength = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.leadership = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.power = source.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    // Float fields take no hint. ReadSingle reads the fixed-width value that the
                    // wire type names, so hp, attack, defense, spell and the hidden and fixed
                    // values are read as 32-bit floats.
                    value.hp = source.ReadSingle();
                    break;
                case 5:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    value.attack = source.ReadSingle();
                    break;
                case 6:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    value.defense = source.ReadSingle();
                    break;
                case 7:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    value.spell = source.ReadSingle();
                    break;
                case 8:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.hit = source.ReadInt32();
                    break;
                case 9:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.dodge = source.ReadInt32();
                    break;
                case 10:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.crit = source.ReadInt32();
                    break;
                case 11:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.crit_reduce = source.ReadInt32();
                    break;
                case 12:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.block = source.ReadInt32();
                    break;
                case 13:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.counter = source.ReadInt32();
                    break;
                case 14:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.damage_mod = source.ReadInt32();
                    break;
                case 15:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.protection_mod = source.ReadInt32();
                    break;
                case 16:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    // battle_score is read without the zigzag hint, as a plain unsigned varint, so
                    // it cannot hold a negative value.
                    value.battle_score = source.ReadUInt32();
                    break;
                case 17:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.heroic = source.ReadInt32();
                    break;
                case 18:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    value.resilience = source.ReadInt32();
                    break;
                case 19:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    value.hidden_attack = source.ReadSingle();
                    break;
                case 20:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    value.hidden_defense = source.ReadSingle();
                    break;
                case 21:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    value.hidden_spell = source.ReadSingle();
                    break;
                case 22:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    value.fixed_damage = source.ReadSingle();
                    break;
                case 23:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    value.fixed_protection = source.ReadSingle();
                    break;
                // Unknown field numbers are not skipped and lost. AppendExtensionData stores their
                // raw bytes on the instance, so a later write of the same object can carry them
                // along.
                default:
                    if (value == null)
                    {
                        value = new InternalParam {
                        };
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message, or one with no field headers at all, still yields a fresh, registered
        // InternalParam with default members, never null.
        if (value == null)
        {
            value = new InternalParam {
            };
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes an ActionType as field 1 with a varint code. The codes run from 3 for skillActionHead
    /// to 22 for transformBack, in declaration order, so codes 0, 1 and 2 are never written.
    /// </summary>
    private static void Write(ActionType value, ProtoWriter dest)
    {
        // The header goes out before the switch. For a member outside the table, the header is
        // already written when the enum exception is thrown.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            // Each case returns right after its code, so only a value that matches no case reaches
            // the exception after the switch.
            case ActionType.skillActionHead:
                ProtoWriter.WriteInt32(3, dest);
                return;
            case ActionType.skillActionEnd:
                ProtoWriter.WriteInt32(4, dest);
                return;
            case ActionType.skillHandle:
                ProtoWriter.WriteInt32(5, dest);
                return;
            case ActionType.skillHandleEnd:
                ProtoWriter.WriteInt32(6, dest);
                return;
            case ActionType.targetHandleBegin:
                ProtoWriter.WriteInt32(7, dest);
                return;
            case ActionType.targetHandleEnd:
                ProtoWriter.WriteInt32(8, dest);
                return;
            case ActionType.one_pass_begin:
                ProtoWriter.WriteInt32(9, dest);
                return;
            case ActionType.one_pass_end:
                ProtoWriter.WriteInt32(10, dest);
                return;
            case ActionType.move:
                ProtoWriter.WriteInt32(11, dest);
                return;
            case ActionType.block:
                ProtoWriter.WriteInt32(12, dest);
                return;
            case ActionType.beHit:
                ProtoWriter.WriteInt32(13, dest);
                return;
            case ActionType.addRage:
                ProtoWriter.WriteInt32(14, dest);
                return;
            case ActionType.buffOperation:
                ProtoWriter.WriteInt32(15, dest);
                return;
            case ActionType.dead:
                ProtoWriter.WriteInt32(16, dest);
                return;
            case ActionType.revive:
                ProtoWriter.WriteInt32(17, dest);
                return;
            case ActionType.dodge:
                ProtoWriter.WriteInt32(18, dest);
                return;
            case ActionType.counterBegin:
                ProtoWriter.WriteInt32(19, dest);
                return;
            case ActionType.counterEnd:
                ProtoWriter.WriteInt32(20, dest);
                return;
            case ActionType.transform:
                ProtoWriter.WriteInt32(21, dest);
                return;
            case ActionType.transformBack:
                ProtoWriter.WriteInt32(22, dest);
                return;
        }
        // Any ActionType value not listed above, such as a numeric value cast into the enum, ends
        // here. ThrowEnumException raises an exception instead of writing a code.
        ProtoWriter.ThrowEnumException(dest, value);
    }
    
    /// <summary>
    /// Maps the varint that follows an already-consumed field header back to an ActionType. It uses
    /// the same 3–22 table as the writer above.
    /// </summary>
    private static ActionType Read(ActionType value, ProtoReader source)
    {
        ActionType result = default(ActionType);
        // The code is read as a plain varint with no zigzag hint, which matches the unhinted
        // WriteInt32 in the writer.
        int raw = source.ReadInt32();
        switch (raw)
        {
        // Example: a stream carrying code 11 yields ActionType.move. Code 2 falls through to the
        // default branch and throws.
        case 3:
            result = ActionType.skillActionHead;
            break;
        case 4:
            result = ActionType.skillActionEnd;
            break;
        case 5:
            result = ActionType.skillHandle;
            break;
        case 6:
            result = ActionType.skillHandleEnd;
            break;
        case 7:
            result = ActionType.targetHandleBegin;
            break;
        case 8:
            result = ActionType.targetHandleEnd;
            break;
        case 9:
            result = ActionType.one_pass_begin;
            break;
        case 10:
            result = ActionType.one_pass_end;
            break;
        case 11:
            result = ActionType.move;
            break;
        case 12:
            result = ActionType.block;
            break;
        case 13:
            result = ActionType.beHit;
            break;
        case 14:
            result = ActionType.addRage;
            break;
        case 15:
            result = ActionType.buffOperation;
            break;
        case 16:
            result = ActionType.dead;
            break;
        case 17:
            result = ActionType.revive;
            break;
        case 18:
            result = ActionType.dodge;
            break;
        case 19:
            result = ActionType.counterBegin;
            break;
        case 20:
            result = ActionType.counterEnd;
            break;
        case 21:
            result = ActionType.transform;
            break;
        case 22:
            result = ActionType.transformBack;
            break;
        default:
            // Any code outside 3–22, including 0, is rejected here by an exception. The
            // default(ActionType) placeholder is never returned for an unknown code.
            source.ThrowEnumException(typeof(ActionType), raw);
            break;
        }
        return result;
    }
    
    /// <summary>
    /// LEGION_LEFT is code 0, which is also the protobuf default for an absent int field, so an
    /// omitted side reads as LEGION_LEFT wherever the caller falls back to the default.
    /// </summary>
    private static void Write(LegionSide value, ProtoWriter dest)
    {
        // Like the other enum writers, this writes the header first and then the member's code
        // with no zigzag encoding.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case LegionSide.LEGION_LEFT:
            ProtoWriter.WriteInt32(0, dest);
            return;
        case LegionSide.LEGION_RIGHT:
            ProtoWriter.WriteInt32(1, dest);
            return;
        // A LegionSide value other than the two listed members throws instead of being written as
        // some integer.
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            return;
        }
    }
    
    /// <summary>
    /// Reads a LegionSide code from the stream: 0 maps to LEGION_LEFT, 1 maps to LEGION_RIGHT, and
    /// any other code throws.
    /// </summary>
    private static LegionSide Read(LegionSide value, ProtoReader source)
    {
        LegionSide result = default(LegionSide);
        // An explicit 0 on the wire is a valid LEGION_LEFT here, unlike the BuffOperationType
        // reader, which rejects 0.
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 0:
            result = LegionSide.LEGION_LEFT;
            break;
        case 1:
            result = LegionSide.LEGION_RIGHT;
            break;
        default:
            // Example: a raw code of 2 or -1 reaches this branch and throws, so no out-of-range
            // side is ever returned.
            source.ThrowEnumException(typeof(LegionSide), raw);
            break;
        }
        return result;
    }
    /// <summary>
    /// Writes a BuffOperationType as field 1: add_buff as code 1 and remove_buff as code 2. The
    /// table starts at 1, so no member is written as 0.
    /// </summary>
    private static void Write(BuffOperationType value, ProtoWriter dest)
    {
        // Writing the header before the switch matches the other enum writers, so the readers see
        // one layout for all three enums.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case BuffOperationType.add_buff:
            ProtoWriter.WriteInt32(1, dest);
            return;
        case BuffOperationType.remove_buff:
            ProtoWriter.WriteInt32(2, dest);
            return;
        default:
            // Unlisted values, including the enum's own default if it is not one of the two
            // members, throw here rather than producing a code the reader would reject.
            ProtoWriter.ThrowEnumException(dest, value);
            return;
        }
    }

    /// <summary>
    /// A raw 0 is rejected by the default branch. An operation that was never set cannot pass
    /// silently as add_buff or remove_buff.
    /// </summary>
    private static BuffOperationType Read(BuffOperationType value, ProtoReader source)
    {
        // The default placeholder only initializes the local variable. Every code the switch
        // accepts replaces it, and every other code throws.
        BuffOperationType result = default(BuffOperationType);
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 1:
            result = BuffOperationType.add_buff;
            break;
        case 2:
            result = BuffOperationType.remove_buff;
            break;
        default:
            source.ThrowEnumException(typeof(BuffOperationType), raw);
            break;
        }
        return result;
    }

    /// <summary>
    /// Resolves a runtime Type to the integer key that this model uses to pick its serializer.
    /// Types missing from knownTypes get -1, which marks them as not handled by this model.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        int result;
        // A single dictionary lookup answers the request. There is no search through base types,
        // so a subclass that is missing from knownTypes gets -1 even when its base type is
        // present.
        if (knownTypes.TryGetValue(type, out result))
            return result;
        return -1;
    }
}
