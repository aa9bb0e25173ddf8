/*
 * Declares five protobuf-net message contracts, each mapping private backing fields to numbered
 * wire fields through ProtoMember attributes on public properties. Four of them report an outcome
 * through a nested Operate enum written as field 1. Two of those also carry a required step and
 * five optional fields that are left off the wire when they hold their defaults. One class
 * declares no fields at all. Every class implements IExtensible, so fields the contract does not
 * know are stored in a lazily created extension object instead of being dropped.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{   [Serializable, ProtoContract(Name=@"SCConvoyBuyTopNPC_0x374")]
  public partial class SCConvoyBuyTopNPC_0x374 : IExtensible
  {   private SCConvoyBuyTopNPC_0x374.Operate _operate;
    /// <summary>
    /// Because field 1 is required, it is written even when it holds OK (0), which is what a new
    /// instance starts with. TwosComplement encodes the enum's number as a plain varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCConvoyBuyTopNPC_0x374.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }

    /// <summary>
    /// Holds wire fields that match no ProtoMember, so decoding and then re-encoding keeps them. It
    /// stays null until GetExtensionObject is called with createIfMissing set to true.
    /// </summary>
    private IExtension extensionObject;

    // ENUM
    [ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      /// <summary>
      /// The numbers 0 and 1 travel on the wire, not the names. Renumbering these members would
      /// change how messages that are already encoded decode.
      /// </summary>
      [ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,

      [ProtoEnum(Name=@"Error", Value=1)]
      Error = 1

    }

    /// <summary>
    /// This is an explicit interface implementation, so it stays off the class's public surface.
    /// protobuf-net reaches it through IExtensible to store unknown fields on read and to write
    /// them back on write.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SCConvoyDelReport_0x375")]
  public partial class SCConvoyDelReport_0x375 : IExtensible
  {
    /// <summary>
    /// This class has no ProtoMember, so an instance encodes only the unknown fields captured here.
    /// With none captured, it encodes to zero bytes.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SCZhaoyunQuest_0x376")]
  public partial class SCZhaoyunQuest_0x376 : IExtensible
  {   private SCZhaoyunQuest_0x376.Operate _operate;
      /// <summary>
      /// _step has no initializer and is required, so a step that was never assigned is sent as 0.
      /// </summary>
      private uint _step;
      /// <summary>
      /// Each optional field starts at the value its DefaultValue attribute names. protobuf-net
      /// skips writing a field that equals its default and leaves the initializer in place when the
      /// field is absent. A missing insquad or id therefore reads back as false or 0.
      /// </summary>
      private bool _insquad = false;
    private uint _weaponid = (uint)0;
    private uint _armorid = (uint)0;
    private uint _artifactid = (uint)0;
    private uint _amuletid = (uint)0;
    [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCZhaoyunQuest_0x376.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"step", DataFormat = DataFormat.TwosComplement)]
    public uint step
    {
      get { return _step; }
      set { _step = value; }
    }
    /// <summary>
    /// Since it is optional with a default of false, insquad appears on the wire only when it is
    /// true. DataFormat.Default encodes the bool as a varint 0 or 1.
    /// </summary>
    [DefaultValue(false)]
    [ProtoMember(3, IsRequired = false, Name=@"insquad", DataFormat = DataFormat.Default)]
    public bool insquad
    {
      get { return _insquad; }
      set { _insquad = value; }
    }
    /// <summary>
    /// An id of 0 is never written. A receiver therefore cannot tell an explicit 0 from an absent
    /// field; both read as 0.
    /// </summary>
    [DefaultValue((uint)0)]
    [ProtoMember(4, IsRequired = false, Name=@"weaponid", DataFormat = DataFormat.TwosComplement)]
    public uint weaponid
    {
      get { return _weaponid; }
      set { _weaponid = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(5, IsRequired = false, Name=@"armorid", DataFormat = DataFormat.TwosComplement)]
    public uint armorid
    {
      get { return _armorid; }
      set { _armorid = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(6, IsRequired = false, Name=@"artifactid", DataFormat = DataFormat.TwosComplement)]
    public uint artifactid
    {
      get { return _artifactid; }
      set { _artifactid = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(7, IsRequired = false, Name=@"amuletid", DataFormat = DataFormat.TwosComplement)]
    public uint amuletid
    {
      get { return _amuletid; }
      set { _amuletid = value; }
    }

    private IExtension extensionObject;

    // ENUM
    [ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      [ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,

      [ProtoEnum(Name=@"Error", Value=1)]
      Error = 1

    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SCZhaoyunQuestGold_0x377")]
  public partial class SCZhaoyunQuestGold_0x377 : IExtensible
  {   private SCZhaoyunQuestGold_0x377.Operate _operate;
      /// <summary>
      /// This class uses the same field numbers, defaults and Operate values as
      /// SCZhaoyunQuest_0x376. They are still separate types, so changing one layout leaves the
      /// other unchanged.
      /// </summary>
      private uint _step;
      private bool _insquad = false;
    private uint _weaponid = (uint)0;
    private uint _armorid = (uint)0;
    private uint _artifactid = (uint)0;
    private uint _amuletid = (uint)0;
    [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCZhaoyunQuestGold_0x377.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"step", DataFormat = DataFormat.TwosComplement)]
    public uint step
    {
      get { return _step; }
      set { _step = value; }
    }
    [DefaultValue(false)]
    [ProtoMember(3, IsRequired = false, Name=@"insquad", DataFormat = DataFormat.Default)]
    public bool insquad
    {
      get { return _insquad; }
      set { _insquad = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(4, IsRequired = false, Name=@"weaponid", DataFormat = DataFormat.TwosComplement)]
    public uint weaponid
    {
      get { return _weaponid; }
      set { _weaponid = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(5, IsRequired = false, Name=@"armorid", DataFormat = DataFormat.TwosComplement)]
    public uint armorid
    {
      get { return _armorid; }
      set { _armorid = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(6, IsRequired = false, Name=@"artifactid", DataFormat = DataFormat.TwosComplement)]
    public uint artifactid
    {
      get { return _artifactid; }
      set { _artifactid = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(7, IsRequired = false, Name=@"amuletid", DataFormat = DataFormat.TwosComplement)]
    public uint amuletid
    {
      get { return _amuletid; }
      set { _amuletid = value; }
    }

    private IExtension extensionObject;

    // ENUM
    [ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      [ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,

      [ProtoEnum(Name=@"Error", Value=1)]
      Error = 1

    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SCConvoySetAuto_0x378")]
  public partial class SCConvoySetAuto_0x378 : IExtensible
  {   private SCConvoySetAuto_0x378.Operate _operate;
    /// <summary>
    /// Only the outcome travels here. A new instance already holds OK, so the sender must set Error
    /// explicitly for a failure to be reported.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCConvoySetAuto_0x378.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }

    private IExtension extensionObject;

    // ENUM
    [ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      [ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,

      [ProtoEnum(Name=@"Error", Value=1)]
      Error = 1

    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
