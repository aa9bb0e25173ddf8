/*
 * Serializes a group of server-to-client protobuf messages, each through a static Write and Read
 * pair on the PBSerializer3 type model. Each Write refuses subclasses of its message type. It
 * writes every scalar field with its header even when the value is zero, writes nested messages as
 * length-prefixed sub-items, and ends by writing any stored extension data. Each Read loops over
 * field headers until the reader returns 0. It creates the target on the first field and registers
 * it with NoteObject, sends unknown field numbers into extension data, and builds an empty
 * instance when there are no fields, so it doesn't return null. Enum fields are mapped value by
 * value, and an unlisted value throws in either direction. Nested TrialInfo and
 * db_character_trial_army values go through the Write and Read overloads for those types, chosen
 * by argument type.
 */
using System;

public sealed partial class PBSerializer3 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes field 1 (operate) and then extension data. obj must not be null, because GetType on a
    /// null reference throws NullReferenceException before the subtype check runs.
    /// </summary>
    private static void Write(game.net.data.StoC.SCNewbieQuestAward_0x32B obj, ProtoBuf.ProtoWriter writer)
    {
        // Compares the exact runtime type, so an instance of any class derived from the message
        // type is refused through ThrowUnexpectedSubtype.
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCNewbieQuestAward_0x32B))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCNewbieQuestAward_0x32B),((object)((object)obj)).GetType());

        // The header is written before the value is checked, so an out-of-range operate throws
        // after its tag has already gone to the writer.
        game.net.data.StoC.SCNewbieQuestAward_0x32B.Operate operate = obj.operate;
        // The header is written unconditionally, so field 1 is present even for OK, which is
        // 0 and would otherwise count as a default.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        game.net.data.StoC.SCNewbieQuestAward_0x32B.Operate value = operate;
        // Operate goes on the wire as OK = 0 and Error = 1, and any other value throws.
        // With Error the field is the two bytes 0x08 0x01: the tag (1 << 3) | 0, then the varint
        // value.
        if (value == game.net.data.StoC.SCNewbieQuestAward_0x32B.Operate.OK)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
        }
        else if (value == game.net.data.StoC.SCNewbieQuestAward_0x32B.Operate.Error)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
        }
        else
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
    

        // Writes back the fields that an earlier Read stored as extension data, after the known
        // fields, so unknown field numbers survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
    /// <summary>
    /// Merges into obj when the caller passes one, or else builds a new instance. Fields that are
    /// absent from the stream keep whatever value obj already had.
    /// </summary>
    private static game.net.data.StoC.SCNewbieQuestAward_0x32B Read(game.net.data.StoC.SCNewbieQuestAward_0x32B obj, ProtoBuf.ProtoReader reader)
    {
        // This is a staging value: it is set only after raw matches a known case, and it is copied
        // to target at the end of the branch.
        game.net.data.StoC.SCNewbieQuestAward_0x32B.Operate operate = default(game.net.data.StoC.SCNewbieQuestAward_0x32B.Operate);

        int field;

        // ReadFieldHeader returns the next field number, or 0 at the end of the message or
        // sub-item, which ends the loop. Fields may arrive in any order and may repeat; a repeated
        // field 1 overwrites the earlier value.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The object is created only when the first field arrives, so an obj passed by the
                // caller is reused. NoteObject registers the new instance with the reader.
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCNewbieQuestAward_0x32B();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                game.net.data.StoC.SCNewbieQuestAward_0x32B target=(game.net.data.StoC.SCNewbieQuestAward_0x32B)obj;

                // Example: the bytes 0x08 0x02 give field 1 with raw 2. That matches neither case,
                // so ThrowEnumException throws instead of an unnamed enum value being stored.
                int raw=reader.ReadInt32();

                if (raw == (int)0)
                {
                    operate = game.net.data.StoC.SCNewbieQuestAward_0x32B.Operate.OK;
                }
                else if (raw == (int)1)
                {
                    operate = game.net.data.StoC.SCNewbieQuestAward_0x32B.Operate.Error;
                }
                else
                reader.ThrowEnumException(typeof(game.net.data.StoC.SCNewbieQuestAward_0x32B.Operate), raw);

                (target).operate = operate;
            }


            else// Extensible fields
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCNewbieQuestAward_0x32B();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                // Any field number other than 1 is kept as raw extension data on obj, and Write
                // later writes it back through AppendExtensionData.
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        // Reached only when the stream held no fields at all. An empty payload still produces a
        // fresh instance with default values.
        if (((object)(obj))== null)
        {
            obj = new game.net.data.StoC.SCNewbieQuestAward_0x32B();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }
    /// <summary>
    /// Same layout as the quest-award writer: field 1 holds operate as a varint, followed by
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArtifactDowngrade_0x32C obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCArtifactDowngrade_0x32C))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArtifactDowngrade_0x32C),((object)((object)obj)).GetType());

        game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate operate = obj.operate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate value = operate;
        // Same mapping as the other Operate enums in this file: OK = 0, Error = 1, anything
        // else throws.
        if (value == game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate.OK)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
        }
        else if (value == game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate.Error)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
        }
        else
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
    

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
    /// <summary>
    /// Follows the same loop as the quest-award reader: field 1 goes through the 0/1 table into
    /// operate, and every other field goes to extension data.
    /// </summary>
    private static game.net.data.StoC.SCArtifactDowngrade_0x32C Read(game.net.data.StoC.SCArtifactDowngrade_0x32C obj, ProtoBuf.ProtoReader reader)
    {
        game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate operate = default(game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate);

        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCArtifactDowngrade_0x32C();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                game.net.data.StoC.SCArtifactDowngrade_0x32C target=(game.net.data.StoC.SCArtifactDowngrade_0x32C)obj;

                // raw is read as a signed varint. Values other than 0 and 1 throw, and operate is
                // left unchanged on obj.
                int raw=reader.ReadInt32();

                if (raw == (int)0)
                {
                    operate = game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate.OK;
                }
                else if (raw == (int)1)
                {
                    operate = game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate.Error;
                }
                else
                reader.ThrowEnumException(typeof(game.net.data.StoC.SCArtifactDowngrade_0x32C.Operate), raw);

                (target).operate = operate;
            }


            else// Extensible fields
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCArtifactDowngrade_0x32C();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        if (((object)(obj))== null)
        {
            obj = new game.net.data.StoC.SCArtifactDowngrade_0x32C();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }
    /// <summary>
    /// SCArtifactOpen has no known fields. Only its extension data is written, so an instance that
    /// came from an empty read encodes as zero bytes.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArtifactOpen_0x32D obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCArtifactOpen_0x32D))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArtifactOpen_0x32D),((object)((object)obj)).GetType());


        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
    /// <summary>
    /// Every field header, whatever its number, goes to extension data, because there is no known
    /// field to match.
    /// </summary>
    private static game.net.data.StoC.SCArtifactOpen_0x32D Read(game.net.data.StoC.SCArtifactOpen_0x32D obj, ProtoBuf.ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (((object)(obj))== null)
            {
                obj = new game.net.data.StoC.SCArtifactOpen_0x32D();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }

        // An empty body still yields a new, registered instance, as in the other readers.
        if (((object)(obj))== null)
        {
            obj = new game.net.data.StoC.SCArtifactOpen_0x32D();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }
    /// <summary>
    /// Writes operate, gold, pay and vip_level as fields 1 to 4, each with its header even when the
    /// value is zero, then extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCDayAwardsGet_0x32E obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCDayAwardsGet_0x32E))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDayAwardsGet_0x32E),((object)((object)obj)).GetType());

        game.net.data.StoC.SCDayAwardsGet_0x32E.Operate operate = obj.operate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        game.net.data.StoC.SCDayAwardsGet_0x32E.Operate value = operate;
        if (value == game.net.data.StoC.SCDayAwardsGet_0x32E.Operate.OK)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
        }
        else if (value == game.net.data.StoC.SCDayAwardsGet_0x32E.Operate.Error)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
        }
        else
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
    

        // Example: gold 300 is written as the tag 0x10 ((2 << 3) | 0) followed by the varint 0xAC
        // 0x02. This is because 300 = 2 * 128 + 44, and the low group 44 carries the continuation
        // bit 0x80.
        uint gold = obj.gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(gold, writer);
        // pay and vip_level use the same unsigned varint encoding, as fields 3 and 4. A uint of
        // 2^28 or more takes five bytes.
        uint pay = obj.pay;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(pay, writer);
        uint vipLevel = obj.vip_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(vipLevel, writer);

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
    /// <summary>
    /// Fields 2 to 4 are plain uint reads assigned straight to obj. Only operate goes through the
    /// staging local and the enum table.
    /// </summary>
    private static game.net.data.StoC.SCDayAwardsGet_0x32E Read(game.net.data.StoC.SCDayAwardsGet_0x32E obj, ProtoBuf.ProtoReader reader)
    {
        game.net.data.StoC.SCDayAwardsGet_0x32E.Operate operate = default(game.net.data.StoC.SCDayAwardsGet_0x32E.Operate);

        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCDayAwardsGet_0x32E();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                game.net.data.StoC.SCDayAwardsGet_0x32E target=(game.net.data.StoC.SCDayAwardsGet_0x32E)obj;

                int raw=reader.ReadInt32();

                if (raw == (int)0)
                {
                    operate = game.net.data.StoC.SCDayAwardsGet_0x32E.Operate.OK;
                }
                else if (raw == (int)1)
                {
                    operate = game.net.data.StoC.SCDayAwardsGet_0x32E.Operate.Error;
                }
                else
                reader.ThrowEnumException(typeof(game.net.data.StoC.SCDayAwardsGet_0x32E.Operate), raw);

                (target).operate = operate;
            }
            else if (field == 2)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCDayAwardsGet_0x32E();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                // If field 2 appears more than once, the last gold value read is the one kept.
                obj.gold =reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCDayAwardsGet_0x32E();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                obj.pay =reader.ReadUInt32();
            }
            else if (field == 4)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCDayAwardsGet_0x32E();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                obj.vip_level =reader.ReadUInt32();
            }


            else// Extensible fields
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCDayAwardsGet_0x32E();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        if (((object)(obj))== null)
        {
            obj = new game.net.data.StoC.SCDayAwardsGet_0x32E();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }
    /// <summary>
    /// Writes operate and level, then extension data. A level of 0 is still written, as 0x10 0x00.
    /// </summary>
    private static void Write(game.net.data.StoC.SCLevelAwardGet_0x32F obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCLevelAwardGet_0x32F))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCLevelAwardGet_0x32F),((object)((object)obj)).GetType());

        game.net.data.StoC.SCLevelAwardGet_0x32F.Operate operate = obj.operate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        game.net.data.StoC.SCLevelAwardGet_0x32F.Operate value = operate;
        // OK = 0, Error = 1 on the wire. Field 2, level, follows and is always written.
        if (value == game.net.data.StoC.SCLevelAwardGet_0x32F.Operate.OK)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
        }
        else if (value == game.net.data.StoC.SCLevelAwardGet_0x32F.Operate.Error)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
        }
        else
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
    

        uint level = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(level, writer);

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
    /// <summary>
    /// Maps field 1 through the 0/1 table, assigns field 2 directly to level and sends every other
    /// field to extension data.
    /// </summary>
    private static game.net.data.StoC.SCLevelAwardGet_0x32F Read(game.net.data.StoC.SCLevelAwardGet_0x32F obj, ProtoBuf.ProtoReader reader)
    {
        game.net.data.StoC.SCLevelAwardGet_0x32F.Operate operate = default(game.net.data.StoC.SCLevelAwardGet_0x32F.Operate);

        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCLevelAwardGet_0x32F();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                game.net.data.StoC.SCLevelAwardGet_0x32F target=(game.net.data.StoC.SCLevelAwardGet_0x32F)obj;

                int raw=reader.ReadInt32();

                if (raw == (int)0)
                {
                    operate = game.net.data.StoC.SCLevelAwardGet_0x32F.Operate.OK;
                }
                else if (raw == (int)1)
                {
                    operate = game.net.data.StoC.SCLevelAwardGet_0x32F.Operate.Error;
                }
                else
                reader.ThrowEnumException(typeof(game.net.data.StoC.SCLevelAwardGet_0x32F.Operate), raw);

                (target).operate = operate;
            }
            else if (field == 2)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCLevelAwardGet_0x32F();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                // level is stored exactly as read. If field 2 appears twice, the later value is
                // kept.
                obj.level =reader.ReadUInt32();
            }


            else// Extensible fields
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCLevelAwardGet_0x32F();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        if (((object)(obj))== null)
        {
            obj = new game.net.data.StoC.SCLevelAwardGet_0x32F();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }
    /// <summary>
    /// Field 1 is a nested TrialInfo message written with a length prefix. When trialinfo is null
    /// the field is left out entirely, and the output holds only extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTrialLoadAll_0x330 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCTrialLoadAll_0x330))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrialLoadAll_0x330),((object)((object)obj)).GetType());

        game.net.data.StoC.TrialInfo trialInfo = obj.trialinfo;
        if (trialInfo != null)
        {
            // Wire type String (2) marks a length-delimited field, so the tag byte here is 0x0A
            // ((1 << 3) | 2).
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so the sub-message is framed
            // with its length. The token from StartSubItem is handed back to EndSubItem once the
            // nested Write returns.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(trialInfo, writer);
            Write(trialInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
    /// <summary>
    /// Reads field 1 as a nested TrialInfo and sends any other field to extension data.
    /// </summary>
    private static game.net.data.StoC.SCTrialLoadAll_0x330 Read(game.net.data.StoC.SCTrialLoadAll_0x330 obj, ProtoBuf.ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadAll_0x330();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                game.net.data.StoC.SCTrialLoadAll_0x330 target=(game.net.data.StoC.SCTrialLoadAll_0x330)obj;

                // Passes the current trialinfo into the nested Read, so a second field 1 is read
                // into the same TrialInfo object. EndSubItem closes the length-limited section and
                // returns to the enclosing message. The null test leaves the old value in place if
                // the nested Read returned null.
                game.net.data.StoC.TrialInfo existing = obj.trialinfo; ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader); game.net.data.StoC.TrialInfo result=Read(existing,reader); ProtoBuf.ProtoReader.EndSubItem(token,reader); if (result != null) (target).trialinfo = result;
            }


            else// Extensible fields
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadAll_0x330();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        if (((object)(obj))== null)
        {
            obj = new game.net.data.StoC.SCTrialLoadAll_0x330();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }
    /// <summary>
    /// Writes fields 1 to 5 and 7 as unconditional uint varints, with the armys list written as
    /// repeated field 6 between them. The output follows the code's order, but the reader accepts
    /// the fields in any order.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTrialLoadCampaign_0x331 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCTrialLoadCampaign_0x331))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrialLoadCampaign_0x331),((object)((object)obj)).GetType());

        uint idCampaign = obj.idcampaign;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idCampaign, writer);
        uint idTroop1 = obj.idtroop1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idTroop1, writer);
        uint idTroop2 = obj.idtroop2;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idTroop2, writer);
        uint idTroop3 = obj.idtroop3;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idTroop3, writer);
        uint finish = obj.finish;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(finish, writer);
        
        // Each army becomes its own field 6 entry with the tag 0x32 ((6 << 3) | 2) and a length
        // prefix, not one packed block. A null list and an empty list both write nothing for field
        // 6.
        System.Collections.Generic.List<game.net.data.StoC.db_character_trial_army> armys = obj.armys;
        if (armys != null)
        {
            System.Collections.Generic.List<game.net.data.StoC.db_character_trial_army> list = armys;
            
            foreach (game.net.data.StoC.db_character_trial_army army in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(army, writer);
                Write(army, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // idcategory is field 7 even though it comes after the list in the output, so field
        // numbers don't follow write position.
        uint idCategory = obj.idcategory;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idCategory, writer);

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
    /// <summary>
    /// Assigns fields 1 to 5 and 7 directly from uint reads, reads field 6 as a run of nested army
    /// messages, and sends anything else to extension data.
    /// </summary>
    private static game.net.data.StoC.SCTrialLoadCampaign_0x331 Read(game.net.data.StoC.SCTrialLoadCampaign_0x331 obj, ProtoBuf.ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadCampaign_0x331();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                obj.idcampaign =reader.ReadUInt32();
            }
            else if (field == 2)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadCampaign_0x331();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                obj.idtroop1 =reader.ReadUInt32();
            }
            else if (field == 3)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadCampaign_0x331();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                obj.idtroop2 =reader.ReadUInt32();
            }
            else if (field == 4)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadCampaign_0x331();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                obj.idtroop3 =reader.ReadUInt32();
            }
            else if (field == 5)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadCampaign_0x331();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                obj.finish =reader.ReadUInt32();
            }
            else if (field == 6)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadCampaign_0x331();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                // The do/while reads one run of consecutive field 6 entries. The outer loop has
                // already consumed the first header, and TryReadFieldHeader consumes the next
                // header only when it is also 6; otherwise it leaves that header for the outer
                // loop. Example: 0x32 with item A, 0x32 with item B, then 0x38 0x05 reads two
                // items, and field 7 is handled on the next outer pass.
                System.Collections.Generic.List<game.net.data.StoC.db_character_trial_army> list = obj.armys;
                if (list == null)
                list=new System.Collections.Generic.List<game.net.data.StoC.db_character_trial_army>(); int fieldNumber=reader.FieldNumber; do { System.Collections.Generic.List<game.net.data.StoC.db_character_trial_army> items=list; ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each item is read with a null seed, so every entry becomes a new
                        // db_character_trial_army appended to list.
                        game.net.data.StoC.db_character_trial_army item=Read((game.net.data.StoC.db_character_trial_army)
                        null,reader); ProtoBuf.ProtoReader.EndSubItem(token,reader); items.Add(item); } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 7)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadCampaign_0x331();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                // A repeated field 7 keeps the last value read, like the other scalar fields.
                obj.idcategory =reader.ReadUInt32();
            }


            else// Extensible fields
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCTrialLoadCampaign_0x331();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        if (((object)(obj))== null)
        {
            obj = new game.net.data.StoC.SCTrialLoadCampaign_0x331();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }
    /// <summary>
    /// Writes only field 1 (operate) and then extension data, with the same 0/1 mapping and subtype
    /// check as the other writers.
    /// </summary>
    private static void Write(game.net.data.StoC.SCReputationUp_0x332 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCReputationUp_0x332))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCReputationUp_0x332),((object)((object)obj)).GetType());

        game.net.data.StoC.SCReputationUp_0x332.Operate operate = obj.operate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        game.net.data.StoC.SCReputationUp_0x332.Operate value = operate;
        // OK = 0, Error = 1. This message carries no other known field.
        if (value == game.net.data.StoC.SCReputationUp_0x332.Operate.OK)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
        }
        else if (value == game.net.data.StoC.SCReputationUp_0x332.Operate.Error)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
        }
        else
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
    

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
    /// <summary>
    /// Same shape as the other readers that handle only operate: field 1 goes through the 0/1
    /// table, anything else goes to extension data, and an empty stream yields a new instance.
    /// </summary>
    private static game.net.data.StoC.SCReputationUp_0x332 Read(game.net.data.StoC.SCReputationUp_0x332 obj, ProtoBuf.ProtoReader reader)
    {
        game.net.data.StoC.SCReputationUp_0x332.Operate operate = default(game.net.data.StoC.SCReputationUp_0x332.Operate);

        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCReputationUp_0x332();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                game.net.data.StoC.SCReputationUp_0x332 target=(game.net.data.StoC.SCReputationUp_0x332)obj;

                // A value outside 0 and 1 throws with the Operate enum type named, before
                // target.operate is touched.
                int raw=reader.ReadInt32();

                if (raw == (int)0)
                {
                    operate = game.net.data.StoC.SCReputationUp_0x332.Operate.OK;
                }
                else if (raw == (int)1)
                {
                    operate = game.net.data.StoC.SCReputationUp_0x332.Operate.Error;
                }
                else
                reader.ThrowEnumException(typeof(game.net.data.StoC.SCReputationUp_0x332.Operate), raw);

                (target).operate = operate;
            }


            else// Extensible fields
            {
                if (((object)(obj))== null)
                {
                    obj = new game.net.data.StoC.SCReputationUp_0x332();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }

        if (((object)(obj))== null)
        {
            obj = new game.net.data.StoC.SCReputationUp_0x332();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }
    /// <summary>
    /// Writes operate, money and time as fields 1 to 3, each always present, then extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCReputationSalary_0x333 obj, ProtoBuf.ProtoWriter writer)
    {
        if (((object)((object)obj)).GetType() != typeof(game.net.data.StoC.SCReputationSalary_0x333))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCReputationSalary_0x333),((object)((object)obj)).GetType());

        game.net.data.StoC.SCReputationSalary_0x333.Operate operate = obj.operate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        game.net.data.StoC.SCReputationSalary_0x333.Operate value = operate;
        // OK = 0, Error = 1. money and time follow as fields 2 and 3.
        if (value == game.net.data.StoC.SCReputationSalary_0x333.Operate.OK)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
        }
        else if (value == game.net.data.StoC.SCReputationSalary_0x333.Operate.Error)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
        }
        else
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
    

        // Example: money 5 is written as 0x10 0x05, since values below 128 fit in a single varint
        // byte.
        uint money = obj.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(money, writer);
        // time 0 still costs two bytes, 0x18 ((3 << 3) | 0) and 0x00, because the header is always
        // written.
        uint time = obj.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(time, writer);

        // Extension data is written last here too, so any stored unknown fields follow field 3 in
        // the output.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
    }
}
