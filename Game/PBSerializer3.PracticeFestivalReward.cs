/*
 * Serializes and deserializes a set of server-to-client messages with protobuf-net, as
 * hand-written Read and Write overloads on the shared PBSerializer3 type model. Each Write first
 * rejects subclasses. It then emits field 1 as a result code mapped to 0 or 1, then any scalar or
 * repeated sub-message fields, and finally replays stored extension data. Each Read loops over
 * field headers, creating the message lazily on the first field and registering it with the
 * reader. It decodes known fields and routes every other field into extension data. Nested
 * elements are handed to the matching Read or Write overload for their own type, bracketed by
 * sub-item calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using game.net.data.StoC;

public sealed partial class PBSerializer3 : TypeModel
{

	/// <summary>
	/// Decodes a message whose only known field is 1, the result code. instance may be null; an
	/// object is then created on the first field seen or, for an empty payload, after the loop, so
	/// the caller always gets a non-null result.
	/// </summary>
	private static game.net.data.StoC.SCBuddyClickFlower_0x359 Read(game.net.data.StoC.SCBuddyClickFlower_0x359 instance, global::ProtoBuf.ProtoReader source)
	{
		// Holds the decoded result code before it is stored. If field 1 occurs more than once,
		// each occurrence overwrites the property, so the last one wins.
		SCBuddyClickFlower_0x359.Operate field = default(SCBuddyClickFlower_0x359.Operate);
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; any positive value is a field number to dispatch.
		while ((num = source.ReadFieldHeader()) > 0)
		{
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        // NoteObject registers the newly created object with the reader for
                        // protobuf-net's object tracking. Creation waits until a field is actually
                        // seen, so an instance passed in by the caller is reused rather than
                        // replaced.
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuddyClickFlower_0x359(), source);
                    }
                    game.net.data.StoC.SCBuddyClickFlower_0x359 scBuddyClickFlower = instance;
                    int num2 = source.ReadInt32();
                    // The wire values are fixed: 0 is OK and 1 is Error. Any other number throws
                    // rather than storing an undefined enum value. The Write methods use the same
                    // mapping, so changing one side without the other breaks round trips.
                    switch (num2)
                    {
                        case 0:
                            field = SCBuddyClickFlower_0x359.Operate.OK;
                            break;
                        case 1:
                            field = SCBuddyClickFlower_0x359.Operate.Error;
                            break;
                        default:
                            source.ThrowEnumException(typeof(SCBuddyClickFlower_0x359.Operate), num2);
                            break;
                    }
                    // Assigned only after the inner switch; its default branch throws, so an
                    // unknown wire number never reaches this assignment.
                    scBuddyClickFlower.operate = field;
                    continue;
            }
            // Reached for every field number other than 1. The instance must exist first because
            // unknown fields are stored on the object itself, where a later Write can replay them
            // through AppendExtensionData.
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuddyClickFlower_0x359(), source);
            }
            source.AppendExtensionData(instance);
        }
        // Covers a zero-length payload: ReadFieldHeader returns 0 at once, the loop body never
        // runs, and a fresh object with its constructed defaults is returned instead of null.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuddyClickFlower_0x359(), source);
        }
        return instance;
    }
    /// <summary>
    /// This writer emits no known fields, so its output is exactly the unknown fields captured when
    /// the message was read, and nothing at all when none were captured.
    /// </summary>
    private static void Write(game.net.data.StoC.SCShowFlower_0x360 instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact-type check: a derived type could carry members this writer does not know, so
        // ThrowUnexpectedSubtype throws rather than a partial message being written.
        Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCShowFlower_0x360))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCShowFlower_0x360), type);
        }
        // Replays fields that an earlier Read stored as extension data, so unknown fields survive
        // a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field of this message is unknown to the reader, so each one goes to extension data;
    /// with no fields at all, the branch after the loop still returns an object.
    /// </summary>
    private static global::game.net.data.StoC.SCShowFlower_0x360 Read(global::game.net.data.StoC.SCShowFlower_0x360 instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new game.net.data.StoC.SCShowFlower_0x360(), source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new game.net.data.StoC.SCShowFlower_0x360(), source);
		}
		return instance;
	}
    /// <summary>
    /// Same shape as the SCShowFlower_0x360 writer: exact-type check, then extension data only.
    /// </summary>
    private static void Write(game.net.data.StoC.SCBuddyIgnoreAll_0x35A instance, global::ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCBuddyIgnoreAll_0x35A))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuddyIgnoreAll_0x35A), type);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the SCShowFlower_0x360 reader: no known fields, so each field is kept as extension
    /// data, and an empty payload yields a default object.
    /// </summary>
    private static global::game.net.data.StoC.SCBuddyIgnoreAll_0x35A Read(global::game.net.data.StoC.SCBuddyIgnoreAll_0x35A instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuddyIgnoreAll_0x35A(), source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new game.net.data.StoC.SCBuddyIgnoreAll_0x35A(), source);
		}
		return instance;
	}
    /// <summary>
    /// Writes the result code as field 1, then each bonus entry as its own field 2 sub-message. A
    /// null bonus list and an empty one produce the same bytes: no field 2 at all.
    /// </summary>
    private static void Write(game.net.data.StoC.SCGraveSuperChest_0x35B instance, global::ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCGraveSuperChest_0x35B))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCGraveSuperChest_0x35B), type);
        }
        SCGraveSuperChest_0x35B.Operate operate = instance.operate;
        // operate is written even when it is OK (0), so field 1 always appears on the wire.
        // This differs from practice and artifactid, which are skipped at zero.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCGraveSuperChest_0x35B.Operate.OK:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case SCGraveSuperChest_0x35B.Operate.Error:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                // Reached when operate holds a value other than OK or Error, for example an
                // integer cast to the enum; ProtoWriter throws instead of writing a number the
                // reader would reject.
                ProtoWriter.ThrowEnumException(dest, operate);
                break;
        }
        List<db_character_grave_pocket> bonus = instance.bonus;
        if (bonus != null)
        {
            List<db_character_grave_pocket> list = bonus;
            using (List<db_character_grave_pocket>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    db_character_grave_pocket val = enumerator.Current;
                    // Each element gets its own header with wire type String (length-delimited),
                    // so the list is written unpacked, one field 2 per entry; the reader's
                    // do-while loop consumes such runs of consecutive headers.
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested Write so the element's bytes
                    // are framed with a length prefix. The token returned here must go to the
                    // matching EndSubItem for that frame to close.
                    SubItemToken val2 = ProtoWriter.StartSubItem(val, dest);
                    // Overload resolution picks the Write for db_character_grave_pocket, which
                    // serializes the element's own fields inside the frame.
                    Write(val, dest);
                    ProtoWriter.EndSubItem(val2, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes field 1 into operate and field 2 as a run of length-delimited bonus entries; any
    /// other field number goes to extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCGraveSuperChest_0x35B Read(global::game.net.data.StoC.SCGraveSuperChest_0x35B instance, global::ProtoBuf.ProtoReader source)
    {
        SCGraveSuperChest_0x35B.Operate operate = default(SCGraveSuperChest_0x35B.Operate);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGraveSuperChest_0x35B(), source);
                    }
                    SCGraveSuperChest_0x35B scGraveSuperChest = instance;
                    int num2 = source.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            operate = SCGraveSuperChest_0x35B.Operate.OK;
                            break;
                        case 1:
                            operate = SCGraveSuperChest_0x35B.Operate.Error;
                            break;
                        default:
                            source.ThrowEnumException(typeof(SCGraveSuperChest_0x35B.Operate), num2);
                            break;
                    }
                    scGraveSuperChest.operate = operate;
                    continue;
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGraveSuperChest_0x35B(), source);
                        }
                        List<db_character_grave_pocket> list = instance.bonus;
                        if (list == null)
                        {
                            list = new List<db_character_grave_pocket>();
                        }
                        // Saves the current field number so TryReadFieldHeader below consumes the
                        // next header only when it is another field 2; a different header is left
                        // for the outer loop to dispatch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<db_character_grave_pocket> list2 = list;
                            // StartSubItem confines the element reader to the entry's
                            // length-delimited bytes, and EndSubItem returns the reader to the
                            // enclosing message afterwards.
                            SubItemToken val = ProtoReader.StartSubItem(source);
                            // Passing null makes the element reader create a fresh
                            // db_character_grave_pocket for each entry instead of filling an
                            // existing one.
                            db_character_grave_pocket val2 = Read((db_character_grave_pocket)null, source);
                            ProtoReader.EndSubItem(val, source);
                            list2.Add(val2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGraveSuperChest_0x35B(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCGraveSuperChest_0x35B(), source);
        }
        return instance;
    }
    /// <summary>
    /// Unlike the writers that skip zero scalars, this one always emits field 2: cri is written
    /// even when it is 0, where it costs a one-byte varint.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPracticeExchange_0x35C instance, global::ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCPracticeExchange_0x35C))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPracticeExchange_0x35C), type);
        }
        SCPracticeExchange_0x35C.Operate operate = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCPracticeExchange_0x35C.Operate.OK:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case SCPracticeExchange_0x35C.Operate.Error:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, operate);
                break;
        }
        uint cri = instance.cri;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Encoded as an unsigned varint, so small values are short: 5 takes one byte, while 300
        // takes two.
        ProtoWriter.WriteUInt32(cri, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 goes through the same 0/1 mapping as the writer, and field 2 is read as an unsigned
    /// varint into cri. A payload without field 2 leaves cri at whatever the constructor set.
    /// </summary>
    private static global::game.net.data.StoC.SCPracticeExchange_0x35C Read(global::game.net.data.StoC.SCPracticeExchange_0x35C instance, global::ProtoBuf.ProtoReader source)
    {
        SCPracticeExchange_0x35C.Operate operate = default(SCPracticeExchange_0x35C.Operate);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCPracticeExchange_0x35C(), source);
                    }
                    SCPracticeExchange_0x35C scPracticeExchange = instance;
                    int num2 = source.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            operate = SCPracticeExchange_0x35C.Operate.OK;
                            break;
                        case 1:
                            operate = SCPracticeExchange_0x35C.Operate.Error;
                            break;
                        default:
                            source.ThrowEnumException(typeof(SCPracticeExchange_0x35C.Operate), num2);
                            break;
                    }
                    scPracticeExchange.operate = operate;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCPracticeExchange_0x35C(), source);
                    }
                    // If field 2 repeats, each read overwrites cri, so the last value wins.
                    instance.cri = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCPracticeExchange_0x35C(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCPracticeExchange_0x35C(), source);
        }
        return instance;
    }
    /// <summary>
    /// Same layout as SCPracticeExchange_0x35C: the field 1 result code, then field 2 cri written
    /// unconditionally.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPracticeExchangeGold_0x35D instance, global::ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCPracticeExchangeGold_0x35D))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPracticeExchangeGold_0x35D), type);
        }
        SCPracticeExchangeGold_0x35D.Operate operate = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCPracticeExchangeGold_0x35D.Operate.OK:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case SCPracticeExchangeGold_0x35D.Operate.Error:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, operate);
                break;
        }
        uint cri = instance.cri;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(cri, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the SCPracticeExchange_0x35C reader: the result code from field 1, cri from field 2,
    /// and extension data for anything else.
    /// </summary>
    private static global::game.net.data.StoC.SCPracticeExchangeGold_0x35D Read(global::game.net.data.StoC.SCPracticeExchangeGold_0x35D instance, global::ProtoBuf.ProtoReader source)
    {
        SCPracticeExchangeGold_0x35D.Operate operate = default(SCPracticeExchangeGold_0x35D.Operate);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCPracticeExchangeGold_0x35D(), source);
                    }
                    SCPracticeExchangeGold_0x35D scPracticeExchangeGold = instance;
                    int num2 = source.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            operate = SCPracticeExchangeGold_0x35D.Operate.OK;
                            break;
                        case 1:
                            operate = SCPracticeExchangeGold_0x35D.Operate.Error;
                            break;
                        default:
                            source.ThrowEnumException(typeof(SCPracticeExchangeGold_0x35D.Operate), num2);
                            break;
                    }
                    scPracticeExchangeGold.operate = operate;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCPracticeExchangeGold_0x35D(), source);
                    }
                    instance.cri = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCPracticeExchangeGold_0x35D(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCPracticeExchangeGold_0x35D(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the result code, then practice as field 2 only when it is nonzero. Example: practice
    /// = 0 emits just field 1 plus extension data; practice = 5 adds a field 2 header followed by
    /// the varint 5.
    /// </summary>
    private static void Write(game.net.data.StoC.SCArmyStarUp_0x35E instance, global::ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCArmyStarUp_0x35E))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCArmyStarUp_0x35E), type);
        }
        SCArmyStarUp_0x35E.Operate operate = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCArmyStarUp_0x35E.Operate.OK:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case SCArmyStarUp_0x35E.Operate.Error:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, operate);
                break;
        }
        uint practice = instance.practice;
        // When field 2 is absent the reader never assigns practice, so a 0 written here comes back
        // as 0 only if the constructed default is also 0.
        if (practice != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(practice, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the result code from field 1 and practice from field 2. An absent field 2 is what the
    /// writer produces for practice = 0, not an error, and the property keeps its constructed
    /// value.
    /// </summary>
    private static global::game.net.data.StoC.SCArmyStarUp_0x35E Read(global::game.net.data.StoC.SCArmyStarUp_0x35E instance, global::ProtoBuf.ProtoReader source)
    {
        SCArmyStarUp_0x35E.Operate operate = default(SCArmyStarUp_0x35E.Operate);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCArmyStarUp_0x35E(), source);
                    }
                    SCArmyStarUp_0x35E scArmyStarUp = instance;
                    int num2 = source.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            operate = SCArmyStarUp_0x35E.Operate.OK;
                            break;
                        case 1:
                            operate = SCArmyStarUp_0x35E.Operate.Error;
                            break;
                        default:
                            source.ThrowEnumException(typeof(SCArmyStarUp_0x35E.Operate), num2);
                            break;
                    }
                    scArmyStarUp.operate = operate;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCArmyStarUp_0x35E(), source);
                    }
                    instance.practice = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCArmyStarUp_0x35E(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCArmyStarUp_0x35E(), source);
        }
        return instance;
    }
    /// <summary>
    /// Same pattern as SCArmyStarUp_0x35E with artifactid in field 2: the result code is always
    /// written, and artifactid only when nonzero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCEquipAutoArtifact_0x35F instance, global::ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCEquipAutoArtifact_0x35F))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCEquipAutoArtifact_0x35F), type);
        }
        SCEquipAutoArtifact_0x35F.Operate operate = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCEquipAutoArtifact_0x35F.Operate.OK:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case SCEquipAutoArtifact_0x35F.Operate.Error:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, operate);
                break;
        }
        uint artifactid = instance.artifactid;
        if (artifactid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(artifactid, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the result code from field 1 and artifactid from field 2. No field 2 means the writer
    /// had artifactid = 0, and the property keeps its constructed value.
    /// </summary>
    private static global::game.net.data.StoC.SCEquipAutoArtifact_0x35F Read(global::game.net.data.StoC.SCEquipAutoArtifact_0x35F instance, global::ProtoBuf.ProtoReader source)
    {
        SCEquipAutoArtifact_0x35F.Operate operate = default(SCEquipAutoArtifact_0x35F.Operate);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCEquipAutoArtifact_0x35F(), source);
                    }
                    SCEquipAutoArtifact_0x35F scEquipAutoArtifact = instance;
                    int num2 = source.ReadInt32();
                    switch (num2)
                    {
                        case 0:
                            operate = SCEquipAutoArtifact_0x35F.Operate.OK;
                            break;
                        case 1:
                            operate = SCEquipAutoArtifact_0x35F.Operate.Error;
                            break;
                        default:
                            source.ThrowEnumException(typeof(SCEquipAutoArtifact_0x35F.Operate), num2);
                            break;
                    }
                    scEquipAutoArtifact.operate = operate;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new game.net.data.StoC.SCEquipAutoArtifact_0x35F(), source);
                    }
                    instance.artifactid = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                ProtoReader.NoteObject(instance = new game.net.data.StoC.SCEquipAutoArtifact_0x35F(), source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new game.net.data.StoC.SCEquipAutoArtifact_0x35F(), source);
        }
        return instance;
    }
    /// <summary>
    /// The only known field is the repeated fcs list, written as one length-delimited field 1 per
    /// element. There is no result code here, so a null or empty list writes nothing but extension
    /// data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFestivalRewardLoad_0x361 instance, global::ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCFestivalRewardLoad_0x361))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFestivalRewardLoad_0x361), type);
        }
        List<db_character_festival_consume> fcs = instance.fcs;
        if (fcs != null)
        {
            List<db_character_festival_consume> list = fcs;
            using (List<db_character_festival_consume>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    db_character_festival_consume val = enumerator.Current;
                    // Field 1 in this message carries sub-messages with wire type String, not a
                    // varint result code as in the other messages.
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    SubItemToken val2 = ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    ProtoWriter.EndSubItem(val2, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// With a single known field the dispatch is an if/else instead of a switch: field 1 starts a
    /// run of fcs entries, and every other field number is kept as extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCFestivalRewardLoad_0x361 Read(global::game.net.data.StoC.SCFestivalRewardLoad_0x361 instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFestivalRewardLoad_0x361(), source);
				}
				List<db_character_festival_consume> list = instance.fcs;
				if (list == null)
				{
					list = new List<db_character_festival_consume>();
				}
				// Remembers field 1 so the do-while keeps reading while the next header repeats
				// it, and stops without consuming a different header.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<db_character_festival_consume> list2 = list;
					SubItemToken val = ProtoReader.StartSubItem(source);
					// Each entry is read into a new object, since null is passed, while
					// StartSubItem and EndSubItem confine the element reader to that entry's
					// length-delimited bytes.
					db_character_festival_consume val2 = Read((db_character_festival_consume)null, source);
					ProtoReader.EndSubItem(val, source);
					list2.Add(val2);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFestivalRewardLoad_0x361(), source);
				}
				source.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new game.net.data.StoC.SCFestivalRewardLoad_0x361(), source);
		}
		return instance;
	}
    /// <summary>
    /// Writes the result code as field 1, then each Treasure in bonuses as its own length-delimited
    /// field 2, then extension data. A null or empty bonuses list writes no field 2.
    /// </summary>
    private static void Write(game.net.data.StoC.SCFestivalRewardGet_0x362 instance, global::ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(game.net.data.StoC.SCFestivalRewardGet_0x362))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCFestivalRewardGet_0x362), type);
        }
        SCFestivalRewardGet_0x362.Operate operate = instance.operate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (operate)
        {
            case SCFestivalRewardGet_0x362.Operate.OK:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case SCFestivalRewardGet_0x362.Operate.Error:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, operate);
                break;
        }
        List<Treasure> bonuses = instance.bonuses;
        if (bonuses != null)
        {
            List<Treasure> list = bonuses;
            using (List<Treasure>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Treasure val = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken val2 = ProtoWriter.StartSubItem(val, dest);
                    // Resolves to the Write overload for Treasure; the surrounding sub-item calls
                    // frame its output with a length prefix.
                    Write(val, dest);
                    ProtoWriter.EndSubItem(val2, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
