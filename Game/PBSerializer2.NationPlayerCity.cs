/*
 * Converts four server-to-client message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader: a player record, a city record, and two wrappers
 * that each carry a list of one of them. Each Write emits its fields in ascending field-number
 * order and skips members left at zero, false or null (strings also when empty), then re-emits any
 * unknown fields kept from an earlier read. Each Read loops over field headers until none remain,
 * creating its target lazily and registering it with the reader on first need. The wrapper
 * overloads call the element Write and Read inside length-delimited sub-items, so every nested
 * call must sit between a matching StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using game.net.data.StoC;
using ProtoBuf.Meta;
partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes a NationPlayer as fields 1 to 23 without a length prefix; when it is a list element, the
/// caller supplies the surrounding sub-item.
/// </summary>
private static void Write(game.net.data.StoC.NationPlayer obj, ProtoBuf.ProtoWriter writer)
{
// Only the exact type is accepted; a derived instance is passed to ThrowUnexpectedSubtype, because
// only the members listed below would ever reach the wire.
if (obj.GetType() != typeof(game.net.data.StoC.NationPlayer))
{ ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationPlayer), obj.GetType());}
// Zero is the implicit default and is not written; a reader that meets no field 1 leaves iduser as
// the receiving object already had it.
ulong obj_iduser = (ulong)obj.iduser;
if(obj_iduser != default(ulong))
{
// The header for field 1 with varint type is the single byte 0x08; an iduser of 300 then follows
// as the two varint bytes 0xAC 0x02.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt64(obj_iduser, writer);
}
string obj_name = (string)obj.name;
// Null and empty strings are both omitted, so a reader cannot tell the two apart.
if ((((object)obj_name) != null) && (((string)obj_name) != (""))){
// Strings use the length-delimited wire type: a varint byte count, then the UTF-8 bytes.
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(obj_name, writer);
}
// Every uint member below follows the same rule: 0 is skipped, and any other value is written as a
// varint under its own field number.
uint obj_level = (uint)obj.level;
if(obj_level != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_level, writer);
}
uint obj_icon = (uint)obj.icon;
if(obj_icon != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_icon, writer);
}
uint obj_battle_score = (uint)obj.battle_score;
if(obj_battle_score != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_battle_score, writer);
}
uint obj_battle_initiative = (uint)obj.battle_initiative;
if(obj_battle_initiative != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_battle_initiative, writer);
}
uint obj_spirit_level = (uint)obj.spirit_level;
if(obj_spirit_level != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_spirit_level, writer);
}
string obj_channel_name = (string)obj.channel_name;
if ((((object)obj_channel_name) != null) && (((string)obj_channel_name) != (""))){
ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(obj_channel_name, writer);
}
uint obj_server_sid = (uint)obj.server_sid;
if(obj_server_sid != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_server_sid, writer);
}
string obj_server_name = (string)obj.server_name;
if ((((object)obj_server_name) != null) && (((string)obj_server_name) != (""))){
ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(obj_server_name, writer);
}
uint obj_military_rank = (uint)obj.military_rank;
if(obj_military_rank != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_military_rank, writer);
}
uint obj_city = (uint)obj.city;
if(obj_city != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_city, writer);
}
// Unlike the strings, legion is tested only for null, so an empty array is still written as field
// 13 with length 0.
byte[] obj_legion = (byte[])obj.legion;
if (((byte[]) obj_legion) != null){
ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteBytes(obj_legion, writer);
}
uint obj_opponent_rank = (uint)obj.opponent_rank;
if(obj_opponent_rank != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_opponent_rank, writer);
}
// A false value is skipped; true is written as a one-byte varint 1.
bool obj_sex = (bool)obj.sex;
if(obj_sex != default(bool))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(obj_sex, writer);
}
uint obj_armyid = (uint)obj.armyid;
if(obj_armyid != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_armyid, writer);
}
uint obj_start_city = (uint)obj.start_city;
if(obj_start_city != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_start_city, writer);
}
uint obj_next_city = (uint)obj.next_city;
if(obj_next_city != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_next_city, writer);
}
uint obj_next_city_time = (uint)obj.next_city_time;
if(obj_next_city_time != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_next_city_time, writer);
}
uint obj_side = (uint)obj.side;
if(obj_side != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_side, writer);
}
uint obj_kill_count = (uint)obj.kill_count;
if(obj_kill_count != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_kill_count, writer);
}
uint obj_kill_rank = (uint)obj.kill_rank;
if(obj_kill_rank != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_kill_rank, writer);
}
// Field 23 is the last known field; any unknown fields follow it.
bool obj_isphantom = (bool)obj.isphantom;
if(obj_isphantom != default(bool))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(obj_isphantom, writer);
}
// Re-emits fields that an earlier Read stored through AppendExtensionData, so numbers this model
// does not know survive a read-then-write round trip.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Fills obj, or a new NationPlayer when obj is null, from the fields of the current message or
/// sub-item, and returns the instance that was filled.
/// </summary>
private static game.net.data.StoC.NationPlayer Read(game.net.data.StoC.NationPlayer obj, ProtoBuf.ProtoReader reader)
{
int field;
// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the loop.
while ((field = reader.ReadFieldHeader()) > 0)
switch (field)
{
case 1:
// The object is created only when the first field arrives, and NoteObject registers it with the
// reader before any member is set.
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
// If a field number repeats, each case simply assigns again, so for scalar and string fields the
// last value in the stream wins.
obj.iduser = (ulong)reader.ReadUInt64();
break;
case 2:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.name = (string)reader.ReadString();
break;
case 3:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.level = (uint)reader.ReadUInt32();
break;
case 4:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.icon = (uint)reader.ReadUInt32();
break;
case 5:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.battle_score = (uint)reader.ReadUInt32();
break;
case 6:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.battle_initiative = (uint)reader.ReadUInt32();
break;
case 7:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.spirit_level = (uint)reader.ReadUInt32();
break;
case 8:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.channel_name = (string)reader.ReadString();
break;
case 9:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.server_sid = (uint)reader.ReadUInt32();
break;
case 10:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.server_name = (string)reader.ReadString();
break;
case 11:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.military_rank = (uint)reader.ReadUInt32();
break;
case 12:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.city = (uint)reader.ReadUInt32();
break;
case 13:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
// AppendBytes adds to the bytes legion already holds instead of replacing them: two field-13
// chunks of 3 and 2 bytes give a 5-byte array.
obj.legion = (byte[])ProtoBuf.ProtoReader.AppendBytes(obj.legion, reader);
break;
case 14:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.opponent_rank = (uint)reader.ReadUInt32();
break;
case 15:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.sex = (bool)reader.ReadBoolean();
break;
case 16:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.armyid = (uint)reader.ReadUInt32();
break;
case 17:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.start_city = (uint)reader.ReadUInt32();
break;
case 18:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.next_city = (uint)reader.ReadUInt32();
break;
case 19:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.next_city_time = (uint)reader.ReadUInt32();
break;
case 20:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.side = (uint)reader.ReadUInt32();
break;
case 21:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.kill_count = (uint)reader.ReadUInt32();
break;
case 22:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.kill_rank = (uint)reader.ReadUInt32();
break;
case 23:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.isphantom = (bool)reader.ReadBoolean();
break;
// An unrecognised field number is stored as extension data on the object rather than failing the
// read; the matching Write re-emits it.
default:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
reader.AppendExtensionData(obj);
break;
}
// A message with no fields never enters the switch, so this still returns a new all-default
// NationPlayer instead of null.
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayer(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
return obj;
}
}

partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes the players list as repeated field 1, one length-delimited NationPlayer per element.
/// </summary>
private static void Write(game.net.data.StoC.NationPlayers obj, ProtoBuf.ProtoWriter writer)
{
if (obj.GetType() != typeof(game.net.data.StoC.NationPlayers))
{ ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationPlayers), obj.GetType());}
List<game.net.data.StoC.NationPlayer> obj_players = (List<game.net.data.StoC.NationPlayer>)obj.players;
// A null list writes nothing. Each element gets its own field-1 header, so three players produce
// three separate entries, not one packed block.
if (((List<game.net.data.StoC.NationPlayer>) obj_players) != null) {foreach (game.net.data.StoC.NationPlayer item_obj_players in (List<game.net.data.StoC.NationPlayer>)obj_players){
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
// The token returned here must reach EndSubItem after the nested Write, which closes the
// length-delimited block around that player's fields.
ProtoBuf.SubItemToken subToken_obj_players = ProtoBuf.ProtoWriter.StartSubItem(item_obj_players, writer);
Write(item_obj_players, writer);
ProtoBuf.ProtoWriter.EndSubItem(subToken_obj_players, writer);
}}
// Unknown fields kept from a previous read go after the list entries.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads a NationPlayers message, gathering every field-1 entry into the players list.
/// </summary>
private static game.net.data.StoC.NationPlayers Read(game.net.data.StoC.NationPlayers obj, ProtoBuf.ProtoReader reader)
{
int field;
while ((field = reader.ReadFieldHeader()) > 0)
switch (field)
{
case 1:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayers(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
List<game.net.data.StoC.NationPlayer> tmp_players = null;
// An existing players list is reused, so entries read here go after whatever obj.players already
// holds.
if (((List<game.net.data.StoC.NationPlayer>) obj.players) != null){
tmp_players = ((List<game.net.data.StoC.NationPlayer>) obj.players);
} else {
tmp_players = new List<game.net.data.StoC.NationPlayer>();
}
// The current field number is saved so the do-while can keep consuming consecutive entries with
// that same number.
int tmp_players_field = reader.FieldNumber;
do { ProtoBuf.SubItemToken subToken_players = ProtoBuf.ProtoReader.StartSubItem(reader);
// Passing null makes each entry go through the lazy-creation path in the element Read, producing a
// fresh NationPlayer per sub-item.
tmp_players.Add(Read((game.net.data.StoC.NationPlayer)null, reader));
ProtoBuf.ProtoReader.EndSubItem(subToken_players, reader);
} while (reader.TryReadFieldHeader(tmp_players_field));
break;
default:
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayers(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
reader.AppendExtensionData(obj);
break;
}
// With no fields at all, an empty NationPlayers is still created and returned.
if(obj == null) { var tmp = new game.net.data.StoC.NationPlayers(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
return obj;
}
}

partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes a NationCity as fields 1 to 15, using the same omit-if-default rule as the player record.
/// </summary>
private static void Write(game.net.data.StoC.NationCity obj, ProtoBuf.ProtoWriter writer)
{
// Only the exact NationCity type is accepted; any subtype is rejected before anything is written.
if (obj.GetType() != typeof(game.net.data.StoC.NationCity))
{ ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationCity), obj.GetType());}
// Zero values are skipped, so a city whose idcity is 0 produces no field 1 at all.
uint obj_idcity = (uint)obj.idcity;
if(obj_idcity != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_idcity, writer);
}
uint obj_side = (uint)obj.side;
if(obj_side != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_side, writer);
}
// The only bool field, isbattle, is written only when true.
bool obj_isbattle = (bool)obj.isbattle;
if(obj_isbattle != default(bool))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(obj_isbattle, writer);
}
// The remaining uint members, fields 4 to 15, each follow the same rule: skipped at 0, otherwise
// written as a varint.
uint obj_soldier = (uint)obj.soldier;
if(obj_soldier != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_soldier, writer);
}
uint obj_defence = (uint)obj.defence;
if(obj_defence != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_defence, writer);
}
uint obj_last_defence_time = (uint)obj.last_defence_time;
if(obj_last_defence_time != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_last_defence_time, writer);
}
uint obj_last_soldier_time = (uint)obj.last_soldier_time;
if(obj_last_soldier_time != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_last_soldier_time, writer);
}
uint obj_max_soldier = (uint)obj.max_soldier;
if(obj_max_soldier != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_max_soldier, writer);
}
uint obj_max_defence = (uint)obj.max_defence;
if(obj_max_defence != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_max_defence, writer);
}
uint obj_duel_time_blue = (uint)obj.duel_time_blue;
if(obj_duel_time_blue != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_duel_time_blue, writer);
}
uint obj_duel_time_red = (uint)obj.duel_time_red;
if(obj_duel_time_red != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_duel_time_red, writer);
}
uint obj_soldier_blue = (uint)obj.soldier_blue;
if(obj_soldier_blue != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_soldier_blue, writer);
}
uint obj_soldier_red = (uint)obj.soldier_red;
if(obj_soldier_red != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_soldier_red, writer);
}
uint obj_defence_blue = (uint)obj.defence_blue;
if(obj_defence_blue != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_defence_blue, writer);
}
uint obj_defence_red = (uint)obj.defence_red;
if(obj_defence_red != default(uint))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteUInt32(obj_defence_red, writer);
}
// Unknown fields kept from a previous read are appended after field 15.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Fills obj, or a new NationCity when obj is null, until the end of the current message or
/// sub-item.
/// </summary>
private static game.net.data.StoC.NationCity Read(game.net.data.StoC.NationCity obj, ProtoBuf.ProtoReader reader)
{
int field;
// The loop ends when ReadFieldHeader returns 0 at the end of the message or sub-item.
while ((field = reader.ReadFieldHeader()) > 0)
switch (field)
{
case 1:
// The city is created lazily and registered with the reader, so it exists before its first member
// is assigned.
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
// A repeated field number simply overwrites the earlier value; the last one read is kept.
obj.idcity = (uint)reader.ReadUInt32();
break;
case 2:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.side = (uint)reader.ReadUInt32();
break;
case 3:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.isbattle = (bool)reader.ReadBoolean();
break;
case 4:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.soldier = (uint)reader.ReadUInt32();
break;
case 5:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.defence = (uint)reader.ReadUInt32();
break;
case 6:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.last_defence_time = (uint)reader.ReadUInt32();
break;
case 7:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.last_soldier_time = (uint)reader.ReadUInt32();
break;
case 8:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.max_soldier = (uint)reader.ReadUInt32();
break;
case 9:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.max_defence = (uint)reader.ReadUInt32();
break;
case 10:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.duel_time_blue = (uint)reader.ReadUInt32();
break;
case 11:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.duel_time_red = (uint)reader.ReadUInt32();
break;
case 12:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.soldier_blue = (uint)reader.ReadUInt32();
break;
case 13:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.soldier_red = (uint)reader.ReadUInt32();
break;
case 14:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.defence_blue = (uint)reader.ReadUInt32();
break;
case 15:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
obj.defence_red = (uint)reader.ReadUInt32();
break;
// Unknown field numbers are kept as extension data, and Write emits them again.
default:
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
reader.AppendExtensionData(obj);
break;
}
// An empty message still yields a new NationCity with every member at its default.
if(obj == null) { var tmp = new game.net.data.StoC.NationCity(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
return obj;
}
}

partial class PBSerializer2 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes the citys list as repeated field 1, one length-delimited NationCity per element.
/// </summary>
private static void Write(game.net.data.StoC.NationCitys obj, ProtoBuf.ProtoWriter writer)
{
if (obj.GetType() != typeof(game.net.data.StoC.NationCitys))
{ ThrowUnexpectedSubtype(typeof(game.net.data.StoC.NationCitys), obj.GetType());}
List<game.net.data.StoC.NationCity> obj_citys = (List<game.net.data.StoC.NationCity>)obj.citys;
// A null list emits nothing. Otherwise each city gets its own header, so the entry count on the
// wire equals the list's Count.
if (((List<game.net.data.StoC.NationCity>) obj_citys) != null) {foreach (game.net.data.StoC.NationCity item_obj_citys in (List<game.net.data.StoC.NationCity>)obj_citys){
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
// StartSubItem and EndSubItem bracket the nested Write; the token returned here pairs the two
// calls.
ProtoBuf.SubItemToken subToken_obj_citys = ProtoBuf.ProtoWriter.StartSubItem(item_obj_citys, writer);
Write(item_obj_citys, writer);
ProtoBuf.ProtoWriter.EndSubItem(subToken_obj_citys, writer);
}}
// Unknown fields from an earlier read are written after the list entries.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads a NationCitys message by collecting every field-1 sub-item as a NationCity.
/// </summary>
private static game.net.data.StoC.NationCitys Read(game.net.data.StoC.NationCitys obj, ProtoBuf.ProtoReader reader)
{
int field;
while ((field = reader.ReadFieldHeader()) > 0)
switch (field)
{
case 1:
if(obj == null) { var tmp = new game.net.data.StoC.NationCitys(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
List<game.net.data.StoC.NationCity> tmp_citys = null;
// If obj.citys already holds a list, new cities go after its existing entries.
if (((List<game.net.data.StoC.NationCity>) obj.citys) != null){
tmp_citys = ((List<game.net.data.StoC.NationCity>) obj.citys);
} else {
tmp_citys = new List<game.net.data.StoC.NationCity>();
}
// Saving the field number lets the do-while read a run of consecutive field-1 entries in one pass,
// for example four cities in a row.
int tmp_citys_field = reader.FieldNumber;
do { ProtoBuf.SubItemToken subToken_citys = ProtoBuf.ProtoReader.StartSubItem(reader);
// Each entry is read with a null target, so every sub-item becomes a new NationCity.
tmp_citys.Add(Read((game.net.data.StoC.NationCity)null, reader));
ProtoBuf.ProtoReader.EndSubItem(subToken_citys, reader);
} while (reader.TryReadFieldHeader(tmp_citys_field));
break;
default:
if(obj == null) { var tmp = new game.net.data.StoC.NationCitys(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
reader.AppendExtensionData(obj);
break;
}
// Even a zero-field message returns a new, empty-valued NationCitys rather than null.
if(obj == null) { var tmp = new game.net.data.StoC.NationCitys(); ProtoBuf.ProtoReader.NoteObject(tmp, reader); obj = tmp; }
return obj;
}
}
