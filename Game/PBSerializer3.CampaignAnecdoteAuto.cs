/*
 * Converts server-to-client game messages to and from the protobuf wire format using
 * protobuf-net's low-level ProtoReader and ProtoWriter. The file adds hand-unrolled Read and Write
 * overloads to the PBSerializer3 TypeModel, one per message type, selected by overload resolution
 * on the object's static type. Each Write emits fields in ascending number order, brackets nested
 * messages as length-prefixed sub-items, and ends with any preserved unknown fields. Each Read
 * loops over field headers and creates the target lazily, registering it with the reader. It sends
 * unknown field numbers into the object's extension data, so a read-then-write round trip keeps
 * fields these methods do not decode.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable 1591
public sealed partial class PBSerializer3 : TypeModel {
    /// <summary>
    /// Decodes a fairy-chest reply, merging into obj when one is passed or building a new instance
    /// otherwise. Fields 1 to 3 are unsigned varints. Field 4 is a nested message read through the
    /// overload matching the type of bonuses.
    /// </summary>
    private static global::game.net.data.StoC.SCFairyChest_0x40B Read(global::game.net.data.StoC.SCFairyChest_0x40B obj, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or at the end of the current
        // sub-item, which stops the loop. A field number that appears twice is processed twice:
        // scalars keep the last value, and nested messages are merged again into the existing
        // value.
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
           case 1  : {
               // The target is created only when the first field arrives. NoteObject registers it
               // with the reader right away, before any nested read, so reference tracking can see
               // it.
               if(obj==null) {
obj = new global::game.net.data.StoC.SCFairyChest_0x40B();
ProtoReader.NoteObject(obj, reader);}
// A plain varint decoded as uint32. For example, the bytes AC 02 give 300.
obj.result = reader.ReadUInt32();
break;}
           case 2  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCFairyChest_0x40B();
ProtoReader.NoteObject(obj, reader);}
obj.idcampaign = reader.ReadUInt32();
break;}
           case 3  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCFairyChest_0x40B();
ProtoReader.NoteObject(obj, reader);}
obj.star_level = reader.ReadUInt32();
break;}
           case 4  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCFairyChest_0x40B();
ProtoReader.NoteObject(obj, reader);}
// The current bonuses value is passed in, so a repeated field 4 merges into what an earlier
// occurrence built instead of replacing it.
var __key1 = obj;
var __tmp1 = obj.bonuses;
// StartSubItem limits the reader to the length-prefixed bytes of the nested message. EndSubItem
// then checks that the nested read consumed exactly that span and restores the outer bounds.
SubItemToken __token1 = ProtoReader.StartSubItem(reader);
var __tmp0 = Read(__tmp1, reader);
ProtoReader.EndSubItem(__token1, reader);
// The field is assigned only when the nested read produced an instance, so any existing value is
// otherwise kept.
if (__tmp0 != null) __key1.bonuses = __tmp0; else {}
break;}
    // Any field number without a case is copied raw into the object's extension store. This needs
    // the message type to implement IExtensible, otherwise the cast throws.
    default: {
        if(obj==null) {
obj = new global::game.net.data.StoC.SCFairyChest_0x40B();
ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
}}
// For an empty message the loop never runs, so this block still returns a fresh registered
// instance rather than null.
if(obj==null) {
obj = new global::game.net.data.StoC.SCFairyChest_0x40B();
ProtoReader.NoteObject(obj, reader);}
return obj;
    }
    /// <summary>
    /// Encodes a scenario-end message: the only field, idscenario, is always written as field 1,
    /// even when it is 0. obj must not be null, because GetType is called on it first.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCScenarioEnd_0x410 obj, ProtoWriter writer) {
// Only the exact declared type is accepted. A subclass would carry members this fixed layout
// cannot write, so ThrowUnexpectedSubtype rejects it instead of silently dropping data.
if(((global::System.Object)((object)obj)).GetType()!=typeof(global::game.net.data.StoC.SCScenarioEnd_0x410)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCScenarioEnd_0x410), ((global::System.Object)((object)obj)).GetType());
var __val1 = obj.idscenario;
// Field 1 with varint wire type gives the header byte 0x08, that is (1 << 3) | 0.
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
ProtoWriter.WriteUInt32(__val1, writer);
// Unknown fields captured by Read are written back last, after all known fields.
ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above. Field 1 sets idscenario, and anything else goes to extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCScenarioEnd_0x410 Read(global::game.net.data.StoC.SCScenarioEnd_0x410 obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
           case 1  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCScenarioEnd_0x410();
ProtoReader.NoteObject(obj, reader);}
obj.idscenario = reader.ReadUInt32();
break;}
    default: {
        if(obj==null) {
obj = new global::game.net.data.StoC.SCScenarioEnd_0x410();
ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
}}
if(obj==null) {
obj = new global::game.net.data.StoC.SCScenarioEnd_0x410();
ProtoReader.NoteObject(obj, reader);}
return obj;
    }
    /// <summary>
    /// Encodes the auto-campaign entry reply. result is always sent. stamina and stamina_consume
    /// are sent only when nonzero, and campaign_auto only when not null, so a reader sees those
    /// fields as simply absent when they were left out.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCampaignAutoEnter_0x420 obj, ProtoWriter writer) {
if(((global::System.Object)((object)obj)).GetType()!=typeof(global::game.net.data.StoC.SCCampaignAutoEnter_0x420)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCampaignAutoEnter_0x420), ((global::System.Object)((object)obj)).GetType());
var __val1 = obj.result;
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
ProtoWriter.WriteUInt32(__val1, writer);
    var __val2 = obj.stamina;
// A zero value is skipped entirely. Read then leaves that member untouched rather than writing 0
// into it.
if(__val2 != default(int)) {
    // SignedVariant is protobuf's zigzag varint, which keeps small negatives short. For example,
    // -1 encodes as 1, 1 as 2, and -3 as 5, each in a single byte.
    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoWriter.WriteInt32(__val2, writer);
} else {}
    var __val3 = obj.stamina_consume;
if(__val3 != default(int)) {
    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoWriter.WriteInt32(__val3, writer);
} else {}
var __val4 = obj.campaign_auto;
if (__val4 != null){
    // The String wire type here means length-delimited, which is used for nested messages as well
    // as text. Field 4 gives the header byte 0x22.
    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
    // StartSubItem reserves space for the length of the nested message, and EndSubItem fills it in
    // once the nested Write has produced its bytes.
    SubItemToken __stk0 = ProtoWriter.StartSubItem(__val4, writer);
Write(__val4, writer);
    ProtoWriter.EndSubItem(__stk0, writer);
} else {}
ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes the auto-campaign entry reply into obj, creating it lazily.
    /// </summary>
    private static global::game.net.data.StoC.SCCampaignAutoEnter_0x420 Read(global::game.net.data.StoC.SCCampaignAutoEnter_0x420 obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
           case 1  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoEnter_0x420();
ProtoReader.NoteObject(obj, reader);}
obj.result = reader.ReadUInt32();
break;}
           case 2  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoEnter_0x420();
ProtoReader.NoteObject(obj, reader);}
var __key1 = obj;
// The Hint must come before ReadInt32 so the varint is zigzag-decoded. Without it, a wire value of
// 3 would read as 3 instead of -2.
reader.Hint(WireType.SignedVariant);
__key1.stamina = reader.ReadInt32();
break;}
           case 3  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoEnter_0x420();
ProtoReader.NoteObject(obj, reader);}
var __key2 = obj;
reader.Hint(WireType.SignedVariant);
__key2.stamina_consume = reader.ReadInt32();
break;}
           case 4  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoEnter_0x420();
ProtoReader.NoteObject(obj, reader);}
var __key3 = obj;
// The existing campaign_auto is handed to its own Read overload so that repeated occurrences
// merge.
var __tmp5 = obj.campaign_auto;
SubItemToken __token2 = ProtoReader.StartSubItem(reader);
var __tmp4 = Read(__tmp5, reader);
ProtoReader.EndSubItem(__token2, reader);
if (__tmp4 != null) __key3.campaign_auto = __tmp4; else {}
break;}
    default: {
        if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoEnter_0x420();
ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
}}
if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoEnter_0x420();
ProtoReader.NoteObject(obj, reader);}
return obj;
    }
    /// <summary>
    /// Encodes the auto-campaign start reply: result as field 1, campaign_auto as nested field 2
    /// when present, and gold_consume as field 3 when nonzero.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCampaignAutoStart_0x421 obj, ProtoWriter writer) {
if(((global::System.Object)((object)obj)).GetType()!=typeof(global::game.net.data.StoC.SCCampaignAutoStart_0x421)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCampaignAutoStart_0x421), ((global::System.Object)((object)obj)).GetType());
var __val1 = obj.result;
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
ProtoWriter.WriteUInt32(__val1, writer);
var __val2 = obj.campaign_auto;
if (__val2 != null){
    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
    SubItemToken __stk0 = ProtoWriter.StartSubItem(__val2, writer);
Write(__val2, writer);
    ProtoWriter.EndSubItem(__stk0, writer);
} else {}
    // gold_consume is unsigned here, so it uses a plain varint without zigzag. For example, 200
    // encodes as C8 01.
    var __val3 = obj.gold_consume;
if(__val3 != default(uint)) {
    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    ProtoWriter.WriteUInt32(__val3, writer);
} else {}
ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes the auto-campaign start reply. Field 3 is read as an unsigned varint to match Write.
    /// </summary>
    private static global::game.net.data.StoC.SCCampaignAutoStart_0x421 Read(global::game.net.data.StoC.SCCampaignAutoStart_0x421 obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
           case 1  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoStart_0x421();
ProtoReader.NoteObject(obj, reader);}
obj.result = reader.ReadUInt32();
break;}
           case 2  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoStart_0x421();
ProtoReader.NoteObject(obj, reader);}
var __key1 = obj;
var __tmp1 = obj.campaign_auto;
SubItemToken __token1 = ProtoReader.StartSubItem(reader);
var __tmp0 = Read(__tmp1, reader);
ProtoReader.EndSubItem(__token1, reader);
// If the nested read returns null, the previous campaign_auto value is kept.
if (__tmp0 != null) __key1.campaign_auto = __tmp0; else {}
break;}
           case 3  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoStart_0x421();
ProtoReader.NoteObject(obj, reader);}
obj.gold_consume = reader.ReadUInt32();
break;}
    default: {
        if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoStart_0x421();
ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
}}
if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoStart_0x421();
ProtoReader.NoteObject(obj, reader);}
return obj;
    }
    /// <summary>
    /// Encodes the auto-campaign stop reply, which holds only result. Because result is always
    /// emitted as field 1, a zero result still costs two bytes, 08 00.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCampaignAutoStop_0x422 obj, ProtoWriter writer) {
if(((global::System.Object)((object)obj)).GetType()!=typeof(global::game.net.data.StoC.SCCampaignAutoStop_0x422)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCampaignAutoStop_0x422), ((global::System.Object)((object)obj)).GetType());
var __val1 = obj.result;
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
ProtoWriter.WriteUInt32(__val1, writer);
ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes the stop reply: field 1 fills result, and every other field number is kept as
    /// extension data.
    /// </summary>
    private static global::game.net.data.StoC.SCCampaignAutoStop_0x422 Read(global::game.net.data.StoC.SCCampaignAutoStop_0x422 obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
           case 1  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoStop_0x422();
ProtoReader.NoteObject(obj, reader);}
obj.result = reader.ReadUInt32();
break;}
    default: {
        if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoStop_0x422();
ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
}}
if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoStop_0x422();
ProtoReader.NoteObject(obj, reader);}
return obj;
    }
    /// <summary>
    /// Encodes the auto-campaign finish reply. In this message, stamina_consume and gold_consume
    /// are signed 32-bit values sent zigzag-encoded as fields 2 and 3, and campaign_auto is nested
    /// field 4.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCampaignAutoFinish_0x423 obj, ProtoWriter writer) {
if(((global::System.Object)((object)obj)).GetType()!=typeof(global::game.net.data.StoC.SCCampaignAutoFinish_0x423)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCampaignAutoFinish_0x423), ((global::System.Object)((object)obj)).GetType());
var __val1 = obj.result;
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
ProtoWriter.WriteUInt32(__val1, writer);
    var __val2 = obj.stamina_consume;
if(__val2 != default(int)) {
    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoWriter.WriteInt32(__val2, writer);
} else {}
    var __val3 = obj.gold_consume;
// Only a nonzero gold_consume is written. A negative amount is still sent compactly, since the
// zigzag form of -64 is 127, one byte.
if(__val3 != default(int)) {
    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoWriter.WriteInt32(__val3, writer);
} else {}
// A null campaign_auto writes nothing, so the reader does not assign the member at all.
var __val4 = obj.campaign_auto;
if (__val4 != null){
    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
    SubItemToken __stk0 = ProtoWriter.StartSubItem(__val4, writer);
Write(__val4, writer);
    ProtoWriter.EndSubItem(__stk0, writer);
} else {}
ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes the finish reply. Both signed fields are read with the SignedVariant hint, matching
    /// Write.
    /// </summary>
    private static global::game.net.data.StoC.SCCampaignAutoFinish_0x423 Read(global::game.net.data.StoC.SCCampaignAutoFinish_0x423 obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
           case 1  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoFinish_0x423();
ProtoReader.NoteObject(obj, reader);}
obj.result = reader.ReadUInt32();
break;}
           case 2  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoFinish_0x423();
ProtoReader.NoteObject(obj, reader);}
var __key1 = obj;
reader.Hint(WireType.SignedVariant);
__key1.stamina_consume = reader.ReadInt32();
break;}
           case 3  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoFinish_0x423();
ProtoReader.NoteObject(obj, reader);}
var __key2 = obj;
reader.Hint(WireType.SignedVariant);
// gold_consume is read as a signed int here, which differs from the unsigned form used by the
// start reply.
__key2.gold_consume = reader.ReadInt32();
break;}
           case 4  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoFinish_0x423();
ProtoReader.NoteObject(obj, reader);}
var __key3 = obj;
var __tmp5 = obj.campaign_auto;
SubItemToken __token2 = ProtoReader.StartSubItem(reader);
// A nested campaign_auto is merged into the value the object already holds.
var __tmp4 = Read(__tmp5, reader);
ProtoReader.EndSubItem(__token2, reader);
if (__tmp4 != null) __key3.campaign_auto = __tmp4; else {}
break;}
    default: {
        if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoFinish_0x423();
ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
}}
if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoFinish_0x423();
ProtoReader.NoteObject(obj, reader);}
return obj;
    }
    /// <summary>
    /// Encodes the auto-campaign refresh reply: result always, stamina_consume as zigzag field 2
    /// when nonzero, and campaign_auto as nested field 3 when not null.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCCampaignAutoRefresh_0x424 obj, ProtoWriter writer) {
if(((global::System.Object)((object)obj)).GetType()!=typeof(global::game.net.data.StoC.SCCampaignAutoRefresh_0x424)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCCampaignAutoRefresh_0x424), ((global::System.Object)((object)obj)).GetType());
var __val1 = obj.result;
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
ProtoWriter.WriteUInt32(__val1, writer);
    var __val2 = obj.stamina_consume;
if(__val2 != default(int)) {
    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoWriter.WriteInt32(__val2, writer);
} else {}
// Here the nested campaign_auto is field 3, not field 4 as in the finish reply, so field numbers
// cannot be copied between these messages.
var __val3 = obj.campaign_auto;
if (__val3 != null){
    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
    SubItemToken __stk0 = ProtoWriter.StartSubItem(__val3, writer);
Write(__val3, writer);
    ProtoWriter.EndSubItem(__stk0, writer);
} else {}
ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes the refresh reply. Field 3 is treated as the nested campaign_auto message.
    /// </summary>
    private static global::game.net.data.StoC.SCCampaignAutoRefresh_0x424 Read(global::game.net.data.StoC.SCCampaignAutoRefresh_0x424 obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
           case 1  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoRefresh_0x424();
ProtoReader.NoteObject(obj, reader);}
obj.result = reader.ReadUInt32();
break;}
           case 2  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoRefresh_0x424();
ProtoReader.NoteObject(obj, reader);}
var __key1 = obj;
reader.Hint(WireType.SignedVariant);
// A value sent as zigzag 4 is stored as 2 after the hint.
__key1.stamina_consume = reader.ReadInt32();
break;}
           case 3  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoRefresh_0x424();
ProtoReader.NoteObject(obj, reader);}
var __key2 = obj;
var __tmp5 = obj.campaign_auto;
SubItemToken __token2 = ProtoReader.StartSubItem(reader);
// The nested read is confined to the sub-item span opened just above.
var __tmp4 = Read(__tmp5, reader);
ProtoReader.EndSubItem(__token2, reader);
if (__tmp4 != null) __key2.campaign_auto = __tmp4; else {}
break;}
    default: {
        if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoRefresh_0x424();
ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
}}
if(obj==null) {
obj = new global::game.net.data.StoC.SCCampaignAutoRefresh_0x424();
ProtoReader.NoteObject(obj, reader);}
return obj;
    }
    /// <summary>
    /// Encodes the anecdote auto-start reply: result as field 1, plus anecdote_auto as nested field
    /// 2 when present.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCAnecdoteAutoStart_0x425 obj, ProtoWriter writer) {
if(((global::System.Object)((object)obj)).GetType()!=typeof(global::game.net.data.StoC.SCAnecdoteAutoStart_0x425)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCAnecdoteAutoStart_0x425), ((global::System.Object)((object)obj)).GetType());
var __val1 = obj.result;
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
ProtoWriter.WriteUInt32(__val1, writer);
// Null suppresses the whole field, header included.
var __val2 = obj.anecdote_auto;
if (__val2 != null){
    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
    SubItemToken __stk0 = ProtoWriter.StartSubItem(__val2, writer);
Write(__val2, writer);
    ProtoWriter.EndSubItem(__stk0, writer);
} else {}
ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes the anecdote auto-start reply, merging a nested anecdote_auto into any existing
    /// value.
    /// </summary>
    private static global::game.net.data.StoC.SCAnecdoteAutoStart_0x425 Read(global::game.net.data.StoC.SCAnecdoteAutoStart_0x425 obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
           case 1  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCAnecdoteAutoStart_0x425();
ProtoReader.NoteObject(obj, reader);}
obj.result = reader.ReadUInt32();
break;}
           case 2  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCAnecdoteAutoStart_0x425();
ProtoReader.NoteObject(obj, reader);}
var __key1 = obj;
var __tmp1 = obj.anecdote_auto;
SubItemToken __token1 = ProtoReader.StartSubItem(reader);
// The reader is still positioned inside the sub-item until EndSubItem below closes it.
var __tmp0 = Read(__tmp1, reader);
ProtoReader.EndSubItem(__token1, reader);
if (__tmp0 != null) __key1.anecdote_auto = __tmp0; else {}
break;}
    default: {
        if(obj==null) {
obj = new global::game.net.data.StoC.SCAnecdoteAutoStart_0x425();
ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
}}
if(obj==null) {
obj = new global::game.net.data.StoC.SCAnecdoteAutoStart_0x425();
ProtoReader.NoteObject(obj, reader);}
return obj;
    }
    /// <summary>
    /// Encodes the anecdote auto-stop reply, which holds only result, followed by any preserved
    /// unknown fields.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCAnecdoteAutoStop_0x426 obj, ProtoWriter writer) {
if(((global::System.Object)((object)obj)).GetType()!=typeof(global::game.net.data.StoC.SCAnecdoteAutoStop_0x426)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCAnecdoteAutoStop_0x426), ((global::System.Object)((object)obj)).GetType());
var __val1 = obj.result;
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
ProtoWriter.WriteUInt32(__val1, writer);
ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes the anecdote auto-stop reply. An empty payload still yields an instance through the
    /// trailing creation block.
    /// </summary>
    private static global::game.net.data.StoC.SCAnecdoteAutoStop_0x426 Read(global::game.net.data.StoC.SCAnecdoteAutoStop_0x426 obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
           case 1  : {
               if(obj==null) {
obj = new global::game.net.data.StoC.SCAnecdoteAutoStop_0x426();
ProtoReader.NoteObject(obj, reader);}
obj.result = reader.ReadUInt32();
break;}
    default: {
        if(obj==null) {
obj = new global::game.net.data.StoC.SCAnecdoteAutoStop_0x426();
ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
}}
if(obj==null) {
obj = new global::game.net.data.StoC.SCAnecdoteAutoStop_0x426();
ProtoReader.NoteObject(obj, reader);}
return obj;
    }
    /// <summary>
    /// Encodes the anecdote auto-finish reply with the same layout as the campaign finish reply:
    /// result, zigzag stamina_consume, zigzag gold_consume, and nested anecdote_auto as field 4.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SCAnecdoteAutoFinish_0x427 obj, ProtoWriter writer) {
if(((global::System.Object)((object)obj)).GetType()!=typeof(global::game.net.data.StoC.SCAnecdoteAutoFinish_0x427)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCAnecdoteAutoFinish_0x427), ((global::System.Object)((object)obj)).GetType());
var __val1 = obj.result;
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
ProtoWriter.WriteUInt32(__val1, writer);
    // Skipped when 0, so only real consumption appears on the wire.
    var __val2 = obj.stamina_consume;
if(__val2 != default(int)) {
    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoWriter.WriteInt32(__val2, writer);
} else {}
    // A negative value such as -10 is written as zigzag 19, which takes one byte.
    var __val3 = obj.gold_consume;
if(__val3 != default(int)) {
    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoWriter.WriteInt32(__val3, writer);
} else {}
// The nested anecdote_auto goes through its own Write overload, bracketed by the sub-item calls
// below.
var __val4 = obj.anecdote_auto;
if (__val4 != null){
    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
    SubItemToken __stk0 = ProtoWriter.StartSubItem(__val4, writer);
Write(__val4, writer);
    ProtoWriter.EndSubItem(__stk0, writer);
} else {}
// Extension data comes after field 4, so preserved unknown fields keep their place at the end of
// the message.
ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
}
#pragma warning restore 1591
