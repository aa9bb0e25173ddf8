/*
 * Holds one protobuf-net record of six unsigned numbers on field numbers 1 to 6: an id, a slot, an
 * equipment type id, two cost amounts and a required level. The class only carries values and does
 * no lookup or checking. Zeros are omitted on write and read back as 0, and unknown fields are
 * kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_equipment_slot_price")]
public class db_equipment_slot_price : global::ProtoBuf.IExtensible
{
  public db_equipment_slot_price() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// slot is unsigned and has no range check here, so any value from 0 to 4294967295 passes
  /// through. A slot of 0 cannot be told apart from a missing one.
  /// </summary>
  private uint _slot;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint slot
  {
    get { return _slot; }
    set { _slot = value; }
  }
  private uint _idequipment_type;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idequipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idequipment_type
  {
    get { return _idequipment_type; }
    set { _idequipment_type = value; }
  }
  /// <summary>
  /// money and enchant are independent amounts. A record can carry both, one, or neither, with
  /// absent ones reading as 0.
  /// </summary>
  private uint _money;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint money
  {
    get { return _money; }
    set { _money = value; }
  }
  private uint _enchant;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enchant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint enchant
  {
    get { return _enchant; }
    set { _enchant = value; }
  }
  private uint _req_level;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"req_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint req_level
  {
    get { return _req_level; }
    set { _req_level = value; }
  }
  /// <summary>
  /// Stores undeclared fields for round-tripping.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
