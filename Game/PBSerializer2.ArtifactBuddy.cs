/*
 * Converts a set of client-to-server message objects to and from the protocol buffers wire format,
 * using protobuf-net's ProtoWriter and ProtoReader. For each message type, a Write method emits
 * its fields as numbered field headers followed by varint or length-prefixed string payloads, then
 * appends any unknown fields kept from an earlier read. A matching Read method loops over field
 * headers until the reader returns zero, assigns the field numbers it knows, and stores all others
 * as extension data on the message. Read creates the message lazily and registers it with the
 * reader through NoteObject, and it creates an empty message after the loop when no field arrived,
 * so it never returns null. Passing an existing instance to Read merges incoming fields into it,
 * and a repeated field number overwrites the earlier value.
 */
using System.Xml.Serialization;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer2 : TypeModel {
/// <summary>
/// Reads a message with no known fields: every field header that arrives is kept as extension data
/// on the instance, so nothing from the stream is assigned to a property or dropped.
/// </summary>
private static game.net.data.CtoS.CSOnlineGet_0x317 Read(game.net.data.CtoS.CSOnlineGet_0x317 instance, ProtoBuf.ProtoReader source) {
// ReadFieldHeader returns the next field number, and zero at the end of the message, which ends
// the loop; the number itself is discarded here because all fields take the same path.
while(source.ReadFieldHeader()>0)
{if(instance==null){game.net.data.CtoS.CSOnlineGet_0x317 grp1=new game.net.data.CtoS.CSOnlineGet_0x317();ProtoReader.NoteObject(grp1, source);instance=grp1;}
source.AppendExtensionData(instance);}
// An empty message yields no field headers, so without this step the method would return the
// caller's null instead of a default message.
if(instance==null){game.net.data.CtoS.CSOnlineGet_0x317 grp2=new game.net.data.CtoS.CSOnlineGet_0x317();ProtoReader.NoteObject(grp2, source);instance=grp2;}
return instance;}
/// <summary>
/// ThrowUnexpectedSubtype raises an error when the object is a subclass rather than exactly this
/// message type, so only the exact type is ever written by this method.
/// </summary>
private static void Write(game.net.data.CtoS.CSExchangeAuto_0x318 a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSExchangeAuto_0x318))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSExchangeAuto_0x318), a.GetType());
{uint value=(uint)((game.net.data.CtoS.CSExchangeAuto_0x318)a).isauto;
// Field 2 with the Variant wire type gives header byte 0x10, that is (2 << 3) | 0; a value of 1 is
// then the single byte 0x01, so 0x10 0x01 goes on the wire.
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
// Unknown fields captured when this object was read are written back after the known ones, so a
// message passed through Read and then Write keeps data this code does not interpret.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Only field 2 is recognised; a field 1 or any other number falls through to the extension-data
/// branch instead of causing an error.
/// </summary>
private static game.net.data.CtoS.CSExchangeAuto_0x318 Read(game.net.data.CtoS.CSExchangeAuto_0x318 instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==2) {if(instance==null){game.net.data.CtoS.CSExchangeAuto_0x318 grp3=new game.net.data.CtoS.CSExchangeAuto_0x318();ProtoReader.NoteObject(grp3, source);instance=grp3;}
// continue skips the extension branch below, which would otherwise treat the field that was just
// read as unknown as well.
instance.isauto=source.ReadUInt32();continue;}
 {if(instance==null){game.net.data.CtoS.CSExchangeAuto_0x318 grp4=new game.net.data.CtoS.CSExchangeAuto_0x318();ProtoReader.NoteObject(grp4, source);instance=grp4;}
// AppendExtensionData reads the payload of the current unknown field and stores it on the
// instance, which also moves the reader past it so the next header can be read.
source.AppendExtensionData(instance);}
}
// Same empty-message fallback as the other readers: a stream with no fields becomes a new object
// whose isauto keeps the value its constructor gives.
if(instance==null){game.net.data.CtoS.CSExchangeAuto_0x318 grp5=new game.net.data.CtoS.CSExchangeAuto_0x318();ProtoReader.NoteObject(grp5, source);instance=grp5;}
return instance;}
/// <summary>
/// Writes idartifact_template as field 1 with no default check, so a zero value is still emitted as
/// the two bytes 0x08 0x00.
/// </summary>
private static void Write(game.net.data.CtoS.CSArtifactBuy_0x319 a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSArtifactBuy_0x319))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArtifactBuy_0x319), a.GetType());
{uint value=(uint)((game.net.data.CtoS.CSArtifactBuy_0x319)a).idartifact_template;
// Example: idartifact_template 300 encodes as header 0x08, then varint bytes 0xAC 0x02. The low
// seven bits come first, with the continuation bit set on the first byte.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Field 1 sets idartifact_template; any other field number is kept as extension data.
/// </summary>
private static game.net.data.CtoS.CSArtifactBuy_0x319 Read(game.net.data.CtoS.CSArtifactBuy_0x319 instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSArtifactBuy_0x319 grp6=new game.net.data.CtoS.CSArtifactBuy_0x319();ProtoReader.NoteObject(grp6, source);instance=grp6;}
instance.idartifact_template=source.ReadUInt32();continue;}
 {if(instance==null){game.net.data.CtoS.CSArtifactBuy_0x319 grp7=new game.net.data.CtoS.CSArtifactBuy_0x319();ProtoReader.NoteObject(grp7, source);instance=grp7;}
source.AppendExtensionData(instance);}
}
if(instance==null){game.net.data.CtoS.CSArtifactBuy_0x319 grp8=new game.net.data.CtoS.CSArtifactBuy_0x319();ProtoReader.NoteObject(grp8, source);instance=grp8;}
return instance;}
/// <summary>
/// Writes the two known fields in ascending field order, 1 then 2, before the extension data. The
/// matching Read accepts them in any order.
/// </summary>
private static void Write(game.net.data.CtoS.CSArtifactEquip_0x31A a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSArtifactEquip_0x31A))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArtifactEquip_0x31A), a.GetType());
{uint value=(uint)((game.net.data.CtoS.CSArtifactEquip_0x31A)a).idartifact_template;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
{uint value=(uint)((game.net.data.CtoS.CSArtifactEquip_0x31A)a).genid;
// genid goes out as field 2 with header byte 0x10, after idartifact_template.
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Fields 1 and 2 may arrive in either order. Each assignment overwrites, so if the same number
/// appears twice, the later value is the one kept.
/// </summary>
private static game.net.data.CtoS.CSArtifactEquip_0x31A Read(game.net.data.CtoS.CSArtifactEquip_0x31A instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSArtifactEquip_0x31A grp9=new game.net.data.CtoS.CSArtifactEquip_0x31A();ProtoReader.NoteObject(grp9, source);instance=grp9;}
instance.idartifact_template=source.ReadUInt32();continue;}
// genid is read with ReadUInt32, matching the 32-bit varint the writer emits for field 2.
if(field==2) {if(instance==null){game.net.data.CtoS.CSArtifactEquip_0x31A grp10=new game.net.data.CtoS.CSArtifactEquip_0x31A();ProtoReader.NoteObject(grp10, source);instance=grp10;}
instance.genid=source.ReadUInt32();continue;}
 {if(instance==null){game.net.data.CtoS.CSArtifactEquip_0x31A grp11=new game.net.data.CtoS.CSArtifactEquip_0x31A();ProtoReader.NoteObject(grp11, source);instance=grp11;}
source.AppendExtensionData(instance);}
}
if(instance==null){game.net.data.CtoS.CSArtifactEquip_0x31A grp12=new game.net.data.CtoS.CSArtifactEquip_0x31A();ProtoReader.NoteObject(grp12, source);instance=grp12;}
return instance;}
/// <summary>
/// Carries only idartifact_template in field 1, encoded the same way as in the buy and unequip
/// messages.
/// </summary>
private static void Write(game.net.data.CtoS.CSArtifactUpgrade_0x31B a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSArtifactUpgrade_0x31B))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArtifactUpgrade_0x31B), a.GetType());
{uint value=(uint)((game.net.data.CtoS.CSArtifactUpgrade_0x31B)a).idartifact_template;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Any field other than 1 is kept as extension data, and an empty stream still yields a new
/// instance.
/// </summary>
private static game.net.data.CtoS.CSArtifactUpgrade_0x31B Read(game.net.data.CtoS.CSArtifactUpgrade_0x31B instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSArtifactUpgrade_0x31B grp13=new game.net.data.CtoS.CSArtifactUpgrade_0x31B();ProtoReader.NoteObject(grp13, source);instance=grp13;}
instance.idartifact_template=source.ReadUInt32();continue;}
 {if(instance==null){game.net.data.CtoS.CSArtifactUpgrade_0x31B grp14=new game.net.data.CtoS.CSArtifactUpgrade_0x31B();ProtoReader.NoteObject(grp14, source);instance=grp14;}
source.AppendExtensionData(instance);}
}
if(instance==null){game.net.data.CtoS.CSArtifactUpgrade_0x31B grp15=new game.net.data.CtoS.CSArtifactUpgrade_0x31B();ProtoReader.NoteObject(grp15, source);instance=grp15;}
return instance;}
/// <summary>
/// Writes three unsigned varint fields, idartifact_template as 1, oldid as 2 and isgold as 3, and
/// writes zero values as well.
/// </summary>
private static void Write(game.net.data.CtoS.CSArtifactInherit_0x31C a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSArtifactInherit_0x31C))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArtifactInherit_0x31C), a.GetType());
{uint value=(uint)((game.net.data.CtoS.CSArtifactInherit_0x31C)a).idartifact_template;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
{uint value=(uint)((game.net.data.CtoS.CSArtifactInherit_0x31C)a).oldid;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
{uint value=(uint)((game.net.data.CtoS.CSArtifactInherit_0x31C)a).isgold;
// Field 3 with Variant gives header byte 0x18, so an isgold of 0 still costs two bytes, 0x18 0x00.
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Reads fields 1 to 3 into idartifact_template, oldid and isgold. Fields absent from the stream
/// leave whatever value the instance already had, which matters when a caller passes an existing
/// object to merge into.
/// </summary>
private static game.net.data.CtoS.CSArtifactInherit_0x31C Read(game.net.data.CtoS.CSArtifactInherit_0x31C instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSArtifactInherit_0x31C grp16=new game.net.data.CtoS.CSArtifactInherit_0x31C();ProtoReader.NoteObject(grp16, source);instance=grp16;}
instance.idartifact_template=source.ReadUInt32();continue;}
if(field==2) {if(instance==null){game.net.data.CtoS.CSArtifactInherit_0x31C grp17=new game.net.data.CtoS.CSArtifactInherit_0x31C();ProtoReader.NoteObject(grp17, source);instance=grp17;}
instance.oldid=source.ReadUInt32();continue;}
// Field 3 is handled like the others; a field 4 or higher falls through to extension data below.
if(field==3) {if(instance==null){game.net.data.CtoS.CSArtifactInherit_0x31C grp18=new game.net.data.CtoS.CSArtifactInherit_0x31C();ProtoReader.NoteObject(grp18, source);instance=grp18;}
instance.isgold=source.ReadUInt32();continue;}
 {if(instance==null){game.net.data.CtoS.CSArtifactInherit_0x31C grp19=new game.net.data.CtoS.CSArtifactInherit_0x31C();ProtoReader.NoteObject(grp19, source);instance=grp19;}
source.AppendExtensionData(instance);}
}
// An empty stream produces a new message with all three fields at their constructor values.
if(instance==null){game.net.data.CtoS.CSArtifactInherit_0x31C grp20=new game.net.data.CtoS.CSArtifactInherit_0x31C();ProtoReader.NoteObject(grp20, source);instance=grp20;}
return instance;}
/// <summary>
/// Same single-field layout as the buy and upgrade messages: idartifact_template as field 1, then
/// extension data.
/// </summary>
private static void Write(game.net.data.CtoS.CSArtifactUnequip_0x31D a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSArtifactUnequip_0x31D))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSArtifactUnequip_0x31D), a.GetType());
{uint value=(uint)((game.net.data.CtoS.CSArtifactUnequip_0x31D)a).idartifact_template;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Field 1 sets idartifact_template; all other numbers are preserved as extension data for a later
/// Write.
/// </summary>
private static game.net.data.CtoS.CSArtifactUnequip_0x31D Read(game.net.data.CtoS.CSArtifactUnequip_0x31D instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSArtifactUnequip_0x31D grp21=new game.net.data.CtoS.CSArtifactUnequip_0x31D();ProtoReader.NoteObject(grp21, source);instance=grp21;}
instance.idartifact_template=source.ReadUInt32();continue;}
 {if(instance==null){game.net.data.CtoS.CSArtifactUnequip_0x31D grp22=new game.net.data.CtoS.CSArtifactUnequip_0x31D();ProtoReader.NoteObject(grp22, source);instance=grp22;}
source.AppendExtensionData(instance);}
}
if(instance==null){game.net.data.CtoS.CSArtifactUnequip_0x31D grp23=new game.net.data.CtoS.CSArtifactUnequip_0x31D();ProtoReader.NoteObject(grp23, source);instance=grp23;}
return instance;}
/// <summary>
/// Writes a message with no known fields. After the subtype check, only previously captured
/// extension data is emitted, so a freshly built object produces an empty body.
/// </summary>
private static void Write(game.net.data.CtoS.CSBuddyLoad_0x31E a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSBuddyLoad_0x31E))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyLoad_0x31E), a.GetType());

ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Every field is routed to extension data. The field number is not stored because no field is
/// recognised.
/// </summary>
private static game.net.data.CtoS.CSBuddyLoad_0x31E Read(game.net.data.CtoS.CSBuddyLoad_0x31E instance, ProtoBuf.ProtoReader source) { while(source.ReadFieldHeader()>0)
{ if(instance==null){game.net.data.CtoS.CSBuddyLoad_0x31E grp24=new game.net.data.CtoS.CSBuddyLoad_0x31E();ProtoReader.NoteObject(grp24, source);instance=grp24;}
source.AppendExtensionData(instance);
}
if(instance==null){game.net.data.CtoS.CSBuddyLoad_0x31E grp25=new game.net.data.CtoS.CSBuddyLoad_0x31E();ProtoReader.NoteObject(grp25, source);instance=grp25;}
return instance;}
/// <summary>
/// Same empty layout as the previous message: only extension data kept from an earlier read is
/// written.
/// </summary>
private static void Write(game.net.data.CtoS.CSBuddyLoadFensi_0x31F a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSBuddyLoadFensi_0x31F))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyLoadFensi_0x31F), a.GetType());

ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// As with the other field-less readers, every incoming field becomes extension data, and an empty
/// stream still returns a new instance.
/// </summary>
private static game.net.data.CtoS.CSBuddyLoadFensi_0x31F Read(game.net.data.CtoS.CSBuddyLoadFensi_0x31F instance, ProtoBuf.ProtoReader source) { while(source.ReadFieldHeader()>0)
{ if(instance==null){game.net.data.CtoS.CSBuddyLoadFensi_0x31F grp26=new game.net.data.CtoS.CSBuddyLoadFensi_0x31F();ProtoReader.NoteObject(grp26, source);instance=grp26;}
source.AppendExtensionData(instance);
}
if(instance==null){game.net.data.CtoS.CSBuddyLoadFensi_0x31F grp27=new game.net.data.CtoS.CSBuddyLoadFensi_0x31F();ProtoReader.NoteObject(grp27, source);instance=grp27;}
return instance;}
/// <summary>
/// name is written only when it is non-null. A null name produces no field 1 at all, so the reader
/// leaves the property at its default.
/// </summary>
private static void Write(game.net.data.CtoS.CSBuddyAddBuddy_0x320 a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSBuddyAddBuddy_0x320))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyAddBuddy_0x320), a.GetType());
{string value=((game.net.data.CtoS.CSBuddyAddBuddy_0x320)a).name;
// WireType.String marks a length-prefixed payload. WriteString writes the UTF-8 byte length and
// then the bytes, so "ab" becomes 0x0A 0x02 0x61 0x62.
if(value!=null){ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);ProtoBuf.ProtoWriter.WriteString(value, b);}
}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Field 1 is read as a string; other numbers go to extension data.
/// </summary>
private static game.net.data.CtoS.CSBuddyAddBuddy_0x320 Read(game.net.data.CtoS.CSBuddyAddBuddy_0x320 instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSBuddyAddBuddy_0x320 grp28=new game.net.data.CtoS.CSBuddyAddBuddy_0x320();ProtoReader.NoteObject(grp28, source);instance=grp28;}
game.net.data.CtoS.CSBuddyAddBuddy_0x320 grp=instance;
// A null from ReadString does not overwrite name, so an existing value on a caller-supplied
// instance is kept in that case.
string tmp=source.ReadString(); if(tmp!=null){grp.name=tmp;}
continue;}
 {if(instance==null){game.net.data.CtoS.CSBuddyAddBuddy_0x320 grp29=new game.net.data.CtoS.CSBuddyAddBuddy_0x320();ProtoReader.NoteObject(grp29, source);instance=grp29;}
source.AppendExtensionData(instance);}
}
if(instance==null){game.net.data.CtoS.CSBuddyAddBuddy_0x320 grp30=new game.net.data.CtoS.CSBuddyAddBuddy_0x320();ProtoReader.NoteObject(grp30, source);instance=grp30;}
return instance;}
/// <summary>
/// id is written as an unsigned 64-bit varint, so a large identifier can take up to ten bytes after
/// the 0x08 header.
/// </summary>
private static void Write(game.net.data.CtoS.CSBuddyDelBuddy_0x321 a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSBuddyDelBuddy_0x321))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyDelBuddy_0x321), a.GetType());
{ulong value=(ulong)((game.net.data.CtoS.CSBuddyDelBuddy_0x321)a).id;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt64(value, b);}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Reads field 1 with ReadUInt64 to match the 64-bit write above; other fields are kept as
/// extension data.
/// </summary>
private static game.net.data.CtoS.CSBuddyDelBuddy_0x321 Read(game.net.data.CtoS.CSBuddyDelBuddy_0x321 instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSBuddyDelBuddy_0x321 grp31=new game.net.data.CtoS.CSBuddyDelBuddy_0x321();ProtoReader.NoteObject(grp31, source);instance=grp31;}
instance.id=source.ReadUInt64();continue;}
 {if(instance==null){game.net.data.CtoS.CSBuddyDelBuddy_0x321 grp32=new game.net.data.CtoS.CSBuddyDelBuddy_0x321();ProtoReader.NoteObject(grp32, source);instance=grp32;}
source.AppendExtensionData(instance);}
}
if(instance==null){game.net.data.CtoS.CSBuddyDelBuddy_0x321 grp33=new game.net.data.CtoS.CSBuddyDelBuddy_0x321();ProtoReader.NoteObject(grp33, source);instance=grp33;}
return instance;}
/// <summary>
/// Same shape as the add-buddy message: an optional name in field 1, skipped on write when null.
/// </summary>
private static void Write(game.net.data.CtoS.CSBuddyAddBlacklist_0x322 a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSBuddyAddBlacklist_0x322))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyAddBlacklist_0x322), a.GetType());
{string value=((game.net.data.CtoS.CSBuddyAddBlacklist_0x322)a).name;
if(value!=null){ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);ProtoBuf.ProtoWriter.WriteString(value, b);}
}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Field 1 is the name string; anything else is stored as extension data on the instance.
/// </summary>
private static game.net.data.CtoS.CSBuddyAddBlacklist_0x322 Read(game.net.data.CtoS.CSBuddyAddBlacklist_0x322 instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSBuddyAddBlacklist_0x322 grp34=new game.net.data.CtoS.CSBuddyAddBlacklist_0x322();ProtoReader.NoteObject(grp34, source);instance=grp34;}
game.net.data.CtoS.CSBuddyAddBlacklist_0x322 grp=instance;
// As in the add-buddy reader, a null string leaves name unchanged.
string tmp=source.ReadString(); if(tmp!=null){grp.name=tmp;}
continue;}
 {if(instance==null){game.net.data.CtoS.CSBuddyAddBlacklist_0x322 grp35=new game.net.data.CtoS.CSBuddyAddBlacklist_0x322();ProtoReader.NoteObject(grp35, source);instance=grp35;}
source.AppendExtensionData(instance);}
}
if(instance==null){game.net.data.CtoS.CSBuddyAddBlacklist_0x322 grp36=new game.net.data.CtoS.CSBuddyAddBlacklist_0x322();ProtoReader.NoteObject(grp36, source);instance=grp36;}
return instance;}
/// <summary>
/// Mirrors the delete-buddy writer: one 64-bit unsigned id in field 1, always written.
/// </summary>
private static void Write(game.net.data.CtoS.CSBuddyDelBlacklist_0x323 a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSBuddyDelBlacklist_0x323))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyDelBlacklist_0x323), a.GetType());
{ulong value=(ulong)((game.net.data.CtoS.CSBuddyDelBlacklist_0x323)a).id;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt64(value, b);}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Field 1 is read as a 64-bit value into id; the fallback below gives an empty stream a new
/// instance.
/// </summary>
private static game.net.data.CtoS.CSBuddyDelBlacklist_0x323 Read(game.net.data.CtoS.CSBuddyDelBlacklist_0x323 instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSBuddyDelBlacklist_0x323 grp37=new game.net.data.CtoS.CSBuddyDelBlacklist_0x323();ProtoReader.NoteObject(grp37, source);instance=grp37;}
instance.id=source.ReadUInt64();continue;}
 {if(instance==null){game.net.data.CtoS.CSBuddyDelBlacklist_0x323 grp38=new game.net.data.CtoS.CSBuddyDelBlacklist_0x323();ProtoReader.NoteObject(grp38, source);instance=grp38;}
source.AppendExtensionData(instance);}
}
if(instance==null){game.net.data.CtoS.CSBuddyDelBlacklist_0x323 grp39=new game.net.data.CtoS.CSBuddyDelBlacklist_0x323();ProtoReader.NoteObject(grp39, source);instance=grp39;}
return instance;}
/// <summary>
/// No known fields: only extension data captured by an earlier read is written.
/// </summary>
private static void Write(game.net.data.CtoS.CSBuddyLoadContact_0x324 a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSBuddyLoadContact_0x324))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyLoadContact_0x324), a.GetType());

ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Every incoming field is stored as extension data, since this message declares none.
/// </summary>
private static game.net.data.CtoS.CSBuddyLoadContact_0x324 Read(game.net.data.CtoS.CSBuddyLoadContact_0x324 instance, ProtoBuf.ProtoReader source) { while(source.ReadFieldHeader()>0)
{ if(instance==null){game.net.data.CtoS.CSBuddyLoadContact_0x324 grp40=new game.net.data.CtoS.CSBuddyLoadContact_0x324();ProtoReader.NoteObject(grp40, source);instance=grp40;}
source.AppendExtensionData(instance);
}
if(instance==null){game.net.data.CtoS.CSBuddyLoadContact_0x324 grp41=new game.net.data.CtoS.CSBuddyLoadContact_0x324();ProtoReader.NoteObject(grp41, source);instance=grp41;}
return instance;}
/// <summary>
/// Another field-less message, written as its extension data only.
/// </summary>
private static void Write(game.net.data.CtoS.CSBuddyLoadBlack_0x325 a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSBuddyLoadBlack_0x325))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyLoadBlack_0x325), a.GetType());

ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Reads like the other empty messages: fields are kept as extension data, and the result is never
/// null.
/// </summary>
private static game.net.data.CtoS.CSBuddyLoadBlack_0x325 Read(game.net.data.CtoS.CSBuddyLoadBlack_0x325 instance, ProtoBuf.ProtoReader source) { while(source.ReadFieldHeader()>0)
{ if(instance==null){game.net.data.CtoS.CSBuddyLoadBlack_0x325 grp42=new game.net.data.CtoS.CSBuddyLoadBlack_0x325();ProtoReader.NoteObject(grp42, source);instance=grp42;}
source.AppendExtensionData(instance);
}
if(instance==null){game.net.data.CtoS.CSBuddyLoadBlack_0x325 grp43=new game.net.data.CtoS.CSBuddyLoadBlack_0x325();ProtoReader.NoteObject(grp43, source);instance=grp43;}
return instance;}
/// <summary>
/// Unlike the delete messages, id here is written as a 32-bit varint, so the reader uses ReadUInt32
/// to match.
/// </summary>
private static void Write(game.net.data.CtoS.CSBuddyLoadEvent_0x326 a, ProtoBuf.ProtoWriter b){if((object)a.GetType()!=typeof(game.net.data.CtoS.CSBuddyLoadEvent_0x326))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuddyLoadEvent_0x326), a.GetType());
{uint value=(uint)((game.net.data.CtoS.CSBuddyLoadEvent_0x326)a).id;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);ProtoBuf.ProtoWriter.WriteUInt32(value, b);}
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);}
/// <summary>
/// Field 1 sets id; unknown numbers are preserved as extension data.
/// </summary>
private static game.net.data.CtoS.CSBuddyLoadEvent_0x326 Read(game.net.data.CtoS.CSBuddyLoadEvent_0x326 instance, ProtoBuf.ProtoReader source) { int field; while((field=source.ReadFieldHeader())>0)
{ if(field==1) {if(instance==null){game.net.data.CtoS.CSBuddyLoadEvent_0x326 grp44=new game.net.data.CtoS.CSBuddyLoadEvent_0x326();ProtoReader.NoteObject(grp44, source);instance=grp44;}
// If the stream holds several field 1 entries, each read replaces id, so the last one wins.
instance.id=source.ReadUInt32();continue;}
 {if(instance==null){game.net.data.CtoS.CSBuddyLoadEvent_0x326 grp45=new game.net.data.CtoS.CSBuddyLoadEvent_0x326();ProtoReader.NoteObject(grp45, source);instance=grp45;}
source.AppendExtensionData(instance);}
}
if(instance==null){game.net.data.CtoS.CSBuddyLoadEvent_0x326 grp46=new game.net.data.CtoS.CSBuddyLoadEvent_0x326();ProtoReader.NoteObject(grp46, source);instance=grp46;}
return instance;}
}
