/*
 * Declares thirteen protobuf-net message contracts whose public properties map private backing
 * fields to numbered wire fields. Most report an outcome through a nested Operate enum or a
 * required bool ok; one uses a plain uint result instead. Alongside the outcome they carry
 * required uint values, optional nested objects left off the wire while null, one repeated list or
 * one raw byte array. Wire layout follows the ProtoMember numbers, not the declaration order of
 * fields or properties, which differs from class to class. Every class implements IExtensible so
 * unknown fields survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{   [Serializable, ProtoContract(Name=@"SCNationFameLotteryStart_0x379")]
  public partial class SCNationFameLotteryStart_0x379 : IExtensible
  {   private SCNationFameLotteryStart_0x379.Operate _operate;
      /// <summary>
      /// The list is readonly and has no setter, so it is never null and callers fill it with Add.
      /// On read, protobuf-net appends each decoded element of field 2 to this existing instance.
      /// An empty list writes nothing.
      /// </summary>
      private readonly List<db_character_nationrank_item_temp> _cards = new List<db_character_nationrank_item_temp>();
     private uint _cost;
    [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCNationFameLotteryStart_0x379.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Each element is written as its own field-2 record holding one length-delimited sub-message,
    /// so element order on the wire follows list order.
    /// </summary>
    [ProtoMember(2, Name=@"cards", DataFormat = DataFormat.Default)]
    public List<db_character_nationrank_item_temp> cards
    {
      get { return _cards; }
    }
    /// <summary>
    /// cost is required, so it is written even when it is 0.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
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

  [Serializable, ProtoContract(Name=@"SCNationFameLotteryDraw_0x37A")]
  public partial class SCNationFameLotteryDraw_0x37A : IExtensible
  {   private Treasure _bonus = null;
       private uint _iddraw;
    private uint _goldcost;
    private SCNationFameLotteryDraw_0x37A.Operate _operate;
    /// <summary>
    /// Here operate is field 4 and iddraw is field 1, unlike the sibling contracts that number
    /// operate first. Code that relies on field position must use these numbers.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"iddraw", DataFormat = DataFormat.TwosComplement)]
    public uint iddraw
    {
      get { return _iddraw; }
      set { _iddraw = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"goldcost", DataFormat = DataFormat.TwosComplement)]
    public uint goldcost
    {
      get { return _goldcost; }
      set { _goldcost = value; }
    }
    /// <summary>
    /// bonus is optional with a null default. It is omitted while null and stays null when absent
    /// on read; when set, it is encoded as a nested length-delimited message.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name=@"bonus", DataFormat = DataFormat.Default)]
    public Treasure bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCNationFameLotteryDraw_0x37A.Operate operate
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

  [Serializable, ProtoContract(Name=@"SCPuzzleDraw_0x37B")]
  public partial class SCPuzzleDraw_0x37B : IExtensible
  {
       private SCPuzzleDraw_0x37B.Operate _operate;
      private Treasure _bonus = null;
     private uint _cost;
    private uint _cardid;
    /// <summary>
    /// The wire layout is operate 1, cost 2, bonus 3 and cardid 4. cardid is required, so 0 is
    /// written when it was never assigned.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCPuzzleDraw_0x37B.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name=@"bonus", DataFormat = DataFormat.Default)]
    public Treasure bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"cardid", DataFormat = DataFormat.TwosComplement)]
    public uint cardid
    {
      get { return _cardid; }
      set { _cardid = value; }
    }

    private IExtension extensionObject;

    // ENUM
    [ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      [ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,

      [ProtoEnum(Name=@"Error", Value=1)]
      Error = 1,

      /// <summary>
      /// Unlike every other Operate enum in these files, this one has a third value. Code that
      /// checks only for OK or Error sees Had (2) as neither.
      /// </summary>
      [ProtoEnum(Name=@"Had", Value=2)]
      Had = 2

    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SCHeroTokenBuy_0x37C")]
  public partial class SCHeroTokenBuy_0x37C : IExtensible
  {   private Treasure _bonus = null;
       private SCHeroTokenBuy_0x37C.Operate _operate;
       private uint _cost;
    /// <summary>
    /// The outcome, a required cost and an optional bonus use field numbers 1, 2 and 3, matching
    /// the first three fields of SCPuzzleDraw_0x37B.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCHeroTokenBuy_0x37C.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name=@"bonus", DataFormat = DataFormat.Default)]
    public Treasure bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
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

  [Serializable, ProtoContract(Name=@"SCPuzzleDrawGold_0x37D")]
  public partial class SCPuzzleDrawGold_0x37D : IExtensible
  {
    /// <summary>
    /// Backing fields here are declared next to their properties rather than together. This changes
    /// nothing on the wire, because only the ProtoMember numbers count.
    /// </summary>
    private Treasure _bonus = null;
    private SCPuzzleDrawGold_0x37D.Operate _operate;
    /// <summary>
    /// The layout is the same as SCPuzzleDraw_0x37B: operate 1, cost 2, bonus 3, cardid 4. This
    /// Operate enum, however, has no Had member.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCPuzzleDrawGold_0x37D.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    private uint _cost;
    [ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name=@"bonus", DataFormat = DataFormat.Default)]
    public Treasure bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
    }

    private uint _cardid;
    [ProtoMember(4, IsRequired = true, Name=@"cardid", DataFormat = DataFormat.TwosComplement)]
    public uint cardid
    {
      get { return _cardid; }
      set { _cardid = value; }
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

  [Serializable, ProtoContract(Name=@"SCPuzzleGet_0x37E")]
  public partial class SCPuzzleGet_0x37E : IExtensible
  {   private Treasure _bonus = null;
      private SCPuzzleGet_0x37E.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCPuzzleGet_0x37E.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// In this contract bonus is field 2, not field 3 as in the draw messages, since there is no
    /// cost field.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name=@"bonus", DataFormat = DataFormat.Default)]
    public Treasure bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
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

  [Serializable, ProtoContract(Name=@"SCPuzzleDrawGoldAll_0x37F")]
  public partial class SCPuzzleDrawGoldAll_0x37F : IExtensible
  {   private SCPuzzleDrawGoldAll_0x37F.Operate _operate;
      private uint _cost;
     /// <summary>
     /// Only the outcome and a required cost are carried. No bonus or card id is part of this
     /// message.
     /// </summary>
     [ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = DataFormat.TwosComplement)]
    public SCPuzzleDrawGoldAll_0x37F.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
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

  [Serializable, ProtoContract(Name=@"SCEquipmentForge_0x380")]
  public partial class SCEquipmentForge_0x380 : IExtensible
  {
     /// <summary>
     /// This class reports its outcome as a required bool rather than an enum. A false ok is still
     /// written, because required fields are always emitted.
     /// </summary>
     private db_character_equipment _equipment = null;
      private bool _ok;
      private uint _cost;

    [ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = DataFormat.Default)]
    public bool ok
    {
      get { return _ok; }
      set { _ok = value; }
    }
    /// <summary>
    /// equipment is optional and left off the wire while null. A receiver reading this message sees
    /// null when the sender did not set it.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name=@"equipment", DataFormat = DataFormat.Default)]
    public db_character_equipment equipment
    {
      get { return _equipment; }
      set { _equipment = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SCEquipmentForgeCommit_0x381")]
  public partial class SCEquipmentForgeCommit_0x381 : IExtensible
  {

    /// <summary>
    /// The layout matches SCEquipmentForge_0x380 without the cost field: ok is field 1 and the
    /// optional equipment is field 2.
    /// </summary>
    private db_character_equipment _equipment = null;
     private bool _ok;
    [ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = DataFormat.Default)]
    public bool ok
    {
      get { return _ok; }
      set { _ok = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name=@"equipment", DataFormat = DataFormat.Default)]
    public db_character_equipment equipment
    {
      get { return _equipment; }
      set { _equipment = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SCEquipmentUpgrade_0x382")]
  public partial class SCEquipmentUpgrade_0x382 : IExtensible
  {
   /// <summary>
   /// The wire layout is identical to SCEquipmentForgeCommit_0x381, so the two differ only in type
   /// and contract name.
   /// </summary>
   private db_character_equipment _equipment = null;

      private bool _ok;
    [ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = DataFormat.Default)]
    public bool ok
    {
      get { return _ok; }
      set { _ok = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name=@"equipment", DataFormat = DataFormat.Default)]
    public db_character_equipment equipment
    {
      get { return _equipment; }
      set { _equipment = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

 [Serializable, ProtoContract(Name=@"SCEquipmentForgeExchange_0x383")]
  public partial class SCEquipmentForgeExchange_0x383 : IExtensible
  {private bool _ok;
   /// <summary>
   /// This message carries no nested object, only the required ok flag and a required cost, both
   /// always written.
   /// </summary>
   private uint _cost;
    [ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = DataFormat.Default)]
    public bool ok
    {
      get { return _ok; }
      set { _ok = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SCGeneralBookBattle_0x384")]
  public partial class SCGeneralBookBattle_0x384 : IExtensible
  {   private byte[] _battlereport = null;
      /// <summary>
      /// Both reference fields start null and, being optional with a null default, are written only
      /// when assigned.
      /// </summary>
      private db_character_general_book _generalbook = null;
      private bool _ok;
    [ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = DataFormat.Default)]
    public bool ok
    {
      get { return _ok; }
      set { _ok = value; }
    }
    /// <summary>
    /// battlereport travels as one length-delimited bytes field. This class does not interpret its
    /// contents.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name=@"battlereport", DataFormat = DataFormat.Default)]
    public byte[] battlereport
    {
      get { return _battlereport; }
      set { _battlereport = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name=@"generalbook", DataFormat = DataFormat.Default)]
    public db_character_general_book generalbook
    {
      get { return _generalbook; }
      set { _generalbook = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"SCEquipmentBatchForge_0x385")]
  public partial class SCEquipmentBatchForge_0x385 : IExtensible
  {
       /// <summary>
       /// The outcome here is a plain uint rather than an Operate enum or bool, so its meaning is
       /// left to the code that reads it.
       /// </summary>
       private uint _result;
       /// <summary>
       /// _batchforge has no initializer and no DefaultValue, so it is null until assigned, even
       /// though field 2 is marked required.
       /// </summary>
       private db_character_batch_forge _batchforge;
       private uint _exp;
       private uint _cost;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"batchforge", DataFormat = DataFormat.Default)]
    public db_character_batch_forge batchforge
    {
      get { return _batchforge; }
      set { _batchforge = value; }
    }
    /// <summary>
    /// exp and cost are both required varints, written even when 0, as fields 3 and 4.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    /// <summary>
    /// This class keeps unknown fields the same way as the other contracts: storage is created only
    /// when protobuf-net asks with createIfMissing set to true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
