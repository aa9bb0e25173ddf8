/*
 * Holds one flat protobuf-net record of 32 fields: three strings and the rest unsigned numbers
 * covering ids, requirement levels, material ids with counts, prices, four base stats with four
 * matching add values, and two accessory slots. Nothing here computes or validates. The field
 * numbers are the wire contract, so any change must keep them stable. Every numeric field is an
 * unsigned varint skipped when zero. Fields 16 to 32 cost one more key byte each than fields 1 to
 * 15, and any field this class does not declare is kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_equipment_main")]
public class db_equipment_main : global::ProtoBuf.IExtensible
{
  public db_equipment_main() {}
  
  private uint _id;
  /// <summary>
  /// As with every uint here, DefaultValue(0) means a zero id is not sent, so a reader cannot tell
  /// 0 from absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _name = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// name_fix is a separate string from name, and nothing in this class derives one from the other.
  /// </summary>
  private string _name_fix = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name_fix", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name_fix
  {
    get { return _name_fix; }
    set { _name_fix = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  /// <summary>
  /// level, require_level and smith_level are three independent unsigned fields, and this record
  /// does not enforce any order between them.
  /// </summary>
  private uint _level;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _icon;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  private uint _idequipment_type;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idequipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idequipment_type
  {
    get { return _idequipment_type; }
    set { _idequipment_type = value; }
  }
  private uint _idequipment_color;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"idequipment_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idequipment_color
  {
    get { return _idequipment_color; }
    set { _idequipment_color = value; }
  }
  /// <summary>
  /// next_id, next_material, next_material_count and next_material_location sit on fields 9 to 12.
  /// next_id is only a number, and whether it points at another record of this type is not checked
  /// here.
  /// </summary>
  private uint _next_id;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"next_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint next_id
  {
    get { return _next_id; }
    set { _next_id = value; }
  }
  private uint _next_material;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next_material", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint next_material
  {
    get { return _next_material; }
    set { _next_material = value; }
  }
  /// <summary>
  /// Counts are unsigned varints. A count of 200 takes two bytes because it exceeds 127, and 0 is
  /// not sent at all.
  /// </summary>
  private uint _next_material_count;
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"next_material_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint next_material_count
  {
    get { return _next_material_count; }
    set { _next_material_count = value; }
  }
  private uint _next_material_location;
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"next_material_location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint next_material_location
  {
    get { return _next_material_location; }
    set { _next_material_location = value; }
  }
  private uint _require_level;
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint require_level
  {
    get { return _require_level; }
    set { _require_level = value; }
  }
  private uint _smith_level;
  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"smith_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint smith_level
  {
    get { return _smith_level; }
    set { _smith_level = value; }
  }
  /// <summary>
  /// Three material and count pairs follow on fields 15 to 20. Each id is paired with the count in
  /// the field after it, and the class does not require a count when an id is set.
  /// </summary>
  private uint _smith_material1;
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"smith_material1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint smith_material1
  {
    get { return _smith_material1; }
    set { _smith_material1 = value; }
  }
  /// <summary>
  /// From field 16 onward each key needs two bytes: the key is field number times 8 plus the wire
  /// type, so field 15 gives 120, which fits one byte, but field 16 gives 128, which needs two.
  /// </summary>
  private uint _smith_material1_count;
  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"smith_material1_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint smith_material1_count
  {
    get { return _smith_material1_count; }
    set { _smith_material1_count = value; }
  }
  private uint _smith_material2;
  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"smith_material2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint smith_material2
  {
    get { return _smith_material2; }
    set { _smith_material2 = value; }
  }
  private uint _smith_material2_count;
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"smith_material2_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint smith_material2_count
  {
    get { return _smith_material2_count; }
    set { _smith_material2_count = value; }
  }
  private uint _smith_material3;
  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"smith_material3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint smith_material3
  {
    get { return _smith_material3; }
    set { _smith_material3 = value; }
  }
  private uint _smith_material3_count;
  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"smith_material3_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint smith_material3_count
  {
    get { return _smith_material3_count; }
    set { _smith_material3_count = value; }
  }
  /// <summary>
  /// price and enchant_price are unsigned, so no negative cost can be carried. A value above
  /// 4294967295 cannot be stored.
  /// </summary>
  private uint _price;
  [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint price
  {
    get { return _price; }
    set { _price = value; }
  }
  private uint _enchant_price;
  [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"enchant_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint enchant_price
  {
    get { return _enchant_price; }
    set { _enchant_price = value; }
  }
  /// <summary>
  /// attack, defence, spell and soldier on fields 23 to 26 pair by name with the _add fields on 27
  /// to 30. No code here combines them, so any summing happens outside this class.
  /// </summary>
  private uint _attack;
  [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint attack
  {
    get { return _attack; }
    set { _attack = value; }
  }
  private uint _defence;
  [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint defence
  {
    get { return _defence; }
    set { _defence = value; }
  }
  private uint _spell;
  [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"spell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint spell
  {
    get { return _spell; }
    set { _spell = value; }
  }
  private uint _soldier;
  [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint soldier
  {
    get { return _soldier; }
    set { _soldier = value; }
  }
  /// <summary>
  /// The add values are unsigned as well, so they cannot express a reduction on the wire.
  /// </summary>
  private uint _attack_add;
  [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"attack_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint attack_add
  {
    get { return _attack_add; }
    set { _attack_add = value; }
  }
  private uint _defence_add;
  [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"defence_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint defence_add
  {
    get { return _defence_add; }
    set { _defence_add = value; }
  }
  private uint _spell_add;
  [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"spell_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint spell_add
  {
    get { return _spell_add; }
    set { _spell_add = value; }
  }
  private uint _soldier_add;
  [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"soldier_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint soldier_add
  {
    get { return _soldier_add; }
    set { _soldier_add = value; }
  }
  /// <summary>
  /// accessory1 and accessory2 are plain numbers, and 0 is indistinguishable from unset after a
  /// round trip.
  /// </summary>
  private uint _accessory1;
  [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"accessory1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint accessory1
  {
    get { return _accessory1; }
    set { _accessory1 = value; }
  }
  private uint _accessory2;
  [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"accessory2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint accessory2
  {
    get { return _accessory2; }
    set { _accessory2 = value; }
  }
  /// <summary>
  /// Collects fields with numbers outside 1 to 32 while reading, so data from a sender with more
  /// fields is preserved on reserialize.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
