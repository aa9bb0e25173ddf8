/*
 * Converts the result codes of a series of server-to-client replies between each reply's nested
 * Operate enum and the integer carried on the protobuf wire. Each Write emits a varint header for
 * field 1 and then the integer picked for the member. Members are tested by equality, not cast, so
 * the branch alone fixes the wire number. Each Read consumes only the integer, ignores its value
 * argument, and maps the integer back through the same table. A member or number outside a table
 * goes to the library's ThrowEnumException and is never sent or returned, so the Write and Read
 * for one enum must keep identical tables.
 */
using game.net.data.StoC;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel
{
    /// <summary>
    /// Decodes the buy-slot result: 0 is OK, 1 is Error, 2 is NoGold and 3 is NoVip. Only the
    /// integer is consumed here and no field header is read, so the reader must already be at the
    /// value of the field.
    /// </summary>
    private static SCGeneralPatrolBuySlot_0x307.Operate Read(SCGeneralPatrolBuySlot_0x307.Operate value, ProtoReader reader)
    {
        // Starts at default so that result is assigned on every path, including the branch through
        // ThrowEnumException, which assigns nothing.
        SCGeneralPatrolBuySlot_0x307.Operate result = default(SCGeneralPatrolBuySlot_0x307.Operate);
        // For example, 4 fails all four tests below and reaches ThrowEnumException. Yet 4 is a
        // valid code (IsCD) in the cooldown table that follows, because each table covers only its
        // own enum.
        int num = reader.ReadInt32();
        // The nested tests check the numbers from 0 upward, and the innermost else is the failure
        // case. Adding a code means adding one more level of nesting here and the matching branch
        // in the Write for the same enum.
        if (num != 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        // Passes both the enum type and the raw number, so the failure names which
                        // enum received the unknown code.
                        reader.ThrowEnumException(typeof(SCGeneralPatrolBuySlot_0x307.Operate), num);
                    }
                    else
                    {
                        // Wire 3 is NoVip here and NoGold is 2. The exchange-do table uses the
                        // reverse order, so these branches must not be copied between the two.
                        result = SCGeneralPatrolBuySlot_0x307.Operate.NoVip;
                    }
                }
                else
                {
                    result = SCGeneralPatrolBuySlot_0x307.Operate.NoGold;
                }
            }
            else
            {
                result = SCGeneralPatrolBuySlot_0x307.Operate.Error;
            }
        }
        else
        {
            result = SCGeneralPatrolBuySlot_0x307.Operate.OK;
        }
        // Only reached with a member chosen by one of the four branches above, or with the default
        // from the start if ThrowEnumException returned.
        return result;
    }

    /// <summary>
    /// Encodes the cooldown result, the longest table here with five codes from 0 to 4. Its first
    /// four codes match the buy-slot table, and IsCD adds 4.
    /// </summary>
    private static void Write(SCGeneralPatrolOneCD_0x308.Operate value, ProtoWriter writer)
    {
        // The header is written before the value is checked, so for an unknown member it is
        // already in the output when ThrowEnumException runs. For field 1 as a varint the header
        // byte is (1 << 3) | 0 = 8, so NoGold goes out as the two bytes 8 and 2.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The literal after each comparison is what travels. The enum is never cast, so the
        // numeric value a member holds in its own declaration never reaches the wire.
        if (value == SCGeneralPatrolOneCD_0x308.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCGeneralPatrolOneCD_0x308.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (value == SCGeneralPatrolOneCD_0x308.Operate.NoGold)
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    if (value == SCGeneralPatrolOneCD_0x308.Operate.NoVip)
                    {
                        ProtoWriter.WriteInt32(3, writer);
                    }
                    else
                    {
                        // IsCD is tested last and gets the highest code, 4. A new member added to
                        // the enum needs its own branch before the final else, or writing it
                        // throws.
                        if (value == SCGeneralPatrolOneCD_0x308.Operate.IsCD)
                        {
                            ProtoWriter.WriteInt32(4, writer);
                        }
                        else
                        {
                            // Reached for any value outside the five members, for example a number
                            // cast into the enum type. After the header, nothing else is written
                            // for it.
                            ProtoWriter.ThrowEnumException(writer, value);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Inverse of the Write above. 0 to 4 map back to the same members, so a value written and read
    /// again comes back unchanged. For example, NoVip is written as 3 and reads back as
    /// NoVip.
    /// </summary>
    private static SCGeneralPatrolOneCD_0x308.Operate Read(SCGeneralPatrolOneCD_0x308.Operate value, ProtoReader reader)
    {
        SCGeneralPatrolOneCD_0x308.Operate result = default(SCGeneralPatrolOneCD_0x308.Operate);
        // Only the value is read here. The field header that the matching Write emits is not
        // consumed by this method.
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            // Numbers from 5 upward and all negative numbers land here, because
                            // each fails all five tests.
                            reader.ThrowEnumException(typeof(SCGeneralPatrolOneCD_0x308.Operate), num);
                        }
                        else
                        {
                            result = SCGeneralPatrolOneCD_0x308.Operate.IsCD;
                        }
                    }
                    else
                    {
                        result = SCGeneralPatrolOneCD_0x308.Operate.NoVip;
                    }
                }
                else
                {
                    result = SCGeneralPatrolOneCD_0x308.Operate.NoGold;
                }
            }
            else
            {
                result = SCGeneralPatrolOneCD_0x308.Operate.Error;
            }
        }
        else
        {
            result = SCGeneralPatrolOneCD_0x308.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Do-patrol has only two codes: OK is 0 and NoCD is 1. Every other value
    /// throws after the field header has been written.
    /// </summary>
    private static void Write(SCGeneralDoPatrol_0x309.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Unlike the other two-code tables here, the second code is NoCD, not Error, so wire 1
        // means NoCD for this message. NoCD goes out as header byte 8 followed by 1.
        if (value == SCGeneralDoPatrol_0x309.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCGeneralDoPatrol_0x309.Operate.NoCD)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Mirrors the two-code Write: 0 becomes OK and 1 becomes NoCD. A 2, which is NoGold in both
    /// patrol tables above, is rejected here.
    /// </summary>
    private static SCGeneralDoPatrol_0x309.Operate Read(SCGeneralDoPatrol_0x309.Operate value, ProtoReader reader)
    {
        SCGeneralDoPatrol_0x309.Operate result = default(SCGeneralDoPatrol_0x309.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                // Any number other than 0 or 1 stops here. Nothing from the larger patrol tables
                // is accepted for this enum.
                reader.ThrowEnumException(typeof(SCGeneralDoPatrol_0x309.Operate), num);
            }
            else
            {
                result = SCGeneralDoPatrol_0x309.Operate.NoCD;
            }
        }
        else
        {
            result = SCGeneralDoPatrol_0x309.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// The skill-change reply reuses the name Error for wire 1. It is a member
    /// of this message's own nested enum, separate from the army-change enum of the same name.
    /// </summary>
    private static void Write(SCGeneralMainChangeSkill_0x310.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The army, auto-patrol, city, online, artifact-equip, upgrade, inherit, unequip and buddy
        // tables below share this two-code layout. Each still needs its own branch because the
        // enum types differ and cannot be compared with one another directly.
        if (value == SCGeneralMainChangeSkill_0x310.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCGeneralMainChangeSkill_0x310.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // Any Operate value other than OK or Error, including one made by casting an
                // integer, reaches this call after the header is written.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Decodes 0 as OK and 1 as Error. Every other number throws.
    /// </summary>
    private static SCGeneralMainChangeSkill_0x310.Operate Read(SCGeneralMainChangeSkill_0x310.Operate value, ProtoReader reader)
    {
        SCGeneralMainChangeSkill_0x310.Operate result = default(SCGeneralMainChangeSkill_0x310.Operate);
        // For example, reading 1 passes the num != 0 test, fails num != 1, and returns Error.
        // Reading 0 skips straight to OK.
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                reader.ThrowEnumException(typeof(SCGeneralMainChangeSkill_0x310.Operate), num);
            }
            else
            {
                result = SCGeneralMainChangeSkill_0x310.Operate.Error;
            }
        }
        else
        {
            result = SCGeneralMainChangeSkill_0x310.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Army change writes OK as 0 and Error as 1 under field 1. These are the same codes its Read
    /// below accepts.
    /// </summary>
    private static void Write(SCGeneralMainChangeArmy_0x311.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCGeneralMainChangeArmy_0x311.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCGeneralMainChangeArmy_0x311.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // Only OK and Error have codes here. Any other value ends at this call with just
                // the field header in the output.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Decodes 0 as OK and 1 as Error for the army-change enum.
    /// </summary>
    private static SCGeneralMainChangeArmy_0x311.Operate Read(SCGeneralMainChangeArmy_0x311.Operate value, ProtoReader reader)
    {
        SCGeneralMainChangeArmy_0x311.Operate result = default(SCGeneralMainChangeArmy_0x311.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                // A 2 or any negative number decodes to nothing in this table and is reported here
                // with the army-change enum type.
                reader.ThrowEnumException(typeof(SCGeneralMainChangeArmy_0x311.Operate), num);
            }
            else
            {
                result = SCGeneralMainChangeArmy_0x311.Operate.Error;
            }
        }
        else
        {
            result = SCGeneralMainChangeArmy_0x311.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Auto-patrol sends OK as 0 and Error as 1.
    /// </summary>
    private static void Write(SCGeneralAutoPatrol_0x312.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCGeneralAutoPatrol_0x312.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCGeneralAutoPatrol_0x312.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Auto-patrol decoding: 0 is OK, 1 is Error, and anything else throws. In the do-patrol table,
    /// wire 1 means NoCD instead, so the two cannot share a reader.
    /// </summary>
    private static SCGeneralAutoPatrol_0x312.Operate Read(SCGeneralAutoPatrol_0x312.Operate value, ProtoReader reader)
    {
        SCGeneralAutoPatrol_0x312.Operate result = default(SCGeneralAutoPatrol_0x312.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                // The raw number is handed on unchanged, so the failure shows exactly which code
                // arrived.
                reader.ThrowEnumException(typeof(SCGeneralAutoPatrol_0x312.Operate), num);
            }
            else
            {
                result = SCGeneralAutoPatrol_0x312.Operate.Error;
            }
        }
        else
        {
            result = SCGeneralAutoPatrol_0x312.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// OK is sent as 0 and Error as 1. Keep this pair in step with the Read below.
    /// </summary>
    private static void Write(SCCityRefresh_0x313.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCCityRefresh_0x313.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCCityRefresh_0x313.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // Reached for a city-refresh value that is neither OK nor Error. The header for
                // field 1 has already been written by then.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and wire 1 to Error.
    /// </summary>
    private static SCCityRefresh_0x313.Operate Read(SCCityRefresh_0x313.Operate value, ProtoReader reader)
    {
        SCCityRefresh_0x313.Operate result = default(SCCityRefresh_0x313.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                // A refresh reply carrying 2 or a negative number ends here, and no member is
                // substituted for it.
                reader.ThrowEnumException(typeof(SCCityRefresh_0x313.Operate), num);
            }
            else
            {
                result = SCCityRefresh_0x313.Operate.Error;
            }
        }
        else
        {
            result = SCCityRefresh_0x313.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// As with city refresh, OK travels as 0 and Error as 1.
    /// </summary>
    private static void Write(SCCityHavest_0x314.Operate value, ProtoWriter writer)
    {
        // The field header comes first in every Write here, and the integer chosen below follows
        // it directly as the varint payload.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCCityHavest_0x314.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCCityHavest_0x314.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // Any member outside OK and Error, or a cast number, fails here after the header.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Wire 0 decodes to OK and wire 1 to Error, the mirror of the Write above.
    /// </summary>
    private static SCCityHavest_0x314.Operate Read(SCCityHavest_0x314.Operate value, ProtoReader reader)
    {
        SCCityHavest_0x314.Operate result = default(SCCityHavest_0x314.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                // Numbers other than 0 and 1 are rejected with the harvest enum type, so they can
                // be told apart from the refresh failures above.
                reader.ThrowEnumException(typeof(SCCityHavest_0x314.Operate), num);
            }
            else
            {
                result = SCCityHavest_0x314.Operate.Error;
            }
        }
        else
        {
            result = SCCityHavest_0x314.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Exchange results map OK to 0, Error to 1, NoVip to 2 and NoGold to 3.
    /// </summary>
    private static void Write(SCExchangeDo_0x315.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCExchangeDo_0x315.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCExchangeDo_0x315.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // NoVip takes 2 and NoGold takes 3 here, the reverse of the buy-slot and cooldown
                // tables, where NoGold is 2 and NoVip is 3.
                if (value == SCExchangeDo_0x315.Operate.NoVip)
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    if (value == SCExchangeDo_0x315.Operate.NoGold)
                    {
                        ProtoWriter.WriteInt32(3, writer);
                    }
                    else
                    {
                        // Reached only by a value that matches none of the four members, for
                        // example one cast from an integer.
                        ProtoWriter.ThrowEnumException(writer, value);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses the NoVip-2, NoGold-3 order. For example, 3 passes the tests for 0, 1 and 2 and becomes
    /// NoGold, while 4 throws.
    /// </summary>
    private static SCExchangeDo_0x315.Operate Read(SCExchangeDo_0x315.Operate value, ProtoReader reader)
    {
        SCExchangeDo_0x315.Operate result = default(SCExchangeDo_0x315.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        reader.ThrowEnumException(typeof(SCExchangeDo_0x315.Operate), num);
                    }
                    else
                    {
                        result = SCExchangeDo_0x315.Operate.NoGold;
                    }
                }
                else
                {
                    result = SCExchangeDo_0x315.Operate.NoVip;
                }
            }
            else
            {
                result = SCExchangeDo_0x315.Operate.Error;
            }
        }
        else
        {
            result = SCExchangeDo_0x315.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// OK is 0, Error is 1 and NoVip is 2. This table matches the
    /// auto-exchange one but is kept on its own enum type.
    /// </summary>
    private static void Write(SCExchangeSet_0x316.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCExchangeSet_0x316.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCExchangeSet_0x316.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (value == SCExchangeSet_0x316.Operate.NoVip)
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    // Only OK, Error and NoVip can be sent. Any other value ends here, and the
                    // code 3 is not used by this table.
                    ProtoWriter.ThrowEnumException(writer, value);
                }
            }
        }
    }

    /// <summary>
    /// Three codes: 0 is OK, 1 is Error and 2 is NoVip. A 3, which means NoGold in the exchange-do
    /// table, is rejected here.
    /// </summary>
    private static SCExchangeSet_0x316.Operate Read(SCExchangeSet_0x316.Operate value, ProtoReader reader)
    {
        SCExchangeSet_0x316.Operate result = default(SCExchangeSet_0x316.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    reader.ThrowEnumException(typeof(SCExchangeSet_0x316.Operate), num);
                }
                else
                {
                    result = SCExchangeSet_0x316.Operate.NoVip;
                }
            }
            else
            {
                result = SCExchangeSet_0x316.Operate.Error;
            }
        }
        else
        {
            result = SCExchangeSet_0x316.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// The online-reward reply sends OK as 0 and Error as 1.
    /// </summary>
    private static void Write(SCOnlineGet_0x317.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCOnlineGet_0x317.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCOnlineGet_0x317.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // Any value other than OK or Error is refused after the field-1 header has been
                // written.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Reads the online-reward result, 0 as OK and 1 as Error, from the integer alone. The value
    /// argument plays no part.
    /// </summary>
    private static SCOnlineGet_0x317.Operate Read(SCOnlineGet_0x317.Operate value, ProtoReader reader)
    {
        SCOnlineGet_0x317.Operate result = default(SCOnlineGet_0x317.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                reader.ThrowEnumException(typeof(SCOnlineGet_0x317.Operate), num);
            }
            else
            {
                result = SCOnlineGet_0x317.Operate.Error;
            }
        }
        else
        {
            result = SCOnlineGet_0x317.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Kept apart from the exchange-set Write only because its enum is a distinct type. A change to
    /// one table does not carry over to the other, and each Read must change with its own Write.
    /// </summary>
    private static void Write(SCExchangeAuto_0x318.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCExchangeAuto_0x318.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCExchangeAuto_0x318.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (value == SCExchangeAuto_0x318.Operate.NoVip)
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, value);
                }
            }
        }
    }

    /// <summary>
    /// Decodes 0 as OK, 1 as Error and 2 as NoVip. A 3 or above throws, as in the exchange-set
    /// table.
    /// </summary>
    private static SCExchangeAuto_0x318.Operate Read(SCExchangeAuto_0x318.Operate value, ProtoReader reader)
    {
        SCExchangeAuto_0x318.Operate result = default(SCExchangeAuto_0x318.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    reader.ThrowEnumException(typeof(SCExchangeAuto_0x318.Operate), num);
                }
                else
                {
                    result = SCExchangeAuto_0x318.Operate.NoVip;
                }
            }
            else
            {
                result = SCExchangeAuto_0x318.Operate.Error;
            }
        }
        else
        {
            result = SCExchangeAuto_0x318.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Artifact purchase maps OK to 0, Nomoney to 1, Noreputation to 2 and Bought to 3.
    /// </summary>
    private static void Write(SCArtifactBuy_0x319.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCArtifactBuy_0x319.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCArtifactBuy_0x319.Operate.Nomoney)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (value == SCArtifactBuy_0x319.Operate.Noreputation)
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    // Bought takes 3, the same wire number NoVip has in the buy-slot table. A 3
                    // means different things per message and must be read with that message's own
                    // enum.
                    if (value == SCArtifactBuy_0x319.Operate.Bought)
                    {
                        ProtoWriter.WriteInt32(3, writer);
                    }
                    else
                    {
                        // Any value outside the four purchase members reaches this call once the
                        // header is in the output.
                        ProtoWriter.ThrowEnumException(writer, value);
                    }
                }
            }
        }
    }

    /// <summary>
    /// For example, 2 passes the tests for 0 and 1 and becomes Noreputation. Numbers above 3, and
    /// negative numbers, throw.
    /// </summary>
    private static SCArtifactBuy_0x319.Operate Read(SCArtifactBuy_0x319.Operate value, ProtoReader reader)
    {
        SCArtifactBuy_0x319.Operate result = default(SCArtifactBuy_0x319.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        reader.ThrowEnumException(typeof(SCArtifactBuy_0x319.Operate), num);
                    }
                    else
                    {
                        result = SCArtifactBuy_0x319.Operate.Bought;
                    }
                }
                else
                {
                    result = SCArtifactBuy_0x319.Operate.Noreputation;
                }
            }
            else
            {
                result = SCArtifactBuy_0x319.Operate.Nomoney;
            }
        }
        else
        {
            result = SCArtifactBuy_0x319.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Equip sends OK as 0 and Error as 1.
    /// </summary>
    private static void Write(SCArtifactEquip_0x31A.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCArtifactEquip_0x31A.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCArtifactEquip_0x31A.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // Equip has no code beyond 1, so any other value fails here.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Decodes 0 as OK and 1 as Error.
    /// </summary>
    private static SCArtifactEquip_0x31A.Operate Read(SCArtifactEquip_0x31A.Operate value, ProtoReader reader)
    {
        SCArtifactEquip_0x31A.Operate result = default(SCArtifactEquip_0x31A.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                // Numbers other than 0 and 1 are reported with the equip enum type.
                reader.ThrowEnumException(typeof(SCArtifactEquip_0x31A.Operate), num);
            }
            else
            {
                result = SCArtifactEquip_0x31A.Operate.Error;
            }
        }
        else
        {
            result = SCArtifactEquip_0x31A.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Upgrade writes OK as 0 and Error as 1, using the same two-branch shape as the equip table.
    /// </summary>
    private static void Write(SCArtifactUpgrade_0x31B.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCArtifactUpgrade_0x31B.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCArtifactUpgrade_0x31B.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // An upgrade value outside OK and Error stops here after its header.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Decodes 0 as OK and 1 as Error. Every other number throws.
    /// </summary>
    private static SCArtifactUpgrade_0x31B.Operate Read(SCArtifactUpgrade_0x31B.Operate value, ProtoReader reader)
    {
        SCArtifactUpgrade_0x31B.Operate result = default(SCArtifactUpgrade_0x31B.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                reader.ThrowEnumException(typeof(SCArtifactUpgrade_0x31B.Operate), num);
            }
            else
            {
                result = SCArtifactUpgrade_0x31B.Operate.Error;
            }
        }
        else
        {
            result = SCArtifactUpgrade_0x31B.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Inherit writes OK as 0 and Error as 1.
    /// </summary>
    private static void Write(SCArtifactInherit_0x31C.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCArtifactInherit_0x31C.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCArtifactInherit_0x31C.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // Only the two inherit members have codes, and any other value throws here.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Wire 0 means OK and wire 1 means Error, matching the Write above.
    /// </summary>
    private static SCArtifactInherit_0x31C.Operate Read(SCArtifactInherit_0x31C.Operate value, ProtoReader reader)
    {
        SCArtifactInherit_0x31C.Operate result = default(SCArtifactInherit_0x31C.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                // A 2 or a negative number is rejected with the inherit enum type, and nothing is
                // returned for it.
                reader.ThrowEnumException(typeof(SCArtifactInherit_0x31C.Operate), num);
            }
            else
            {
                result = SCArtifactInherit_0x31C.Operate.Error;
            }
        }
        else
        {
            result = SCArtifactInherit_0x31C.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// Unequip sends OK as 0 and Error as 1. The member name is used as it is
    /// spelled in the enum.
    /// </summary>
    private static void Write(SCArtifactUnequip_0x31D.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCArtifactUnequip_0x31D.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCArtifactUnequip_0x31D.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Unequip decoding: 0 gives OK, 1 gives Error, and other numbers go to ThrowEnumException
    /// together with the enum type.
    /// </summary>
    private static SCArtifactUnequip_0x31D.Operate Read(SCArtifactUnequip_0x31D.Operate value, ProtoReader reader)
    {
        SCArtifactUnequip_0x31D.Operate result = default(SCArtifactUnequip_0x31D.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                reader.ThrowEnumException(typeof(SCArtifactUnequip_0x31D.Operate), num);
            }
            else
            {
                result = SCArtifactUnequip_0x31D.Operate.Error;
            }
        }
        else
        {
            result = SCArtifactUnequip_0x31D.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// The buddy-load reply sends OK as 0 and Error as 1.
    /// </summary>
    private static void Write(SCBuddyLoad_0x31E.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCBuddyLoad_0x31E.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCBuddyLoad_0x31E.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // A buddy-load value that is neither OK nor Error fails here after the header is
                // written.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Decodes 0 as OK and 1 as Error. Other numbers throw.
    /// </summary>
    private static SCBuddyLoad_0x31E.Operate Read(SCBuddyLoad_0x31E.Operate value, ProtoReader reader)
    {
        SCBuddyLoad_0x31E.Operate result = default(SCBuddyLoad_0x31E.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                reader.ThrowEnumException(typeof(SCBuddyLoad_0x31E.Operate), num);
            }
            else
            {
                result = SCBuddyLoad_0x31E.Operate.Error;
            }
        }
        else
        {
            result = SCBuddyLoad_0x31E.Operate.OK;
        }
        return result;
    }

    /// <summary>
    /// The Fensi load reply sends OK as 0 and Error as 1.
    /// </summary>
    private static void Write(SCBuddyLoadFensi_0x31F.Operate value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SCBuddyLoadFensi_0x31F.Operate.OK)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == SCBuddyLoadFensi_0x31F.Operate.Error)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                // The Fensi reply refuses any member other than OK and Error once field 1's header
                // is out.
                ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }

    /// <summary>
    /// Decodes 0 as OK and 1 as Error. The value parameter is ignored.
    /// </summary>
    private static SCBuddyLoadFensi_0x31F.Operate Read(SCBuddyLoadFensi_0x31F.Operate value, ProtoReader reader)
    {
        SCBuddyLoadFensi_0x31F.Operate result = default(SCBuddyLoadFensi_0x31F.Operate);
        int num = reader.ReadInt32();
        if (num != 0)
        {
            if (num != 1)
            {
                // Any number other than 0 or 1 is rejected with the Fensi enum type, so it cannot
                // be mistaken for a plain buddy-load failure.
                reader.ThrowEnumException(typeof(SCBuddyLoadFensi_0x31F.Operate), num);
            }
            else
            {
                result = SCBuddyLoadFensi_0x31F.Operate.Error;
            }
        }
        else
        {
            result = SCBuddyLoadFensi_0x31F.Operate.OK;
        }
        // Returns OK for 0 and Error for 1. Those are the only members either branch above
        // assigns.
        return result;
    }
}
