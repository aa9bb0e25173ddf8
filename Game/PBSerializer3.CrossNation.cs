#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes four uint fields as plain varints. result (field 1) is always written, while the
    /// other three are written only when nonzero. No length prefix or message wrapper is written
    /// here; only the fields themselves go to dest. obj must not be null, because obj.GetType()
    /// runs before anything else and would throw NullReferenceException.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossCraftLegion_0x60C obj, ProtoBuf.ProtoWriter dest)
    {
        // The comparison is an exact type match, not an assignability check, so an instance of a
        // subclass is handed to ThrowUnexpectedSubtype before a single byte is written. This
        // writer only knows the declared fields, and any extra state a subclass carries would
        // otherwise be lost silently.
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCCrossCraftLegion_0x60C))
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossCraftLegion_0x60C), obj.GetType());
        #region Field writers
        // Because of the constant true condition, result is emitted even when it is 0. Field 1
        // with wire type Variant gives header byte 0x08, so result 0 encodes as 08 00 and result
        // 300 encodes as 08 AC 02.
        uint value_old = obj.result;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old, dest);
        }
        // A zero last_legion_time is left out of the stream entirely. A reader building a fresh
        // object therefore keeps whatever the constructor set, and a reader merging into an
        // existing object keeps that object's old value.
        uint value_old0 = obj.last_legion_time;		if (value_old0 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old0, dest);
        }
        else
        {
        }
        // Field 3 with wire type Variant gives header 0x18. For example, a battle_score of 150 is
        // written as 18 96 01, and a battle_score of 0 writes nothing.
        uint value_old1 = obj.battle_score;		if (value_old1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old1, dest);
        }
        else
        {
        }
        // general_count follows the same rule as field 3, under header 0x20.
        uint value_old2 = obj.general_count;		if (value_old2 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old2, dest);
        }
        else
        {
        }
        // Extension data goes last, after every known field. Unknown fields that Read stored on
        // this object are therefore emitted again, so a message can pass through this code without
        // losing fields it does not understand.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        #endregion
    }
    /// <summary>
    /// Decodes a message into obj, or into a new instance when obj is null, and returns the
    /// populated instance. Fields may arrive in any order. For a repeated scalar field, the last
    /// occurrence wins. The method reads until the current message ends, so the caller must have
    /// bounded the reader to this message.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossCraftLegion_0x60C Read(global::game.net.data.StoC.SCCrossCraftLegion_0x60C obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 when no further field belongs to this message. Each loop pass
        // therefore consumes exactly one field, whether by reading its value or by storing it as
        // extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
            // Every case begins with the same null check, so the instance is created on the first
            // field actually seen, whatever its number. NoteObject registers the instance with the
            // reader as soon as it exists, before any field is assigned to it.
            case 1: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossCraftLegion_0x60C newObj = new global::game.net.data.StoC.SCCrossCraftLegion_0x60C();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            // ReadUInt32 decodes the varint. A repeated field 1 overwrites the earlier value
            // rather than accumulating it.
            obj.result = source.ReadUInt32();
            
            // continue jumps straight to the next field header. It must not fall through to the
            // code after the loop, which handles only the end of the message.
            continue;
            }

            case 2: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossCraftLegion_0x60C newObj0 = new global::game.net.data.StoC.SCCrossCraftLegion_0x60C();
                global::ProtoBuf.ProtoReader.NoteObject(newObj0, source);
                obj = newObj0;
            }
            obj.last_legion_time = source.ReadUInt32();
            
            continue;
            }

            case 3: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossCraftLegion_0x60C newObj1 = new global::game.net.data.StoC.SCCrossCraftLegion_0x60C();
                global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                obj = newObj1;
            }
            obj.battle_score = source.ReadUInt32();
            
            continue;
            }

            case 4: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossCraftLegion_0x60C newObj2 = new global::game.net.data.StoC.SCCrossCraftLegion_0x60C();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                obj = newObj2;
            }
            obj.general_count = source.ReadUInt32();
            
            continue;
            }

            // Field numbers with no case here are not skipped. AppendExtensionData copies the
            // whole field, header included, into the object's extension store, so the matching
            // Write can reproduce it. For example, a field 5 sent by a newer peer survives a read
            // followed by a write.
            default: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossCraftLegion_0x60C newObj3 = new global::game.net.data.StoC.SCCrossCraftLegion_0x60C();
                global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
                obj = newObj3;
            }
            source.AppendExtensionData(obj);
            // This break leaves only the switch statement; the enclosing while loop then goes on
            // to the next header.
            break;
            }
        }
        // This check covers a message with no fields. For a zero-length body, ReadFieldHeader
        // returns 0 at once, the loop body never runs, and without this step the method would
        // return null instead of an instance holding constructor values.
        if (obj == null)
        {
            global::game.net.data.StoC.SCCrossCraftLegion_0x60C newObj4 = new global::game.net.data.StoC.SCCrossCraftLegion_0x60C();
            global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
            obj = newObj4;
        }
        // When a non-null obj was passed in, this is that same instance with the decoded fields
        // merged into it.
        return obj;
    }
    
    /// <summary>
    /// Writes a byte array as field 1, a bool as field 2, and two floats as fields 3 and 4. None of
    /// these fields is unconditional. An object with null infos, isfirst false and both ratios at
    /// zero therefore contributes only its extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossNationInfo_0x610 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCCrossNationInfo_0x610))
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossNationInfo_0x610), obj.GetType());
        #region Field writers
        // Only null suppresses the field. A non-null empty array is still written as header 0x0A
        // followed by length 00, so empty and null remain distinguishable on the wire.
        byte[] value_old = obj.infos;		if (value_old == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(value_old, dest);
        }
        // false is never written. true is written as 10 01.
        bool value_old0 = obj.isfirst;		if (value_old0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value_old0, dest);
        }
        else
        {
        }
        // The Fixed32 wire type stores the float as four little-endian IEEE 754 bytes, so 0.5f
        // becomes 1D 00 00 00 3F. Negative zero compares equal to 0 and is omitted like positive
        // zero. NaN compares unequal to everything, so it is written.
        float value_old1 = obj.ares_gold_ratio;		if (value_old1 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(value_old1, dest);
        }
        else
        {
        }
        // ares_kill_ratio uses header 0x25, which is field 4 with the Fixed32 wire type.
        float value_old2 = obj.ares_kill_ratio;		if (value_old2 != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(value_old2, dest);
        }
        else
        {
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        #endregion
    }
    /// <summary>
    /// This method follows the same lazy-create and merge loop as the other readers. Here field 1
    /// is a length-delimited blob, fields 3 and 4 are fixed four-byte floats, and all other field
    /// numbers go to extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossNationInfo_0x610 Read(global::game.net.data.StoC.SCCrossNationInfo_0x610 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationInfo_0x610 newObj = new global::game.net.data.StoC.SCCrossNationInfo_0x610();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            #region Field readers
            // AppendBytes reads the length-prefixed payload and appends it to the array already in
            // obj.infos instead of replacing it. Merging into an object that holds [1,2] with an
            // incoming field of [3] yields [1,2,3], and a field 1 repeated within one message is
            // concatenated the same way.
            global::game.net.data.StoC.SCCrossNationInfo_0x610 local = obj;			byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(obj.infos, source);
            // The assignment only replaces infos when AppendBytes hands back an array. A null
            // result leaves the field as it was.
            if (value != null)
            {
                local.infos = value;
            }
            else
            {
            }
            
            #endregion
            continue;
            }

            case 2: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationInfo_0x610 newObj0 = new global::game.net.data.StoC.SCCrossNationInfo_0x610();
                global::ProtoBuf.ProtoReader.NoteObject(newObj0, source);
                obj = newObj0;
            }
            // ReadBoolean reads a varint and treats any nonzero value as true.
            obj.isfirst = source.ReadBoolean();
            
            continue;
            }

            case 3: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationInfo_0x610 newObj1 = new global::game.net.data.StoC.SCCrossNationInfo_0x610();
                global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                obj = newObj1;
            }
            // ReadSingle consumes exactly four bytes, matching the Fixed32 wire type used by
            // Write.
            obj.ares_gold_ratio = source.ReadSingle();
            
            continue;
            }

            case 4: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationInfo_0x610 newObj2 = new global::game.net.data.StoC.SCCrossNationInfo_0x610();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                obj = newObj2;
            }
            obj.ares_kill_ratio = source.ReadSingle();
            
            continue;
            }

            default: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationInfo_0x610 newObj3 = new global::game.net.data.StoC.SCCrossNationInfo_0x610();
                global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
                obj = newObj3;
            }
            // Any field number other than 1 to 4 is kept as extension data, even when it is well
            // formed.
            source.AppendExtensionData(obj);
            break;
            }
        }
        // An empty message still produces an instance, with isfirst false and both ratios at their
        // constructor values.
        if (obj == null)
        {
            global::game.net.data.StoC.SCCrossNationInfo_0x610 newObj4 = new global::game.net.data.StoC.SCCrossNationInfo_0x610();
            global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
            obj = newObj4;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes result as field 1, always, and the me bytes as field 3 when they are not null. Field
    /// number 2 is never produced by this writer.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossNationEnter_0x611 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCCrossNationEnter_0x611))
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossNationEnter_0x611), obj.GetType());
        #region Field writers
        // result is written even when zero, so a reader always receives field 1 for this type.
        uint value_old = obj.result;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old, dest);
        }
        // Field 3 with the String wire type gives header 0x1A, followed by a varint length and the
        // raw bytes. For example, a three-byte array is written as 1A 03 and then its three bytes.
        byte[] value_old0 = obj.me;		if (value_old0 == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(value_old0, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        #endregion
    }
    /// <summary>
    /// Reads fields 1 and 3 only. A field 2 arriving on the wire has no case, so it falls to the
    /// default branch and ends up in extension data rather than on any named member.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossNationEnter_0x611 Read(global::game.net.data.StoC.SCCrossNationEnter_0x611 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationEnter_0x611 newObj = new global::game.net.data.StoC.SCCrossNationEnter_0x611();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            obj.result = source.ReadUInt32();
            
            continue;
            }

            case 3: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationEnter_0x611 newObj0 = new global::game.net.data.StoC.SCCrossNationEnter_0x611();
                global::ProtoBuf.ProtoReader.NoteObject(newObj0, source);
                obj = newObj0;
            }
            #region Field readers
            // As with the other byte fields, the incoming bytes are appended to any existing
            // obj.me array, so merging into a populated object lengthens it instead of replacing
            // it.
            global::game.net.data.StoC.SCCrossNationEnter_0x611 local = obj;			byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(obj.me, source);
            if (value != null)
            {
                local.me = value;
            }
            else
            {
            }
            
            #endregion
            continue;
            }

            // This branch catches field 2 and any number above 3, storing them so that Write can
            // emit them again after the known fields.
            default: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationEnter_0x611 newObj1 = new global::game.net.data.StoC.SCCrossNationEnter_0x611();
                global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                obj = newObj1;
            }
            source.AppendExtensionData(obj);
            break;
            }
        }
        // An empty message yields a fresh instance whose me stays at its constructor value.
        if (obj == null)
        {
            global::game.net.data.StoC.SCCrossNationEnter_0x611 newObj2 = new global::game.net.data.StoC.SCCrossNationEnter_0x611();
            global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
            obj = newObj2;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes result and command unconditionally as varint fields 1 and 2, and writes cmd_msg as
    /// field 3 when it is not null. The smallest possible body is therefore 08 00 10 00 when both
    /// numbers are 0 and cmd_msg is null.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossNationCommand_0x612 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCCrossNationCommand_0x612))
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossNationCommand_0x612), obj.GetType());
        #region Field writers
        uint value_old = obj.result;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old, dest);
        }
        // command is never skipped, so a command value of 0 is still sent explicitly as 10 00.
        uint value_old0 = obj.command;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old0, dest);
        }
        // A null cmd_msg omits field 3 entirely. A non-null array, even an empty one, is written
        // with its length prefix.
        byte[] value_old1 = obj.cmd_msg;		if (value_old1 == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(value_old1, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        #endregion
    }
    /// <summary>
    /// Reads result, command and cmd_msg. The two uint fields are overwritten by their last
    /// occurrence, while cmd_msg accumulates across occurrences.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossNationCommand_0x612 Read(global::game.net.data.StoC.SCCrossNationCommand_0x612 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationCommand_0x612 newObj = new global::game.net.data.StoC.SCCrossNationCommand_0x612();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            obj.result = source.ReadUInt32();
            
            continue;
            }

            case 2: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationCommand_0x612 newObj0 = new global::game.net.data.StoC.SCCrossNationCommand_0x612();
                global::ProtoBuf.ProtoReader.NoteObject(newObj0, source);
                obj = newObj0;
            }
            // A later field 2 in the same message replaces this value.
            obj.command = source.ReadUInt32();
            
            continue;
            }

            case 3: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationCommand_0x612 newObj1 = new global::game.net.data.StoC.SCCrossNationCommand_0x612();
                global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                obj = newObj1;
            }
            #region Field readers
            // The blob is appended onto whatever cmd_msg already holds. Callers that reuse an
            // instance get the old and new bytes concatenated.
            global::game.net.data.StoC.SCCrossNationCommand_0x612 local = obj;			byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(obj.cmd_msg, source);
            if (value != null)
            {
                local.cmd_msg = value;
            }
            else
            {
            }
            
            #endregion
            continue;
            }

            default: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationCommand_0x612 newObj2 = new global::game.net.data.StoC.SCCrossNationCommand_0x612();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                obj = newObj2;
            }
            source.AppendExtensionData(obj);
            break;
            }
        }
        // The instance is created here only when no field at all was read.
        if (obj == null)
        {
            global::game.net.data.StoC.SCCrossNationCommand_0x612 newObj3 = new global::game.net.data.StoC.SCCrossNationCommand_0x612();
            global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
            obj = newObj3;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes a single length-delimited field. When me is null, only extension data is written, and
    /// if there is none the encoded body is empty.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossNationChange_0x614 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCCrossNationChange_0x614))
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossNationChange_0x614), obj.GetType());
        #region Field writers
        // Field 1 with the String wire type uses header 0x0A.
        byte[] value_old = obj.me;		if (value_old == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(value_old, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        #endregion
    }
    /// <summary>
    /// Reads the single byte field me, with all other field numbers kept as extension data. An
    /// empty body returns a fresh instance through the final null check.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossNationChange_0x614 Read(global::game.net.data.StoC.SCCrossNationChange_0x614 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationChange_0x614 newObj = new global::game.net.data.StoC.SCCrossNationChange_0x614();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            #region Field readers
            // Two field-1 entries in one message, such as [A] and then [B], leave me as [A,B].
            global::game.net.data.StoC.SCCrossNationChange_0x614 local = obj;			byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(obj.me, source);
            if (value != null)
            {
                local.me = value;
            }
            else
            {
            }
            
            #endregion
            continue;
            }

            default: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationChange_0x614 newObj0 = new global::game.net.data.StoC.SCCrossNationChange_0x614();
                global::ProtoBuf.ProtoReader.NoteObject(newObj0, source);
                obj = newObj0;
            }
            source.AppendExtensionData(obj);
            break;
            }
        }
        // A zero-length body reaches this point with obj still null when the caller passed null,
        // and a new instance is returned.
        if (obj == null)
        {
            global::game.net.data.StoC.SCCrossNationChange_0x614 newObj1 = new global::game.net.data.StoC.SCCrossNationChange_0x614();
            global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
            obj = newObj1;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes the same first three fields as the 0x60C writer, under the same numbers and rules,
    /// but with no field 4. result is unconditional, and the other two are written only when
    /// nonzero.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossNationLegion_0x615 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCCrossNationLegion_0x615))
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossNationLegion_0x615), obj.GetType());
        #region Field writers
        // result is always sent, so a receiver can tell a zero result from an absent one only
        // because this field is never omitted.
        uint value_old = obj.result;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old, dest);
        }
        // Zero values of last_legion_time and battle_score are omitted. After a read into a fresh
        // object they equal the constructor's values, and after a merge they keep the object's
        // earlier values.
        uint value_old0 = obj.last_legion_time;		if (value_old0 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old0, dest);
        }
        else
        {
        }
        uint value_old1 = obj.battle_score;		if (value_old1 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old1, dest);
        }
        else
        {
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        #endregion
    }
    /// <summary>
    /// Decodes fields 1 to 3 as uint varints. A field 4 from the 0x60C layout arriving here would
    /// be kept as extension data, not as general_count.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossNationLegion_0x615 Read(global::game.net.data.StoC.SCCrossNationLegion_0x615 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationLegion_0x615 newObj = new global::game.net.data.StoC.SCCrossNationLegion_0x615();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            obj.result = source.ReadUInt32();
            
            continue;
            }

            case 2: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationLegion_0x615 newObj0 = new global::game.net.data.StoC.SCCrossNationLegion_0x615();
                global::ProtoBuf.ProtoReader.NoteObject(newObj0, source);
                obj = newObj0;
            }
            obj.last_legion_time = source.ReadUInt32();
            
            continue;
            }

            case 3: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationLegion_0x615 newObj1 = new global::game.net.data.StoC.SCCrossNationLegion_0x615();
                global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                obj = newObj1;
            }
            obj.battle_score = source.ReadUInt32();
            
            continue;
            }

            default: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationLegion_0x615 newObj2 = new global::game.net.data.StoC.SCCrossNationLegion_0x615();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                obj = newObj2;
            }
            // Unknown fields are stored, not dropped, so re-encoding this object keeps them after
            // field 3.
            source.AppendExtensionData(obj);
            break;
            }
        }
        // Handles a body that contained no fields.
        if (obj == null)
        {
            global::game.net.data.StoC.SCCrossNationLegion_0x615 newObj3 = new global::game.net.data.StoC.SCCrossNationLegion_0x615();
            global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
            obj = newObj3;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes the player bytes as field 1 when not null, followed by extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossNationMove_0x616 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCCrossNationMove_0x616))
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossNationMove_0x616), obj.GetType());
        #region Field writers
        // Null suppresses the field entirely, while an empty array is written as 0A 00.
        byte[] value_old = obj.player;		if (value_old == null)
        {
        }
        else
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(value_old, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        #endregion
    }
    /// <summary>
    /// Reads one length-delimited field into player. Everything else goes to extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossNationMove_0x616 Read(global::game.net.data.StoC.SCCrossNationMove_0x616 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationMove_0x616 newObj = new global::game.net.data.StoC.SCCrossNationMove_0x616();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            #region Field readers
            // Bytes are appended to any existing player array, so reusing an instance across reads
            // concatenates the payloads.
            global::game.net.data.StoC.SCCrossNationMove_0x616 local = obj;			byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(obj.player, source);
            if (value != null)
            {
                local.player = value;
            }
            else
            {
            }
            
            #endregion
            continue;
            }

            default: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationMove_0x616 newObj0 = new global::game.net.data.StoC.SCCrossNationMove_0x616();
                global::ProtoBuf.ProtoReader.NoteObject(newObj0, source);
                obj = newObj0;
            }
            source.AppendExtensionData(obj);
            break;
            }
        }
        // This path gives an instance even when the message carried no fields.
        if (obj == null)
        {
            global::game.net.data.StoC.SCCrossNationMove_0x616 newObj1 = new global::game.net.data.StoC.SCCrossNationMove_0x616();
            global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
            obj = newObj1;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes three fields unconditionally: result and gold_consume as plain varints, and gold as a
    /// zigzag-encoded signed varint. Every encoded body therefore contains all three fields, even
    /// when they are zero.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossNationTokenBuy_0x617 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCCrossNationTokenBuy_0x617))
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossNationTokenBuy_0x617), obj.GetType());
        #region Field writers
        uint value_old = obj.result;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old, dest);
        }
        uint value_old0 = obj.gold_consume;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old0, dest);
        }
        // SignedVariant applies zigzag encoding before the varint step, mapping 0, -1, 1, -2, 2 to
        // 0, 1, 2, 3, 4. A gold value of -3 becomes 5 and is written as 18 05, where the header is
        // field 3 with the varint wire type. A plain varint would need ten bytes for any negative
        // int.
        int value_old1 = obj.gold;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value_old1, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        #endregion
    }
    /// <summary>
    /// Reads result and gold_consume as plain varints and gold as a zigzag varint. The reader must
    /// decode field 3 with the same signed encoding that Write used.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossNationTokenBuy_0x617 Read(global::game.net.data.StoC.SCCrossNationTokenBuy_0x617 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationTokenBuy_0x617 newObj = new global::game.net.data.StoC.SCCrossNationTokenBuy_0x617();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            obj.result = source.ReadUInt32();
            
            continue;
            }

            case 2: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationTokenBuy_0x617 newObj0 = new global::game.net.data.StoC.SCCrossNationTokenBuy_0x617();
                global::ProtoBuf.ProtoReader.NoteObject(newObj0, source);
                obj = newObj0;
            }
            obj.gold_consume = source.ReadUInt32();
            
            continue;
            }

            case 3: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationTokenBuy_0x617 newObj1 = new global::game.net.data.StoC.SCCrossNationTokenBuy_0x617();
                global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                obj = newObj1;
            }
            // Hint has to come before ReadInt32. It tells the reader that the varint just
            // announced is zigzag-encoded. Without it, the wire value 5 would be read back as 5
            // instead of -3.
            global::game.net.data.StoC.SCCrossNationTokenBuy_0x617 local = obj;			source.Hint(global::ProtoBuf.WireType.SignedVariant);
            // local and obj refer to the same instance here, so this assigns gold on the object
            // being built.
            local.gold = source.ReadInt32();
            
            continue;
            }

            default: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationTokenBuy_0x617 newObj2 = new global::game.net.data.StoC.SCCrossNationTokenBuy_0x617();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                obj = newObj2;
            }
            // Fields other than 1 to 3 are preserved as extension data.
            source.AppendExtensionData(obj);
            break;
            }
        }
        // An empty message gives a new instance, even though Write for this type never produces an
        // empty body.
        if (obj == null)
        {
            global::game.net.data.StoC.SCCrossNationTokenBuy_0x617 newObj3 = new global::game.net.data.StoC.SCCrossNationTokenBuy_0x617();
            global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
            obj = newObj3;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes eight fields. Fields 1 to 5 are always present, with money zigzag-encoded. The
    /// istoken flag and the two token fields are written only when true or nonzero, so a message
    /// with istoken false and both token values at zero carries only fields 1 to 5.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SCCrossNationResourceBuy_0x618))
            ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCrossNationResourceBuy_0x618), obj.GetType());
        #region Field writers
        uint value_old = obj.result;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old, dest);
        }
        uint value_old0 = obj.money_consume;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old0, dest);
        }
        // money uses SignedVariant, so a negative balance stays short: for example, -1 is written
        // as 18 01.
        int value_old1 = obj.money;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value_old1, dest);
        }
        // resource_add and resource are written unconditionally as fields 4 and 5, with headers
        // 0x20 and 0x28.
        uint value_old2 = obj.resource_add;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old2, dest);
        }
        uint value_old3 = obj.resource;		if (true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old3, dest);
        }
        // istoken is written as 30 01 only when true. A false value leaves field 6 absent.
        bool value_old4 = obj.istoken;		if (value_old4)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value_old4, dest);
        }
        else
        {
        }
        // token_consume and token, under headers 0x38 and 0x40, are omitted when zero. A reader
        // merging into an existing object therefore keeps that object's old token values when
        // these are 0.
        uint value_old5 = obj.token_consume;		if (value_old5 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old5, dest);
        }
        else
        {
        }
        uint value_old6 = obj.token;		if (value_old6 != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(value_old6, dest);
        }
        else
        {
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        #endregion
    }
    /// <summary>
    /// Reads eight known fields, using the zigzag hint only for field 3. Fields 6 to 8 may be
    /// missing from a valid message and then keep their prior or constructor values.
    /// </summary>
    private static global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 Read(global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
                global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            obj.result = source.ReadUInt32();
            
            continue;
            }

            case 2: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj0 = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
                global::ProtoBuf.ProtoReader.NoteObject(newObj0, source);
                obj = newObj0;
            }
            obj.money_consume = source.ReadUInt32();
            
            continue;
            }

            case 3: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj1 = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
                global::ProtoBuf.ProtoReader.NoteObject(newObj1, source);
                obj = newObj1;
            }
            // As in the token-buy reader, the SignedVariant hint must come before ReadInt32 so
            // that the zigzag value written by Write is decoded back to a signed int.
            global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 local = obj;			source.Hint(global::ProtoBuf.WireType.SignedVariant);
            local.money = source.ReadInt32();
            
            continue;
            }

            case 4: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj2 = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
                global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
                obj = newObj2;
            }
            obj.resource_add = source.ReadUInt32();
            
            continue;
            }

            case 5: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj3 = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
                global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
                obj = newObj3;
            }
            obj.resource = source.ReadUInt32();
            
            continue;
            }

            case 6: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj4 = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
                global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
                obj = newObj4;
            }
            // ReadBoolean reads a varint and maps any nonzero value to true. Absence leaves
            // istoken unchanged rather than forcing it to false.
            obj.istoken = source.ReadBoolean();
            
            continue;
            }

            case 7: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj5 = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
                global::ProtoBuf.ProtoReader.NoteObject(newObj5, source);
                obj = newObj5;
            }
            // The value is overwritten if field 7 appears again later in the message.
            obj.token_consume = source.ReadUInt32();
            
            continue;
            }

            case 8: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj6 = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
                global::ProtoBuf.ProtoReader.NoteObject(newObj6, source);
                obj = newObj6;
            }
            // This is the highest field number known to this reader. Field 9 and above go to the
            // default branch.
            obj.token = source.ReadUInt32();
            
            continue;
            }

            default: {
            if (obj == null)
            {
                global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj7 = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
                global::ProtoBuf.ProtoReader.NoteObject(newObj7, source);
                obj = newObj7;
            }
            // Unknown fields are stored so that the 0x618 writer appends them after field 8.
            source.AppendExtensionData(obj);
            break;
            }
        }
        // This is the only path that creates the instance when the body had no fields.
        if (obj == null)
        {
            global::game.net.data.StoC.SCCrossNationResourceBuy_0x618 newObj8 = new global::game.net.data.StoC.SCCrossNationResourceBuy_0x618();
            global::ProtoBuf.ProtoReader.NoteObject(newObj8, source);
            obj = newObj8;
        }
        // The returned instance is either the caller's object with these fields merged in, or a
        // new one.
        return obj;
    }
    
}
