/*
 * Reads and writes battle-report data in the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. Read walks the field headers of one turn action, creates the action
 * object when the first field arrives, and then fills one member per field number, checking enum
 * fields against fixed value lists. Write emits a legion's internal parameters in ascending field
 * order. It always writes the first fifteen fields and writes the rest only when they are nonzero.
 * Both methods use the extension-data hooks, so unrecognised fields are kept on read and appended
 * on write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
public sealed partial class PBSerializer2 : TypeModel {
/// <summary>
/// obj may be null on entry. Each branch then creates the instance before it sets a member, so the
/// return value is either the passed object or a new one, and is never null.
/// </summary>
private static game.net.data.StoC.BattleReport.GameTurn.Action Read(game.net.data.StoC.BattleReport.GameTurn.Action obj, ProtoReader source) {
int field;
// The three enum temporaries are declared outside the loop, and tmp3 serves both side (field 2)
// and target_side (field 9). Each enum branch either assigns its temporary or throws, so a value
// decoded for one field never carries over into another.
game.net.data.StoC.BattleReport.GameTurn.Action.ActionType tmp1 = default(game.net.data.StoC.BattleReport.GameTurn.Action.ActionType);
game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide tmp3 = default(game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide);
game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType tmp18 = default(game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType);
// ReadFieldHeader returns 0 when the message ends, which stops the loop. If a scalar field number
// appears twice, its member is overwritten, so the last occurrence wins.
while((field = source.ReadFieldHeader()) > 0) { switch(field) { 
// This lazy creation is repeated in every case, so obj exists before any member is assigned. The
// new instance goes to NoteObject first, then becomes obj.
case 1: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
// The ActionType wire values run from 3 to 22. The values 0, 1 and 2 are not listed, so a wire
// value of 2, for example, reaches the default branch and throws rather than leaving type at its
// default.
game.net.data.StoC.BattleReport.GameTurn.Action challocal = obj; int tmpval1 = source.ReadInt32(); switch(tmpval1) {
case 3: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.skillActionHead; break;
case 4: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.skillActionEnd; break;
case 5: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.skillHandle; break;
case 6: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.skillHandleEnd; break;
case 7: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.targetHandleBegin; break;
case 8: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.targetHandleEnd; break;
case 9: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.one_pass_begin; break;
case 10: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.one_pass_end; break;
case 11: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.move; break;
case 12: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.block; break;
case 13: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.beHit; break;
case 14: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.addRage; break;
case 15: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.buffOperation; break;
case 16: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.dead; break;
case 17: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.revive; break;
case 18: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.dodge; break;
case 19: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.counterBegin; break;
case 20: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.counterEnd; break;
case 21: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.transform; break;
case 22: tmp1=game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.transformBack; break;
default: source.ThrowEnumException(typeof(game.net.data.StoC.BattleReport.GameTurn.Action.ActionType), tmpval1); break;
}
challocal.type=tmp1;

// continue goes straight back to the header loop. Only the default case uses break, which leaves
// the switch and then reaches the same loop head.
continue;

case 2: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal2 = obj; int tmpval3 = source.ReadInt32(); switch(tmpval3) {
case 0: tmp3=game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide.LEGION_LEFT; break;
case 1: tmp3=game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide.LEGION_RIGHT; break;
// LegionSide accepts only 0 (LEGION_LEFT) and 1 (LEGION_RIGHT). Any other value throws instead of being stored.
default: source.ThrowEnumException(typeof(game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide), tmpval3); break;
}
challocal2.side=tmp3;

continue;

case 3: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
// The SignedVariant hint makes ReadInt32 decode a zigzag varint. For example, a wire value of 1
// becomes -1, 3 becomes -2 and 4 becomes 2.
game.net.data.StoC.BattleReport.GameTurn.Action challocal3 = obj; source.Hint(WireType.SignedVariant);
challocal3.location=source.ReadInt32();

continue;

case 4: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal4 = obj; source.Hint(WireType.SignedVariant);
challocal4.skill_id=source.ReadInt32();

continue;

case 5: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
obj.is_normal=source.ReadBoolean();

continue;

case 6: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
// The unsigned fields have no hint and read a plain varint, so a wire value of 3 stays 3, unlike
// the zigzag-coded signed fields.
obj.damage_type=source.ReadUInt32();

continue;

case 7: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal5 = obj; source.Hint(WireType.SignedVariant);
challocal5.add_rage_num=source.ReadInt32();

continue;

case 8: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
obj.combo=source.ReadUInt32();

continue;

case 9: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
// target_side decodes through the same two-entry LegionSide table as field 2 and writes through
// the shared tmp3.
game.net.data.StoC.BattleReport.GameTurn.Action challocal6 = obj; int tmpval10 = source.ReadInt32(); switch(tmpval10) {
case 0: tmp3=game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide.LEGION_LEFT; break;
case 1: tmp3=game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide.LEGION_RIGHT; break;
default: source.ThrowEnumException(typeof(game.net.data.StoC.BattleReport.GameTurn.Action.LegionSide), tmpval10); break;
}
challocal6.target_side=tmp3;

continue;

case 10: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
// Values are appended to the list already held by obj. Entries from earlier occurrences of field
// 10 accumulate rather than being replaced.
List<int> tmp11 = obj.target_locations; if(tmp11 == null) {tmp11 = new System.Collections.Generic.List<int>();}
// A length-delimited wire type means packed encoding: every value sits in one block, which is read
// until HasSubValue reports its end. Otherwise each value carries its own header, and
// TryReadFieldHeader keeps consuming consecutive headers with the same number. For example, three
// field-10 headers in a row add three entries in one pass.
if(source.WireType == WireType.String) { SubItemToken tmpEnd18 = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.SignedVariant, source)) { source.Hint(WireType.SignedVariant); tmp11.Add(source.ReadInt32());} ProtoReader.EndSubItem(tmpEnd18, source);}
else { int tmpfld0 = source.FieldNumber; do { source.Hint(WireType.SignedVariant); tmp11.Add(source.ReadInt32());} while (source.TryReadFieldHeader(tmpfld0));}
continue;

case 11: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal7 = obj; source.Hint(WireType.SignedVariant);
challocal7.hit_point=source.ReadInt32();

continue;

case 12: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
obj.critical=source.ReadBoolean();

continue;

case 13: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
List<uint> tmp15 = obj.buff_effects; if(tmp15 == null) {tmp15 = new System.Collections.Generic.List<uint>();}
// Same packed-or-unpacked handling as field 10, but buff effects are unsigned plain varints with
// no zigzag decoding.
if(source.WireType == WireType.String) { SubItemToken tmpEnd22 = ProtoReader.StartSubItem(source); while (ProtoReader.HasSubValue(WireType.Variant, source)) { tmp15.Add(source.ReadUInt32());} ProtoReader.EndSubItem(tmpEnd22, source);}
else { int tmpfld2 = source.FieldNumber; do { tmp15.Add(source.ReadUInt32());} while (source.TryReadFieldHeader(tmpfld2));}
continue;

case 14: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal16 = obj; int tmpval17 = source.ReadInt32(); switch(tmpval17) {
case 1: tmp18=game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType.add_buff; break;
case 2: tmp18=game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType.remove_buff; break;
// BuffOperationType accepts only 1 (add_buff) and 2 (remove_buff). Zero throws just like any other unlisted
// value.
default: source.ThrowEnumException(typeof(game.net.data.StoC.BattleReport.GameTurn.Action.BuffOperationType), tmpval17); break;
}
// buff_op is assigned only after a listed value has been matched, because the default branch
// throws first.
challocal16.buff_op=tmp18;

continue;

case 15: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
obj.buff=source.ReadUInt32();

continue;

case 16: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
obj.duration=source.ReadUInt32();

continue;

case 17: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal19 = obj; source.Hint(WireType.SignedVariant);
challocal19.army_id=source.ReadInt32();

continue;

case 18: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal20 = obj; source.Hint(WireType.SignedVariant);
challocal20.rage_max_transform=source.ReadInt32();

continue;

case 19: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal21 = obj; source.Hint(WireType.SignedVariant);
challocal21.rage_cast_transform=source.ReadInt32();

continue;

case 20: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
obj.executed=source.ReadBoolean();

continue;

case 21: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal22 = obj; source.Hint(WireType.SignedVariant);
challocal22.transform_skill_id=source.ReadInt32();

continue;

case 22: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
obj.is_sub_skill=source.ReadBoolean();

continue;

case 23: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
game.net.data.StoC.BattleReport.GameTurn.Action challocal23 = obj; source.Hint(WireType.SignedVariant);
challocal23.absorb_point=source.ReadInt32();

continue;

default: if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
// An unrecognised field number is stored on obj as extension data rather than discarded, and the
// loop then reads the next header.
source.AppendExtensionData(obj); break; 
}
}
// An empty message never enters the loop body, so obj can still be null here. A fresh instance is
// created, so the caller always receives an object.
if(obj == null) {game.net.data.StoC.BattleReport.GameTurn.Action __newItem = new game.net.data.StoC.BattleReport.GameTurn.Action();
ProtoReader.NoteObject(__newItem, source);obj = __newItem;}
return obj;


}

/// <summary>
/// obj must be non-null, because GetType is called on it before anything is written. Fields are
/// emitted in ascending number order, and the member names map to numbers 1 to 23.
/// </summary>
private static void Write(game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo.InternalParam obj, ProtoWriter dest) {
// Only the exact type is accepted. An instance of a derived type throws through
// ThrowUnexpectedSubtype instead of being encoded.
if((object)obj.GetType() != typeof(game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo.InternalParam)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.BattleReport.ArmyInfo.LegionInfo.InternalParam), obj.GetType());
int tmp1 = obj.strength;
// Fields 1 to 15 are written unconditionally, so zero values still take up bytes. Signed ints go
// out zigzag-encoded: -1 becomes 1 and 1 becomes 2, which keeps small negative numbers short.
ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp1, dest);
int tmp2 = obj.leadership;
ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp2, dest);
int tmp3 = obj.power;
ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp3, dest);
float tmp4 = obj.hp;
// Floats use Fixed32, so hp, attack, defense and spell always take four bytes after their header,
// whatever their value.
ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(tmp4, dest);
float tmp5 = obj.attack;
ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(tmp5, dest);
float tmp6 = obj.defense;
ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(tmp6, dest);
float tmp7 = obj.spell;
ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(tmp7, dest);
int tmp8 = obj.hit;
ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp8, dest);
int tmp9 = obj.dodge;
ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp9, dest);
int tmp10 = obj.crit;
ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp10, dest);
int tmp11 = obj.crit_reduce;
ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp11, dest);
int tmp12 = obj.block;
ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp12, dest);
int tmp13 = obj.counter;
ProtoWriter.WriteFieldHeader(13, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp13, dest);
int tmp14 = obj.damage_mod;
ProtoWriter.WriteFieldHeader(14, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp14, dest);
int tmp15 = obj.protection_mod;
ProtoWriter.WriteFieldHeader(15, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp15, dest);
// From field 16 on, a zero value is skipped entirely, so a reader of this message sees the
// member's default instead.
if(obj.battle_score != (uint)0) {
uint tmp16 = obj.battle_score;
ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
ProtoWriter.WriteUInt32(tmp16, dest);
}
if(obj.heroic != (int)0) {
int tmp18 = obj.heroic;
// heroic is sent as field 17. The temporary is named tmp18, but the field numbers stay
// consecutive.
ProtoWriter.WriteFieldHeader(17, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp18, dest);
}
if(obj.resilience != (int)0) {
int tmp19 = obj.resilience;
ProtoWriter.WriteFieldHeader(18, WireType.SignedVariant, dest);
ProtoWriter.WriteInt32(tmp19, dest);
}
// For floats the != 0 test is false for both 0 and -0, so negative zero is also omitted. NaN
// compares unequal to zero, so it is written.
if(obj.hidden_attack != (float)0) {
float tmp20 = obj.hidden_attack;
ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(tmp20, dest);
}
if(obj.hidden_defense != (float)0) {
float tmp21 = obj.hidden_defense;
ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(tmp21, dest);
}
if(obj.hidden_spell != (float)0) {
float tmp22 = obj.hidden_spell;
ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(tmp22, dest);
}
if(obj.fixed_damage != (float)0) {
float tmp23 = obj.fixed_damage;
ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(tmp23, dest);
}
if(obj.fixed_protection != (float)0) {
float tmp24 = obj.fixed_protection;
ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, dest);
ProtoWriter.WriteSingle(tmp24, dest);
}
// Any extension data held on obj is appended after all the known fields, so unrecognised content
// captured earlier is emitted again.
ProtoWriter.AppendExtensionData(obj, dest);
}
}
