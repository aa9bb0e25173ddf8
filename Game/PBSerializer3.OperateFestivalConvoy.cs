using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Field 1 is written as a varint holding a fixed wire number, not the enum's underlying value.
    /// OK maps to 0 and Error maps to 1, so the wire value stays stable even if the
    /// enum members are reordered or renumbered. Any other value, including a cast integer outside
    /// the declared members, throws before a value is written after the header.
    /// </summary>
    private static void Write(SCBuddyAddSpecial_0x353.Operate value, ProtoWriter writer)
    {
        // The header must come before the value. ProtoWriter rejects a value that has no preceding
        // field header, and the reader expects field 1 with variant wire type.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCBuddyAddSpecial_0x353.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCBuddyAddSpecial_0x353.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                // This throws for any value without a mapping. A member added to the enum must get
                // a case here and in the matching Read, or serializing it fails at runtime.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// This is the inverse of the Write above. It maps wire 0 to OK and wire 1 to
    /// Error. The incoming value parameter is ignored, because each call decodes a fresh
    /// value from the stream. Any other integer, including a negative one, throws instead of
    /// producing an undeclared enum value.
    /// </summary>
    private static SCBuddyAddSpecial_0x353.Operate Read(SCBuddyAddSpecial_0x353.Operate value, ProtoReader reader)
    {
        SCBuddyAddSpecial_0x353.Operate operate;
        // The caller must already have consumed the field header, since this reads only the varint
        // payload.
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCBuddyAddSpecial_0x353.Operate.OK;
                break;

            case 1:
                operate = SCBuddyAddSpecial_0x353.Operate.Error;
                break;

            default:
                // ThrowEnumException is expected to throw, so the assignment after it never runs.
                // The assignment is there only because the compiler needs operate definitely
                // assigned before the return.
                reader.ThrowEnumException(typeof(SCBuddyAddSpecial_0x353.Operate), num);
                operate = default(SCBuddyAddSpecial_0x353.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// The mapping is the same as the other result codes: OK is 0 and Error is 1, in
    /// field 1 as a varint. Unmapped values throw. Changing a wire number breaks compatibility with
    /// peers that still use the old number.
    /// </summary>
    private static void Write(SCBuddyRemoveSpecial_0x354.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCBuddyRemoveSpecial_0x354.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCBuddyRemoveSpecial_0x354.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and wire 1 to Error. Any other number throws, so the
    /// caller never receives an unrecognized code.
    /// </summary>
    private static SCBuddyRemoveSpecial_0x354.Operate Read(SCBuddyRemoveSpecial_0x354.Operate value, ProtoReader reader)
    {
        SCBuddyRemoveSpecial_0x354.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCBuddyRemoveSpecial_0x354.Operate.OK;
                break;

            case 1:
                operate = SCBuddyRemoveSpecial_0x354.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCBuddyRemoveSpecial_0x354.Operate), num);
                operate = default(SCBuddyRemoveSpecial_0x354.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. These numbers must match the Read below, or
    /// a round trip changes the meaning.
    /// </summary>
    private static void Write(SCVipGetReward_0x356.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCVipGetReward_0x356.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCVipGetReward_0x356.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. The value argument is not used, and
    /// unknown numbers throw.
    /// </summary>
    private static SCVipGetReward_0x356.Operate Read(SCVipGetReward_0x356.Operate value, ProtoReader reader)
    {
        SCVipGetReward_0x356.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCVipGetReward_0x356.Operate.OK;
                break;

            case 1:
                operate = SCVipGetReward_0x356.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCVipGetReward_0x356.Operate), num);
                operate = default(SCVipGetReward_0x356.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1, in field 1 as a varint. Unmapped
    /// values throw after the header is written.
    /// </summary>
    private static void Write(SCAnecdoteGetReward_0x357.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCAnecdoteGetReward_0x357.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCAnecdoteGetReward_0x357.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCAnecdoteGetReward_0x357.Operate Read(SCAnecdoteGetReward_0x357.Operate value, ProtoReader reader)
    {
        SCAnecdoteGetReward_0x357.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCAnecdoteGetReward_0x357.Operate.OK;
                break;

            case 1:
                operate = SCAnecdoteGetReward_0x357.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCAnecdoteGetReward_0x357.Operate), num);
                operate = default(SCAnecdoteGetReward_0x357.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. SCEquipAutoArtifact_0x35F uses
    /// the same member name and the same numbers, but it is a separate enum type with its own
    /// methods.
    /// </summary>
    private static void Write(SCEquipAutoChoose_0x358.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCEquipAutoChoose_0x358.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCEquipAutoChoose_0x358.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCEquipAutoChoose_0x358.Operate Read(SCEquipAutoChoose_0x358.Operate value, ProtoReader reader)
    {
        SCEquipAutoChoose_0x358.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCEquipAutoChoose_0x358.Operate.OK;
                break;

            case 1:
                operate = SCEquipAutoChoose_0x358.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCEquipAutoChoose_0x358.Operate), num);
                operate = default(SCEquipAutoChoose_0x358.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1, in field 1 as a varint. Unmapped values
    /// throw.
    /// </summary>
    private static void Write(SCBuddyClickFlower_0x359.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCBuddyClickFlower_0x359.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCBuddyClickFlower_0x359.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCBuddyClickFlower_0x359.Operate Read(SCBuddyClickFlower_0x359.Operate value, ProtoReader reader)
    {
        SCBuddyClickFlower_0x359.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCBuddyClickFlower_0x359.Operate.OK;
                break;

            case 1:
                operate = SCBuddyClickFlower_0x359.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCBuddyClickFlower_0x359.Operate), num);
                operate = default(SCBuddyClickFlower_0x359.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCGraveSuperChest_0x35B.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCGraveSuperChest_0x35B.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCGraveSuperChest_0x35B.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCGraveSuperChest_0x35B.Operate Read(SCGraveSuperChest_0x35B.Operate value, ProtoReader reader)
    {
        SCGraveSuperChest_0x35B.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCGraveSuperChest_0x35B.Operate.OK;
                break;

            case 1:
                operate = SCGraveSuperChest_0x35B.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCGraveSuperChest_0x35B.Operate), num);
                operate = default(SCGraveSuperChest_0x35B.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCPracticeExchange_0x35C.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCPracticeExchange_0x35C.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCPracticeExchange_0x35C.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCPracticeExchange_0x35C.Operate Read(SCPracticeExchange_0x35C.Operate value, ProtoReader reader)
    {
        SCPracticeExchange_0x35C.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCPracticeExchange_0x35C.Operate.OK;
                break;

            case 1:
                operate = SCPracticeExchange_0x35C.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCPracticeExchange_0x35C.Operate), num);
                operate = default(SCPracticeExchange_0x35C.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Code that uses this member must match
    /// its spelling exactly as declared.
    /// </summary>
    private static void Write(SCPracticeExchangeGold_0x35D.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCPracticeExchangeGold_0x35D.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCPracticeExchangeGold_0x35D.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCPracticeExchangeGold_0x35D.Operate Read(SCPracticeExchangeGold_0x35D.Operate value, ProtoReader reader)
    {
        SCPracticeExchangeGold_0x35D.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCPracticeExchangeGold_0x35D.Operate.OK;
                break;

            case 1:
                operate = SCPracticeExchangeGold_0x35D.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCPracticeExchangeGold_0x35D.Operate), num);
                operate = default(SCPracticeExchangeGold_0x35D.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCArmyStarUp_0x35E.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCArmyStarUp_0x35E.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCArmyStarUp_0x35E.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCArmyStarUp_0x35E.Operate Read(SCArmyStarUp_0x35E.Operate value, ProtoReader reader)
    {
        SCArmyStarUp_0x35E.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCArmyStarUp_0x35E.Operate.OK;
                break;

            case 1:
                operate = SCArmyStarUp_0x35E.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCArmyStarUp_0x35E.Operate), num);
                operate = default(SCArmyStarUp_0x35E.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. This is a distinct type from the
    /// SCEquipAutoChoose_0x358 enum, so a change to one does not carry over to the other.
    /// </summary>
    private static void Write(SCEquipAutoArtifact_0x35F.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCEquipAutoArtifact_0x35F.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCEquipAutoArtifact_0x35F.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCEquipAutoArtifact_0x35F.Operate Read(SCEquipAutoArtifact_0x35F.Operate value, ProtoReader reader)
    {
        SCEquipAutoArtifact_0x35F.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCEquipAutoArtifact_0x35F.Operate.OK;
                break;

            case 1:
                operate = SCEquipAutoArtifact_0x35F.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCEquipAutoArtifact_0x35F.Operate), num);
                operate = default(SCEquipAutoArtifact_0x35F.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCFestivalRewardGet_0x362.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCFestivalRewardGet_0x362.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCFestivalRewardGet_0x362.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCFestivalRewardGet_0x362.Operate Read(SCFestivalRewardGet_0x362.Operate value, ProtoReader reader)
    {
        SCFestivalRewardGet_0x362.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCFestivalRewardGet_0x362.Operate.OK;
                break;

            case 1:
                operate = SCFestivalRewardGet_0x362.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCFestivalRewardGet_0x362.Operate), num);
                operate = default(SCFestivalRewardGet_0x362.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCDivineGeneralExchange_0x364.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCDivineGeneralExchange_0x364.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCDivineGeneralExchange_0x364.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCDivineGeneralExchange_0x364.Operate Read(SCDivineGeneralExchange_0x364.Operate value, ProtoReader reader)
    {
        SCDivineGeneralExchange_0x364.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCDivineGeneralExchange_0x364.Operate.OK;
                break;

            case 1:
                operate = SCDivineGeneralExchange_0x364.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCDivineGeneralExchange_0x364.Operate), num);
                operate = default(SCDivineGeneralExchange_0x364.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCMingyueQuest_0x365.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCMingyueQuest_0x365.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCMingyueQuest_0x365.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCMingyueQuest_0x365.Operate Read(SCMingyueQuest_0x365.Operate value, ProtoReader reader)
    {
        SCMingyueQuest_0x365.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCMingyueQuest_0x365.Operate.OK;
                break;

            case 1:
                operate = SCMingyueQuest_0x365.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCMingyueQuest_0x365.Operate), num);
                operate = default(SCMingyueQuest_0x365.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCDivineGeneralStarUp_0x366.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCDivineGeneralStarUp_0x366.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCDivineGeneralStarUp_0x366.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCDivineGeneralStarUp_0x366.Operate Read(SCDivineGeneralStarUp_0x366.Operate value, ProtoReader reader)
    {
        SCDivineGeneralStarUp_0x366.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCDivineGeneralStarUp_0x366.Operate.OK;
                break;

            case 1:
                operate = SCDivineGeneralStarUp_0x366.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCDivineGeneralStarUp_0x366.Operate), num);
                operate = default(SCDivineGeneralStarUp_0x366.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCMingyueQuestGold_0x367.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCMingyueQuestGold_0x367.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCMingyueQuestGold_0x367.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCMingyueQuestGold_0x367.Operate Read(SCMingyueQuestGold_0x367.Operate value, ProtoReader reader)
    {
        SCMingyueQuestGold_0x367.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCMingyueQuestGold_0x367.Operate.OK;
                break;

            case 1:
                operate = SCMingyueQuestGold_0x367.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCMingyueQuestGold_0x367.Operate), num);
                operate = default(SCMingyueQuestGold_0x367.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCConvoyFormationSet_0x36A.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCConvoyFormationSet_0x36A.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCConvoyFormationSet_0x36A.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCConvoyFormationSet_0x36A.Operate Read(SCConvoyFormationSet_0x36A.Operate value, ProtoReader reader)
    {
        SCConvoyFormationSet_0x36A.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCConvoyFormationSet_0x36A.Operate.OK;
                break;

            case 1:
                operate = SCConvoyFormationSet_0x36A.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCConvoyFormationSet_0x36A.Operate), num);
                operate = default(SCConvoyFormationSet_0x36A.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCConvoyStart_0x36B.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCConvoyStart_0x36B.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCConvoyStart_0x36B.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCConvoyStart_0x36B.Operate Read(SCConvoyStart_0x36B.Operate value, ProtoReader reader)
    {
        SCConvoyStart_0x36B.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCConvoyStart_0x36B.Operate.OK;
                break;

            case 1:
                operate = SCConvoyStart_0x36B.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCConvoyStart_0x36B.Operate), num);
                operate = default(SCConvoyStart_0x36B.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCConvoyRefresh_0x36C.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCConvoyRefresh_0x36C.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCConvoyRefresh_0x36C.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCConvoyRefresh_0x36C.Operate Read(SCConvoyRefresh_0x36C.Operate value, ProtoReader reader)
    {
        SCConvoyRefresh_0x36C.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCConvoyRefresh_0x36C.Operate.OK;
                break;

            case 1:
                operate = SCConvoyRefresh_0x36C.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCConvoyRefresh_0x36C.Operate), num);
                operate = default(SCConvoyRefresh_0x36C.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1. Unmapped values throw.
    /// </summary>
    private static void Write(SCConvoyRob_0x36E.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCConvoyRob_0x36E.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCConvoyRob_0x36E.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and 1 to Error. Other numbers throw.
    /// </summary>
    private static SCConvoyRob_0x36E.Operate Read(SCConvoyRob_0x36E.Operate value, ProtoReader reader)
    {
        SCConvoyRob_0x36E.Operate operate;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                operate = SCConvoyRob_0x36E.Operate.OK;
                break;

            case 1:
                operate = SCConvoyRob_0x36E.Operate.Error;
                break;

            default:
                reader.ThrowEnumException(typeof(SCConvoyRob_0x36E.Operate), num);
                operate = default(SCConvoyRob_0x36E.Operate);
                break;
        }
        return operate;
    }

    /// <summary>
    /// OK is written as 0 and Error as 1, in field 1 as a varint. Any other value
    /// throws after the header has been written.
    /// </summary>
    private static void Write(SCConvoyEnd_0x36F.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SCConvoyEnd_0x36F.Operate.OK:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case SCConvoyEnd_0x36F.Operate.Error:
                ProtoWriter.WriteInt32(1, writer);
                break;

            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
}
