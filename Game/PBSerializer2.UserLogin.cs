/*
 * Converts login-flow protocol messages to and from the protobuf wire format for this TypeModel,
 * with one static Write and Read per message type, and the CS and GC prefixes separating the two
 * directions of one exchange. Every Write first rejects subclasses, then emits fields in ascending
 * field-number order, and finally appends any stored extension data. Every Read walks field
 * headers until the reader reports the end, creates the target lazily and registers it with the
 * reader, and files unknown field numbers as extension data. The reader or writer passed in
 * carries all shared state, so each method is self-contained.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.GtoC;
using game.net.data.CtoS;
using game.net.data;
using System;

public sealed partial class PBSerializer2 : TypeModel
{
    /// <summary>
    /// Fills a CSUserLogin_0xF002 from the reader and returns it. If a non-null instance is passed
    /// in, fields present in the stream overwrite its values and absent fields keep theirs, which
    /// merges the data into the existing object. If null is passed, a new object is created on the
    /// first field or at the end. Fields 1 to 10 map to the login fields, and every other number is
    /// kept as extension data.
    /// </summary>
    private static CSUserLogin_0xF002 Read(CSUserLogin_0xF002 instance, ProtoReader source)
    {
        // ReadFieldHeader returns the next field number, or 0 once the current message or stream
        // is exhausted, so the loop ends after the last field. Fields may arrive in any order and
        // may repeat, and a repeated scalar field simply overwrites the earlier value.
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        // The object is created only when the first field is seen, and NoteObject
                        // registers it with the reader before any of its fields are read. Every
                        // case repeats this guard because any field number can come first.
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 1 is read as an unsigned 64-bit varint, matching the WriteUInt64
                        // used for the same field number in the reconnect message's Write below.
                        instance.userid = source.ReadUInt64();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.zoneid = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.serverid = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.timestamp = source.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.randnum = source.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The string value is read before it is assigned, so a null result from
                        // the reader leaves the existing hash untouched and does not clear it.
                        CSUserLogin_0xF002 target = instance;
                        String value = source.ReadString();
                        if (value != null)
                        {
                            target.hash = value;
                        }
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        CSUserLogin_0xF002 target = instance;
                        String value = source.ReadString();
                        if (value != null)
                        {
                            target.client_type = value;
                        }
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.channel_id = source.ReadUInt32();
                        break;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.client_version = source.ReadUInt32();
                        break;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 10 is the only boolean in this message, and it is the one field
                        // this reader accepts that the reconnect reader further down does not.
                        instance.gm_login = source.ReadBoolean();
                        break;
                    }
                // An unrecognised field number is not skipped. AppendExtensionData stores its raw
                // data on the instance, and a later Write on the same object sends it back out
                // through ProtoWriter.AppendExtensionData.
                default:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        // This guard covers a message with no fields at all. An empty payload with a null instance
        // still yields a new, registered object rather than null, so callers never receive null
        // from this method.
        if (instance == null)
        {
            instance = new CSUserLogin_0xF002();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Serialises a CSUserSelect_0xF003, whose only known field is the name string as field 1.
    /// </summary>
    private static void Write(CSUserSelect_0xF003 instance, ProtoWriter dest)
    {
        // The exact runtime type is compared rather than tested with is, so a derived class is
        // rejected through ThrowUnexpectedSubtype instead of being written with only the base
        // fields.
        Type type = instance.GetType();
        if (type != typeof(CSUserSelect_0xF003))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSUserSelect_0xF003), type);
        }
        {
            String tmp = instance.name;
            // A null name produces no bytes at all, so the matching Read leaves name at whatever
            // the receiving instance already holds. An empty string is still written, as a
            // zero-length field.
            if (tmp != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        // Extension data captured by an earlier Read is appended after the known fields, so an
        // unrecognised field survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CSUserSelect_0xF003 using the same loop, lazy creation and extension handling as the
    /// login reader above. Field 1 is the name, and every other field number goes to extension
    /// data.
    /// </summary>
    private static CSUserSelect_0xF003 Read(CSUserSelect_0xF003 instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserSelect_0xF003();
                            ProtoReader.NoteObject(instance, source);
                        }
                        CSUserSelect_0xF003 target = instance;
                        String value = source.ReadString();
                        if (value != null)
                        {
                            target.name = value;
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new CSUserSelect_0xF003();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            instance = new CSUserSelect_0xF003();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Serialises a CSPlayerCreate_0xF004 as fields 1 to 8. The null checks decide which string
    /// fields are written, createtime and from_server_id are always written, and channel_id is
    /// written only when it is non-zero.
    /// </summary>
    private static void Write(CSPlayerCreate_0xF004 instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(CSPlayerCreate_0xF004))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSPlayerCreate_0xF004), type);
        }
        {
            String tmp = instance.name;
            if (tmp != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // icon is written with WireType.SignedVariant, which uses zigzag encoding, so small
            // negative values stay short. For example, -1 becomes 1 and 1 becomes 2 before varint
            // encoding. The Read for this message must use the same encoding, which it requests
            // through Hint.
            int tmp = instance.icon;
            ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            String tmp = instance.accname;
            if (tmp != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            String tmp = instance.source;
            if (tmp != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // createtime and from_server_id are written even when they are zero, unlike channel_id
            // below, so a receiver always sees these two fields explicitly.
            uint tmp = instance.createtime;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.from_server_id;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            String tmp = instance.client_type;
            if (tmp != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // channel_id is written only when it is non-zero. A value of 0 therefore leaves no
            // trace in the stream, and the Read for this message then keeps whatever channel_id
            // the target instance already had.
            uint tmp = instance.channel_id;
            if (tmp != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CSPlayerCreate_0xF004, mapping fields 1 to 8 back onto the object. String fields are
    /// assigned only when non-null, integer fields are assigned directly, and any other field
    /// number goes to extension data.
    /// </summary>
    private static CSPlayerCreate_0xF004 Read(CSPlayerCreate_0xF004 instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerCreate_0xF004();
                            ProtoReader.NoteObject(instance, source);
                        }
                        CSPlayerCreate_0xF004 target = instance;
                        String value = source.ReadString();
                        if (value != null)
                        {
                            target.name = value;
                        }
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerCreate_0xF004();
                            ProtoReader.NoteObject(instance, source);
                        }
                        CSPlayerCreate_0xF004 target = instance;
                        // Hint marks the pending varint as zigzag-encoded so that ReadInt32
                        // decodes it as signed. Without it, a value the writer sent as -1 would
                        // come back as 1.
                        source.Hint(WireType.SignedVariant);
                        target.icon = source.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerCreate_0xF004();
                            ProtoReader.NoteObject(instance, source);
                        }
                        CSPlayerCreate_0xF004 target = instance;
                        String value = source.ReadString();
                        if (value != null)
                        {
                            target.accname = value;
                        }
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerCreate_0xF004();
                            ProtoReader.NoteObject(instance, source);
                        }
                        CSPlayerCreate_0xF004 target = instance;
                        String value = source.ReadString();
                        if (value != null)
                        {
                            target.source = value;
                        }
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerCreate_0xF004();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.createtime = source.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerCreate_0xF004();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.from_server_id = source.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerCreate_0xF004();
                            ProtoReader.NoteObject(instance, source);
                        }
                        CSPlayerCreate_0xF004 target = instance;
                        String value = source.ReadString();
                        if (value != null)
                        {
                            target.client_type = value;
                        }
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerCreate_0xF004();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.channel_id = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerCreate_0xF004();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            instance = new CSPlayerCreate_0xF004();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Serialises a CSPlayerAutoReconnect_0xF006, which carries the same fields 1 to 9 as the login
    /// request. userid, zoneid, serverid, timestamp and randnum are always written, the two strings
    /// only when non-null, and channel_id and client_version only when non-zero.
    /// </summary>
    private static void Write(CSPlayerAutoReconnect_0xF006 instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(CSPlayerAutoReconnect_0xF006))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSPlayerAutoReconnect_0xF006), type);
        }
        {
            // userid is the only 64-bit field in this message and goes out as an unsigned varint.
            // A value of 0 is still written here, because only fields 8 and 9 are skipped when
            // zero.
            ulong tmp = instance.userid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(tmp, dest);
        }
        {
            uint tmp = instance.zoneid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.serverid;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.timestamp;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.randnum;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            String tmp = instance.hash;
            if (tmp != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            String tmp = instance.client_type;
            if (tmp != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            uint tmp = instance.channel_id;
            if (tmp != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            // client_version is skipped when it is 0, the same as channel_id, so a receiver cannot
            // tell an explicit 0 from an absent field.
            uint tmp = instance.client_version;
            if (tmp != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CSPlayerAutoReconnect_0xF006 with cases for fields 1 to 9. There is no case for
    /// field 10, so a boolean sent under that number goes to extension data instead of a named
    /// member.
    /// </summary>
    private static CSPlayerAutoReconnect_0xF006 Read(CSPlayerAutoReconnect_0xF006 instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.userid = source.ReadUInt64();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.zoneid = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.serverid = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.timestamp = source.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.randnum = source.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        CSPlayerAutoReconnect_0xF006 target = instance;
                        String value = source.ReadString();
                        if (value != null)
                        {
                            target.hash = value;
                        }
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        CSPlayerAutoReconnect_0xF006 target = instance;
                        String value = source.ReadString();
                        if (value != null)
                        {
                            target.client_type = value;
                        }
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.channel_id = source.ReadUInt32();
                        break;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.client_version = source.ReadUInt32();
                        break;
                    }
                // Any field number other than 1 to 9, including 10, ends up here and is stored as
                // extension data on the instance.
                default:
                    {
                        if (instance == null)
                        {
                            instance = new CSPlayerAutoReconnect_0xF006();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            instance = new CSPlayerAutoReconnect_0xF006();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Serialises a CSCreateRandomNickname_0xF10d, whose single field sex is always written as an
    /// unsigned varint, even when it is 0.
    /// </summary>
    private static void Write(CSCreateRandomNickname_0xF10d instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(CSCreateRandomNickname_0xF10d))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CSCreateRandomNickname_0xF10d), type);
        }
        {
            uint tmp = instance.sex;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a CSCreateRandomNickname_0xF10d. Field 1 sets sex, and every other field number is
    /// kept as extension data. An empty payload still returns a new instance.
    /// </summary>
    private static CSCreateRandomNickname_0xF10d Read(CSCreateRandomNickname_0xF10d instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new CSCreateRandomNickname_0xF10d();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.sex = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new CSCreateRandomNickname_0xF10d();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            instance = new CSCreateRandomNickname_0xF10d();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Serialises a GCUserRegister_0xF001. result is always written, but playerId is written only
    /// when non-zero, so an outcome carrying no player id costs only the result field.
    /// </summary>
    private static void Write(GCUserRegister_0xF001 instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(GCUserRegister_0xF001))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GCUserRegister_0xF001), type);
        }
        {
            uint tmp = instance.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            uint tmp = instance.playerId;
            if (tmp != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GCUserRegister_0xF001. result and playerId are plain unsigned varint assignments. If
    /// playerId is absent, the instance keeps its existing value.
    /// </summary>
    private static GCUserRegister_0xF001 Read(GCUserRegister_0xF001 instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new GCUserRegister_0xF001();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.result = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new GCUserRegister_0xF001();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.playerId = source.ReadUInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new GCUserRegister_0xF001();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            instance = new GCUserRegister_0xF001();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Serialises a GCUserLogin_0xF002, which has a result code and a repeated string list of
    /// names.
    /// </summary>
    private static void Write(GCUserLogin_0xF002 instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(GCUserLogin_0xF002))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GCUserLogin_0xF002), type);
        }
        {
            uint tmp = instance.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        {
            // Each name is written as its own field 2 entry with its own header, rather than as
            // one packed block. A list of three names therefore produces three consecutive field 2
            // records, and a null list produces none.
            IList<String> tmp = instance.names;
            if (tmp != null)
            {
                foreach (String item in tmp)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GCUserLogin_0xF002. Field 1 is the result, field 2 is a run of repeated name strings
    /// read in one pass, and any other field number is kept as extension data.
    /// </summary>
    private static GCUserLogin_0xF002 Read(GCUserLogin_0xF002 instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new GCUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.result = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new GCUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The names list is taken from the instance, and a new list is created
                        // when the instance holds none, before the strings are added.
                        List<String> tmp = instance.names;
                        if (tmp == null)
                        {
                            tmp = new List<String>(); 
                        }
                        // The current field number is saved so that the loop reads one string per
                        // entry and keeps going while TryReadFieldHeader finds the same number
                        // next. For example, three back-to-back field 2 entries are consumed in
                        // one pass. When a different number follows, the loop stops and that
                        // header is left for the outer switch.
                        int num = source.FieldNumber;
                        do
                        {
                            tmp.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new GCUserLogin_0xF002();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            instance = new GCUserLogin_0xF002();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// GCUserSelect_0xF003 has no known fields, so its Write performs only the exact-type check and
    /// then emits any stored extension data. A fresh instance therefore serialises to an empty
    /// payload.
    /// </summary>
    private static void Write(GCUserSelect_0xF003 instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(GCUserSelect_0xF003))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GCUserSelect_0xF003), type);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// With no known fields, the switch has only a default case, so every field that arrives is
    /// stored as extension data. The method still always returns an instance.
    /// </summary>
    private static GCUserSelect_0xF003 Read(GCUserSelect_0xF003 instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                default:
                    {
                        if (instance == null)
                        {
                            instance = new GCUserSelect_0xF003();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            instance = new GCUserSelect_0xF003();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Serialises a GCPlayerCreate_0xF004, whose only known field is result.
    /// </summary>
    private static void Write(GCPlayerCreate_0xF004 instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(GCPlayerCreate_0xF004))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GCPlayerCreate_0xF004), type);
        }
        {
            // result is always written as field 1, including a value of 0, so the receiver always
            // gets an explicit result code.
            uint tmp = instance.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
