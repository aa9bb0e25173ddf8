/*
 * Converts the Operate result enums of nineteen message types to and from protobuf field 1,
 * encoded as a varint, with one Write and one Read overload per enum type. Each Write first emits
 * the field header, then writes the enum's own integer value if it equals one of the members that
 * method lists, and otherwise passes the value to ThrowEnumException. Each Read takes one int32
 * from the reader and maps the literals 0, 1 and upward back onto members in a fixed order,
 * rejecting any other number. The methods share no state and do not call one another. A pair
 * round-trips a member only while that member's declared integer equals the literal its Read tests
 * for.
 */
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Checks the five accepted members one at a time; the first match writes its value and
    /// returns, so exactly one value follows the header on every path that does not end in the
    /// exception call.
    /// </summary>
    private static void Write(SCBuddyAddBuddy_0x320.Operate a, ProtoWriter b)
    {
        // Field 1 with wire type Variant gives the tag byte (1 << 3) | 0 = 0x08. If Many is
        // declared as 4, as Read expects, the whole field is the two bytes 0x08 0x04.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // Each accepted branch writes the enum's own integer value, so the wire number is whatever
        // the enum declares. Read below expects OK=0, Error=1, Had=2, Full=3 and Many=4, so
        // renumbering the enum breaks round-trips.
        if (a == SCBuddyAddBuddy_0x320.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyAddBuddy_0x320.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyAddBuddy_0x320.Operate.Had)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyAddBuddy_0x320.Operate.Full)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyAddBuddy_0x320.Operate.Many)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Reached for a value equal to none of the five members, for example one cast from an
        // arbitrary integer. By this point the header has already been written, because the header
        // call comes before every check.
        ProtoWriter.ThrowEnumException(b, a);
    }

    /// <summary>
    /// The Read overloads differ only in the enum type of their first parameter, because C# cannot
    /// overload on return type alone. The result is taken from the number on the wire.
    /// </summary>
    private static SCBuddyAddBuddy_0x320.Operate Read(SCBuddyAddBuddy_0x320.Operate a, ProtoReader b)
    {
        SCBuddyAddBuddy_0x320.Operate result;
        // Only the varint value is consumed here, so the reader must already be past the field
        // header. Write, by contrast, emits its own header.
        int num = b.ReadInt32();
        // These literals are the wire contract. For example, 3 becomes Full whatever integer Full
        // has in the enum declaration.
        if (num == 0)
        {
            result = SCBuddyAddBuddy_0x320.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCBuddyAddBuddy_0x320.Operate.Error;
        }
        else if (num == 2)
        {
            result = SCBuddyAddBuddy_0x320.Operate.Had;
        }
        else if (num == 3)
        {
            result = SCBuddyAddBuddy_0x320.Operate.Full;
        }
        else if (num == 4)
        {
            result = SCBuddyAddBuddy_0x320.Operate.Many;
        }
        else
        {
            // Any number outside 0 to 4, such as 5 or -1, lands here and is reported with both the
            // enum type and the raw number.
            b.ThrowEnumException(typeof(SCBuddyAddBuddy_0x320.Operate), num);
            // Gives result a value on every path so the method compiles. It is returned only if
            // the call above comes back without throwing.
            result = default(SCBuddyAddBuddy_0x320.Operate);
        }
        return result;
    }

    /// <summary>
    /// Delete-buddy result: OK is written as 0 and Error as 1, taken from the enum's values.
    /// </summary>
    private static void Write(SCBuddyDelBuddy_0x321.Operate a, ProtoWriter b)
    {
        // Uses the same tag as every other Write in this class, the single byte 0x08. If OK's
        // declared value is 0, it follows as one byte, 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCBuddyDelBuddy_0x321.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyDelBuddy_0x321.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any value that equals neither OK nor Error reaches this call after the header has been
        // written.
        ProtoWriter.ThrowEnumException(b, a);
    }

    /// <summary>
    /// This is the mirror of Write. 0 maps to OK and 1 maps to Error, and everything else is
    /// rejected.
    /// </summary>
    private static SCBuddyDelBuddy_0x321.Operate Read(SCBuddyDelBuddy_0x321.Operate a, ProtoReader b)
    {
        SCBuddyDelBuddy_0x321.Operate result;
        // Read accepts only 0 and 1, so a third member added to this enum would need a branch both
        // here and in Write before it could be sent.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCBuddyDelBuddy_0x321.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCBuddyDelBuddy_0x321.Operate.Error;
        }
        else
        {
            // Hit for every int32 except 0 and 1, including 2 and negative numbers.
            b.ThrowEnumException(typeof(SCBuddyDelBuddy_0x321.Operate), num);
            result = default(SCBuddyDelBuddy_0x321.Operate);
        }
        return result;
    }

    /// <summary>
    /// Accepts the same five members in the same order as the SCBuddyAddBuddy_0x320 Write. The two
    /// enum types are separate, so changing one leaves the other unaffected.
    /// </summary>
    private static void Write(SCBuddyAddBlacklist_0x322.Operate a, ProtoWriter b)
    {
        // Written before the member is checked. A value that fails every test below still leaves
        // this header behind in the stream.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCBuddyAddBlacklist_0x322.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyAddBlacklist_0x322.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyAddBlacklist_0x322.Operate.Had)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyAddBlacklist_0x322.Operate.Full)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyAddBlacklist_0x322.Operate.Many)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Reached when a is none of OK, Error, Had, Full or Many.
        ProtoWriter.ThrowEnumException(b, a);
    }

    /// <summary>
    /// The numbers 0 to 4 map to OK, Error, Had, Full and Many.
    /// Adding a reason needs a new branch here and in Write, or it will be rejected.
    /// </summary>
    private static SCBuddyAddBlacklist_0x322.Operate Read(SCBuddyAddBlacklist_0x322.Operate a, ProtoReader b)
    {
        SCBuddyAddBlacklist_0x322.Operate result;
        // Wire 2 becomes Had and 4 becomes Many. Nothing here checks that these match the integers
        // Write sends for the same members.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCBuddyAddBlacklist_0x322.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCBuddyAddBlacklist_0x322.Operate.Error;
        }
        else if (num == 2)
        {
            result = SCBuddyAddBlacklist_0x322.Operate.Had;
        }
        else if (num == 3)
        {
            result = SCBuddyAddBlacklist_0x322.Operate.Full;
        }
        else if (num == 4)
        {
            result = SCBuddyAddBlacklist_0x322.Operate.Many;
        }
        else
        {
            // Any int32 outside 0 to 4 ends up here.
            b.ThrowEnumException(typeof(SCBuddyAddBlacklist_0x322.Operate), num);
            result = default(SCBuddyAddBlacklist_0x322.Operate);
        }
        return result;
    }

    /// <summary>
    /// Two-value code: OK=0 and Error=1. The same pattern holds for every two-value reply in the
    /// rest of this class.
    /// </summary>
    private static void Write(SCBuddyDelBlacklist_0x323.Operate a, ProtoWriter b)
    {
        // If Error's declared value is 1, the field on the wire is 0x08 0x01.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCBuddyDelBlacklist_0x323.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyDelBlacklist_0x323.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Reached only when a equals neither listed member.
        ProtoWriter.ThrowEnumException(b, a);
    }

    /// <summary>
    /// Turns wire 0 into OK and 1 into Error, and passes every other number to the exception call.
    /// </summary>
    private static SCBuddyDelBlacklist_0x323.Operate Read(SCBuddyDelBlacklist_0x323.Operate a, ProtoReader b)
    {
        SCBuddyDelBlacklist_0x323.Operate result;
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCBuddyDelBlacklist_0x323.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCBuddyDelBlacklist_0x323.Operate.Error;
        }
        else
        {
            b.ThrowEnumException(typeof(SCBuddyDelBlacklist_0x323.Operate), num);
            // Gives result a value on the error path so every path assigns it. Normally only the 0
            // and 1 branches produce a returned value.
            result = default(SCBuddyDelBlacklist_0x323.Operate);
        }
        return result;
    }

    /// <summary>
    /// Contact list load result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCBuddyLoadContact_0x324.Operate a, ProtoWriter b)
    {
        // The header is written before the value is checked, the same order as in every Write
        // here.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCBuddyLoadContact_0x324.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyLoadContact_0x324.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Values other than OK and Error stop here instead of being written.
        ProtoWriter.ThrowEnumException(b, a);
    }

    /// <summary>
    /// The result is chosen by the literal on the wire, so a number such as 7 is rejected even if
    /// the enum declares a member with that value.
    /// </summary>
    private static SCBuddyLoadContact_0x324.Operate Read(SCBuddyLoadContact_0x324.Operate a, ProtoReader b)
    {
        SCBuddyLoadContact_0x324.Operate result;
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCBuddyLoadContact_0x324.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCBuddyLoadContact_0x324.Operate.Error;
        }
        else
        {
            // Reached for every number except 0 and 1.
            b.ThrowEnumException(typeof(SCBuddyLoadContact_0x324.Operate), num);
            result = default(SCBuddyLoadContact_0x324.Operate);
        }
        return result;
    }

    /// <summary>
    /// Blacklist load result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCBuddyLoadBlack_0x325.Operate a, ProtoWriter b)
    {
        // Field 1 is the only field this method writes. The caller supplies the writer, and this
        // method emits just this one field.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCBuddyLoadBlack_0x325.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyLoadBlack_0x325.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any unlisted value stops here, after the header has been written.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCBuddyLoadBlack_0x325.Operate Read(SCBuddyLoadBlack_0x325.Operate a, ProtoReader b)
    {
        SCBuddyLoadBlack_0x325.Operate result;
        // A single varint is read. Its value alone decides between OK, Error and the exception.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCBuddyLoadBlack_0x325.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCBuddyLoadBlack_0x325.Operate.Error;
        }
        else
        {
            // Reports the unknown number together with this enum type.
            b.ThrowEnumException(typeof(SCBuddyLoadBlack_0x325.Operate), num);
            result = default(SCBuddyLoadBlack_0x325.Operate);
        }
        return result;
    }

    /// <summary>
    /// Event list load result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCBuddyLoadEvent_0x326.Operate a, ProtoWriter b)
    {
        // The same field number and wire type as every other Write here, so the header bytes are
        // identical across all nineteen overloads.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCBuddyLoadEvent_0x326.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddyLoadEvent_0x326.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any value other than OK and Error reaches this call.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCBuddyLoadEvent_0x326.Operate Read(SCBuddyLoadEvent_0x326.Operate a, ProtoReader b)
    {
        SCBuddyLoadEvent_0x326.Operate result;
        // Expects 0 or 1. For example, a value of 1 becomes Error.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCBuddyLoadEvent_0x326.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCBuddyLoadEvent_0x326.Operate.Error;
        }
        else
        {
            // Any other number, for example 2, is reported here.
            b.ThrowEnumException(typeof(SCBuddyLoadEvent_0x326.Operate), num);
            result = default(SCBuddyLoadEvent_0x326.Operate);
        }
        return result;
    }

    /// <summary>
    /// Flower gift result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCBuddySendFlower_0x329.Operate a, ProtoWriter b)
    {
        // OK and Error are tested in that order, and each writes its own declared integer.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCBuddySendFlower_0x329.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCBuddySendFlower_0x329.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCBuddySendFlower_0x329.Operate Read(SCBuddySendFlower_0x329.Operate a, ProtoReader b)
    {
        SCBuddySendFlower_0x329.Operate result;
        // Read gives 0 to OK and 1 to Error, matching the order Write tests them in.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCBuddySendFlower_0x329.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCBuddySendFlower_0x329.Operate.Error;
        }
        else
        {
            // Hit for every int32 except 0 and 1.
            b.ThrowEnumException(typeof(SCBuddySendFlower_0x329.Operate), num);
            result = default(SCBuddySendFlower_0x329.Operate);
        }
        return result;
    }

    /// <summary>
    /// Newbie quest award result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCNewbieQuestAward_0x32B.Operate a, ProtoWriter b)
    {
        // Emits tag 0x08 before checking the value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCNewbieQuestAward_0x32B.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCNewbieQuestAward_0x32B.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Reached when a equals neither OK nor Error.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCNewbieQuestAward_0x32B.Operate Read(SCNewbieQuestAward_0x32B.Operate a, ProtoReader b)
    {
        SCNewbieQuestAward_0x32B.Operate result;
        // Maps 0 to OK and 1 to Error. There is no fallback member for other numbers.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCNewbieQuestAward_0x32B.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCNewbieQuestAward_0x32B.Operate.Error;
        }
        else
        {
            // Any other number stops here with the enum type attached.
            b.ThrowEnumException(typeof(SCNewbieQuestAward_0x32B.Operate), num);
            result = default(SCNewbieQuestAward_0x32B.Operate);
        }
        return result;
    }

    /// <summary>
    /// Artifact downgrade result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCArtifactDowngrade_0x32C.Operate a, ProtoWriter b)
    {
        // Written unconditionally, ahead of the two member checks.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCArtifactDowngrade_0x32C.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCArtifactDowngrade_0x32C.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Only OK and Error are accepted. Any other value of this enum stops here.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCArtifactDowngrade_0x32C.Operate Read(SCArtifactDowngrade_0x32C.Operate a, ProtoReader b)
    {
        SCArtifactDowngrade_0x32C.Operate result;
        // Only the value is consumed; the field header is expected to be already read.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCArtifactDowngrade_0x32C.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCArtifactDowngrade_0x32C.Operate.Error;
        }
        else
        {
            // Rejects every number other than 0 and 1.
            b.ThrowEnumException(typeof(SCArtifactDowngrade_0x32C.Operate), num);
            result = default(SCArtifactDowngrade_0x32C.Operate);
        }
        return result;
    }

    /// <summary>
    /// Daily award claim result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCDayAwardsGet_0x32E.Operate a, ProtoWriter b)
    {
        // If OK is declared as 0, a successful result is the two bytes 0x08 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCDayAwardsGet_0x32E.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCDayAwardsGet_0x32E.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any unlisted value is rejected here, after the header has been written.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCDayAwardsGet_0x32E.Operate Read(SCDayAwardsGet_0x32E.Operate a, ProtoReader b)
    {
        SCDayAwardsGet_0x32E.Operate result;
        // Wire 1 gives Error. Any other nonzero number is rejected rather than mapped to Error.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCDayAwardsGet_0x32E.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCDayAwardsGet_0x32E.Operate.Error;
        }
        else
        {
            // Reached for every number except 0 and 1.
            b.ThrowEnumException(typeof(SCDayAwardsGet_0x32E.Operate), num);
            result = default(SCDayAwardsGet_0x32E.Operate);
        }
        return result;
    }

    /// <summary>
    /// Level award claim result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCLevelAwardGet_0x32F.Operate a, ProtoWriter b)
    {
        // Field 1 as a varint again. These results share the single-field shape used throughout
        // this class.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCLevelAwardGet_0x32F.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCLevelAwardGet_0x32F.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any value that is neither OK nor Error ends here.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCLevelAwardGet_0x32F.Operate Read(SCLevelAwardGet_0x32F.Operate a, ProtoReader b)
    {
        SCLevelAwardGet_0x32F.Operate result;
        // Accepts only 0 and 1. Wire 0 becomes OK.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCLevelAwardGet_0x32F.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCLevelAwardGet_0x32F.Operate.Error;
        }
        else
        {
            // Reports the raw number, for example 3, with this enum's type.
            b.ThrowEnumException(typeof(SCLevelAwardGet_0x32F.Operate), num);
            result = default(SCLevelAwardGet_0x32F.Operate);
        }
        return result;
    }

    /// <summary>
    /// Reputation up result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCReputationUp_0x332.Operate a, ProtoWriter b)
    {
        // The header comes first. The two checks below then decide whether a value follows it or
        // the exception call is reached.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCReputationUp_0x332.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCReputationUp_0x332.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any unlisted value stops here.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCReputationUp_0x332.Operate Read(SCReputationUp_0x332.Operate a, ProtoReader b)
    {
        SCReputationUp_0x332.Operate result;
        // Reads one int32. Then 0 becomes OK, 1 becomes Error, and any other number is rejected.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCReputationUp_0x332.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCReputationUp_0x332.Operate.Error;
        }
        else
        {
            // Any number outside 0 and 1 lands here.
            b.ThrowEnumException(typeof(SCReputationUp_0x332.Operate), num);
            result = default(SCReputationUp_0x332.Operate);
        }
        return result;
    }

    /// <summary>
    /// Reputation salary result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCReputationSalary_0x333.Operate a, ProtoWriter b)
    {
        // If Error is declared as 1, a failed result is the two bytes 0x08 0x01.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCReputationSalary_0x333.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCReputationSalary_0x333.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Reached only if a is neither listed member.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCReputationSalary_0x333.Operate Read(SCReputationSalary_0x333.Operate a, ProtoReader b)
    {
        SCReputationSalary_0x333.Operate result;
        // This literal mapping must agree with the declared values Write sends for OK and Error.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCReputationSalary_0x333.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCReputationSalary_0x333.Operate.Error;
        }
        else
        {
            // Reached for every number except 0 and 1.
            b.ThrowEnumException(typeof(SCReputationSalary_0x333.Operate), num);
            result = default(SCReputationSalary_0x333.Operate);
        }
        return result;
    }

    /// <summary>
    /// Trial chest result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCTrialChest_0x335.Operate a, ProtoWriter b)
    {
        // Writes the tag byte 0x08 before the value is checked.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCTrialChest_0x335.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCTrialChest_0x335.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any value other than OK and Error reaches this call.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCTrialChest_0x335.Operate Read(SCTrialChest_0x335.Operate a, ProtoReader b)
    {
        SCTrialChest_0x335.Operate result;
        // Wire 0 becomes OK and 1 becomes Error. Any other number is rejected.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCTrialChest_0x335.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCTrialChest_0x335.Operate.Error;
        }
        else
        {
            // Any other number, for example 2, stops here.
            b.ThrowEnumException(typeof(SCTrialChest_0x335.Operate), num);
            result = default(SCTrialChest_0x335.Operate);
        }
        return result;
    }

    /// <summary>
    /// Trial rapid result has a third code, Nostamina, which Read expects as 2 after OK=0 and Error=1.
    /// </summary>
    private static void Write(SCTrialRapid_0x337.Operate a, ProtoWriter b)
    {
        // Three members are accepted here. Nostamina is tested last, after OK and Error.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCTrialRapid_0x337.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCTrialRapid_0x337.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Nostamina must stay listed here and in Read together. Dropping it from one side makes the
        // other side throw for it.
        if (a == SCTrialRapid_0x337.Operate.Nostamina)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Reached only for a value that equals none of OK, Error and Nostamina.
        ProtoWriter.ThrowEnumException(b, a);
    }

    /// <summary>
    /// Read's chain reaches as far as 2, one step beyond the two-value overloads. Wire 2 is
    /// accepted only for this enum type.
    /// </summary>
    private static SCTrialRapid_0x337.Operate Read(SCTrialRapid_0x337.Operate a, ProtoReader b)
    {
        SCTrialRapid_0x337.Operate result;
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCTrialRapid_0x337.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCTrialRapid_0x337.Operate.Error;
        }
        else if (num == 2)
        {
            // If Nostamina is declared as 2, it makes the round trip 0x08 0x02 back to Nostamina.
            result = SCTrialRapid_0x337.Operate.Nostamina;
        }
        else
        {
            // Any number outside 0 to 2, such as 3, ends here.
            b.ThrowEnumException(typeof(SCTrialRapid_0x337.Operate), num);
            result = default(SCTrialRapid_0x337.Operate);
        }
        return result;
    }

    /// <summary>
    /// Premium generation result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCPremiumGen_0x338.Operate a, ProtoWriter b)
    {
        // The tag 0x08 is written before the value checks.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCPremiumGen_0x338.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCPremiumGen_0x338.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any value other than OK and Error reaches this call.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCPremiumGen_0x338.Operate Read(SCPremiumGen_0x338.Operate a, ProtoReader b)
    {
        SCPremiumGen_0x338.Operate result;
        // Maps 0 to OK and 1 to Error. Any other number goes to the exception call.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCPremiumGen_0x338.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCPremiumGen_0x338.Operate.Error;
        }
        else
        {
            // Rejects every number other than 0 and 1.
            b.ThrowEnumException(typeof(SCPremiumGen_0x338.Operate), num);
            result = default(SCPremiumGen_0x338.Operate);
        }
        return result;
    }

    /// <summary>
    /// Silver dig enchant result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCEnchantDigSliver_0x339.Operate a, ProtoWriter b)
    {
        // The enum type name is used here exactly as declared. The member checks follow the same
        // OK-then-Error order as the other two-value overloads.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCEnchantDigSliver_0x339.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCEnchantDigSliver_0x339.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any unlisted value reaches this call after the header has been written.
        ProtoWriter.ThrowEnumException(b, a);
    }

    private static SCEnchantDigSliver_0x339.Operate Read(SCEnchantDigSliver_0x339.Operate a, ProtoReader b)
    {
        SCEnchantDigSliver_0x339.Operate result;
        // Reads one int32, with the same literals as Write's two members: 0 is OK and 1 is Error.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCEnchantDigSliver_0x339.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCEnchantDigSliver_0x339.Operate.Error;
        }
        else
        {
            // Any other number is reported here with this enum's type.
            b.ThrowEnumException(typeof(SCEnchantDigSliver_0x339.Operate), num);
            result = default(SCEnchantDigSliver_0x339.Operate);
        }
        return result;
    }

    /// <summary>
    /// Gold dig enchant result uses the same OK=0 and Error=1 layout.
    /// </summary>
    private static void Write(SCEnchantDigGoldMany_0x33A.Operate a, ProtoWriter b)
    {
        // Emits tag 0x08. A value follows only if a is OK or Error.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == SCEnchantDigGoldMany_0x33A.Operate.OK)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        if (a == SCEnchantDigGoldMany_0x33A.Operate.Error)
        {
            ProtoWriter.WriteInt32((int)a, b);
            return;
        }
        // Any value other than OK and Error ends here.
        ProtoWriter.ThrowEnumException(b, a);
    }

    /// <summary>
    /// This is the last Read in the class. It follows the same two-value pattern as the other Reads
    /// for OK and Error.
    /// </summary>
    private static SCEnchantDigGoldMany_0x33A.Operate Read(SCEnchantDigGoldMany_0x33A.Operate a, ProtoReader b)
    {
        SCEnchantDigGoldMany_0x33A.Operate result;
        // Only the varint value is read. Its number alone selects the result.
        int num = b.ReadInt32();
        if (num == 0)
        {
            result = SCEnchantDigGoldMany_0x33A.Operate.OK;
        }
        else if (num == 1)
        {
            result = SCEnchantDigGoldMany_0x33A.Operate.Error;
        }
        else
        {
            // Reached for every number except 0 and 1, for example -1.
            b.ThrowEnumException(typeof(SCEnchantDigGoldMany_0x33A.Operate), num);
            // Gives result a value on the error path so every path assigns it before the return.
            result = default(SCEnchantDigGoldMany_0x33A.Operate);
        }
        return result;
    }
}
