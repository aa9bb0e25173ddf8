/*
 * Holds one protobuf-net record linking an equipment type id and a speciality id with a signed
 * ratio, on field numbers 1 to 4. Unsigned ids use plain varints and the ratio uses ZigZag. Zeros
 * are not written, and unknown fields are preserved.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_equipment_speciality")]
public class db_equipment_speciality : global::ProtoBuf.IExtensible
{
  public db_equipment_speciality() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idequipment_type;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idequipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idequipment_type
  {
    get { return _idequipment_type; }
    set { _idequipment_type = value; }
  }
  private uint _idspeciality;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idspeciality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idspeciality
  {
    get { return _idspeciality; }
    set { _idspeciality = value; }
  }
  /// <summary>
  /// ratio is a signed int with ZigZag, so a value such as -50 encodes as 99 in one byte. Its unit
  /// is not defined in this class, so the reading side decides how to scale it.
  /// </summary>
  private int _ratio;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int ratio
  {
    get { return _ratio; }
    set { _ratio = value; }
  }
  /// <summary>
  /// Keeps unrecognized fields across a read and write.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
