/*
 * Declares protobuf-net message contracts in the StoC namespace. Each class maps numbered wire
 * fields to properties. Most classes lead with a required result or operate value, and operate
 * uses a nested enum that lists the outcomes a reader branches on. Later fields are either
 * required scalars, optional scalars that are left off the wire when zero (or null for the one
 * nested message), or get-only lists the serializer fills in place. Every class keeps an extension
 * store, so tags it doesn't declare survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	  [Serializable, ProtoContract(Name = @"SCFavoriteAdd_0x33")]
  public partial class SCFavoriteAdd_0x33 : IExtensible
  {
    /// <summary>
    /// Backing field for tag 1. It is required, so protobuf-net writes it even when it is 0, unlike
    /// the optional fields further down, which drop zeros.
    /// </summary>
    private uint _result;
    /// <summary>
    /// The number 1 is the wire tag that peers match on. Renaming the property leaves decoding
    /// intact, but changing the number breaks it against any sender or receiver still using 1.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get {return _result;}
      set {_result = value;}
    }
    /// <summary>
    /// Also required, so a money of 0 is still sent under tag 2 rather than omitted.
    /// </summary>
    private uint _money;
    [ProtoMember(2, IsRequired = true, Name = @"money", DataFormat = DataFormat.TwosComplement)]
    public uint money
    {
      get {return _money;}
      set {_money = value;}
    }
    /// <summary>
    /// Holds any fields read from the wire whose tags this class doesn't declare. It stays null
    /// until protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member. The helper creates the store on first demand and otherwise
    /// returns the one already held. Unknown tags from a sender with a wider contract are therefore
    /// kept and written back out on reserialization instead of being dropped.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCAnecdoteHeroBuy_0x35")]
  public partial class SCAnecdoteHeroBuy_0x35 : IExtensible
  {
    private uint _result;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get {return _result;}
      set {_result = value;}
    }
    /// <summary>
    /// Optional with a default of 0: protobuf-net skips writing the value when it equals the
    /// DefaultValue below. A gold_consume of 0 is never sent, and a reader sees 0 both for "absent"
    /// and for "zero", so it cannot tell the two apart.
    /// </summary>
    private uint _gold_consume = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"gold_consume", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_consume
    {
      get {return _gold_consume;}
      set {_gold_consume = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralChangeInSquad_0x301")]
  public partial class SCGeneralChangeInSquad_0x301 : IExtensible
  {
    /// <summary>
    /// Nested enum contract. Each ProtoEnum Value is the integer that travels on the wire. Members
    /// may be renamed or reordered in C#, but every Value must stay matched with the peer's
    /// numbering.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      /// <summary>
      /// OK is 0, the default of the enum. An instance whose operate is never assigned therefore
      /// reports OK, and because operate is required that OK is still written.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1,
            
      /// <summary>
      /// Full is the one outcome beyond OK and Error for this class. The same-named outcomes in
      /// other classes carry their own numbers, so compare against this enum only.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"Full", Value=2)]
      Full = 2
    }
  
    /// <summary>
    /// Unassigned, this holds OK (0). Nothing in the class ties the presence of general to the
    /// outcome stored here.
    /// </summary>
    private SCGeneralChangeInSquad_0x301.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralChangeInSquad_0x301.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Optional nested message. Null means tag 2 isn't written, and a payload without tag 2 leaves
    /// this null, so readers must null-check general whatever operate says.
    /// </summary>
    private GeneralData _general = null;
    /// <summary>
    /// DataFormat.Default on a class-typed member makes protobuf-net write GeneralData as a
    /// length-delimited nested message under tag 2.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"general", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public GeneralData general
    {
      get {return _general;}
      set {_general = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralSetItem_0x302")]
  public partial class SCGeneralSetItem_0x302 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }
  
    /// <summary>
    /// Only OK and Error exist for this class, so any other wire value has no named member here.
    /// </summary>
    private SCGeneralSetItem_0x302.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralSetItem_0x302.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Optional and zero-defaulted like the other optional uints: an olditemid of 0 is not sent,
    /// and a reader gets 0 when the tag is missing.
    /// </summary>
    private uint _olditemid = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"olditemid", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint olditemid
    {
      get {return _olditemid;}
      set {_olditemid = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralAutoEquip_0x303")]
  public partial class SCGeneralAutoEquip_0x303 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Null", Value=2)]
      Null = 2
    }
  
    private SCGeneralAutoEquip_0x303.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralAutoEquip_0x303.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Get-only over a readonly list, so protobuf-net adds decoded elements to this existing
    /// instance rather than assigning a new list. Deserializing into an instance that already holds
    /// items appends to them. IsPacked isn't set, so each element goes out with its own tag 2
    /// header. An empty list writes nothing, and a reader still gets an empty list, not null.
    /// </summary>
    private readonly List<uint> _oneitem = new List<uint>();
    [ProtoMember(2, Name = @"oneitem", DataFormat = DataFormat.TwosComplement)]
    public List<uint> oneitem
    {
      get { return _oneitem; }
    }
  
    /// <summary>
    /// Same fill-in-place behaviour under tag 3. The class never compares its length with oneitem,
    /// so any index pairing between the two lists is an assumption a reader has to check.
    /// </summary>
    private readonly List<uint> _genid = new List<uint>();
    [ProtoMember(3, Name = @"genid", DataFormat = DataFormat.TwosComplement)]
    public List<uint> genid
    {
      get { return _genid; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralBuyGeneralSlot_0x304")]
  public partial class SCGeneralBuyGeneralSlot_0x304 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoGold", Value=2)]
      NoGold = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoVip", Value=3)]
      NoVip = 3
    }
  
    private SCGeneralBuyGeneralSlot_0x304.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralBuyGeneralSlot_0x304.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    private uint _cost;
    [ProtoMember(2, IsRequired = true, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get {return _cost;}
      set {_cost = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralRefreshPatrol_0x305")]
  public partial class SCGeneralRefreshPatrol_0x305 : IExtensible
  {
    /// <summary>
    /// Required varint: the encoded size grows with the value. For example, 100 takes one byte, 300
    /// takes two and 4000000000 takes five. As a uint it cannot carry a negative value.
    /// </summary>
    private uint _refresh_time;
    [ProtoMember(1, IsRequired = true, Name = @"refresh_time", DataFormat = DataFormat.TwosComplement)]
    public uint refresh_time
    {
      get {return _refresh_time;}
      set {_refresh_time = value;}
    }
    /// <summary>
    /// Required, so a slot_bought of 0 is still written under tag 2.
    /// </summary>
    private uint _slot_bought;
    [ProtoMember(2, IsRequired = true, Name = @"slot_bought", DataFormat = DataFormat.TwosComplement)]
    public uint slot_bought
    {
      get {return _slot_bought;}
      set {_slot_bought = value;}
    }
    /// <summary>
    /// First of eight repeated fields, tags 3 through 10. Each list is decoded independently and
    /// the class never checks that their lengths match. Code that reads several of them with one
    /// shared index must bound that index by the shortest list.
    /// </summary>
    private readonly List<uint> _slot_level = new List<uint>();
    [ProtoMember(3, Name = @"slot_level", DataFormat = DataFormat.TwosComplement)]
    public List<uint> slot_level
    {
      get { return _slot_level; }
    }
  
    /// <summary>
    /// The only signed list in these classes and the only ZigZag field. ZigZag maps 0, -1, 1, -2 to
    /// 0, 1, 2, 3, so -1 costs one byte, where a two's-complement varint of a negative int costs
    /// ten. Switching this to TwosComplement would misread ZigZag data: a wire 1 sent for -1 would
    /// decode as 1.
    /// </summary>
    private readonly List<int> _slot_cd = new List<int>();
    [ProtoMember(4, Name = @"slot_cd", DataFormat = DataFormat.ZigZag)]
    public List<int> slot_cd
    {
      get { return _slot_cd; }
    }
  
    /// <summary>
    /// Unsigned varint list under tag 5, filled in place like the lists above it.
    /// </summary>
    private readonly List<uint> _slot_gen = new List<uint>();
    [ProtoMember(5, Name = @"slot_gen", DataFormat = DataFormat.TwosComplement)]
    public List<uint> slot_gen
    {
      get { return _slot_gen; }
    }
  
    /// <summary>
    /// Tag 6 list. Elements are appended in wire order, so their order matches the order they were
    /// written.
    /// </summary>
    private readonly List<uint> _reftimes = new List<uint>();
    [ProtoMember(6, Name = @"reftimes", DataFormat = DataFormat.TwosComplement)]
    public List<uint> reftimes
    {
      get { return _reftimes; }
    }
  
    /// <summary>
    /// Tag 7 list, independent of reftimes in length.
    /// </summary>
    private readonly List<uint> _cdtimes = new List<uint>();
    [ProtoMember(7, Name = @"cdtimes", DataFormat = DataFormat.TwosComplement)]
    public List<uint> cdtimes
    {
      get { return _cdtimes; }
    }
  
    /// <summary>
    /// Tag 8 list, kept separate from slot_level (tag 3). Each list is filled only from its own
    /// tag.
    /// </summary>
    private readonly List<uint> _slot_oldlevel = new List<uint>();
    [ProtoMember(8, Name = @"slot_oldlevel", DataFormat = DataFormat.TwosComplement)]
    public List<uint> slot_oldlevel
    {
      get { return _slot_oldlevel; }
    }
  
    /// <summary>
    /// Tag 9 list, same fill-in-place behaviour.
    /// </summary>
    private readonly List<uint> _slot_oldmode = new List<uint>();
    [ProtoMember(9, Name = @"slot_oldmode", DataFormat = DataFormat.TwosComplement)]
    public List<uint> slot_oldmode
    {
      get { return _slot_oldmode; }
    }
  
    /// <summary>
    /// Here lastgot is a repeated field under tag 10. In SCGeneralDoPatrol_0x309 and
    /// SCGeneralAutoPatrol_0x312 the same name is a single optional uint, so code handling more
    /// than one of these messages cannot treat lastgot as one type.
    /// </summary>
    private readonly List<uint> _lastgot = new List<uint>();
    [ProtoMember(10, Name = @"lastgot", DataFormat = DataFormat.TwosComplement)]
    public List<uint> lastgot
    {
      get { return _lastgot; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralRefreshOnePatrol_0x306")]
  public partial class SCGeneralRefreshOnePatrol_0x306 : IExtensible
  {
    /// <summary>
    /// Six outcomes, the widest enum among these classes. The numbers 0 to 5 are fixed by the
    /// ProtoEnum values below.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoGold", Value=2)]
      NoGold = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoSlot", Value=3)]
      NoSlot = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoCD", Value=4)]
      NoCD = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FullLevel", Value=5)]
      FullLevel = 5
    }
  
    /// <summary>
    /// Unassigned, this holds OK. It is written on every serialization because it is required.
    /// </summary>
    private SCGeneralRefreshOnePatrol_0x306.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralRefreshOnePatrol_0x306.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Optional tag 2. A level of 0 is omitted, so a reader gets 0 both when the sender set 0 and
    /// when it sent nothing.
    /// </summary>
    private uint _level = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get {return _level;}
      set {_level = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralPatrolBuySlot_0x307")]
  public partial class SCGeneralPatrolBuySlot_0x307 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoGold", Value=2)]
      NoGold = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoVip", Value=3)]
      NoVip = 3
    }
  
    /// <summary>
    /// The only member of this class besides the extension store, so it carries nothing but the
    /// outcome.
    /// </summary>
    private SCGeneralPatrolBuySlot_0x307.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralPatrolBuySlot_0x307.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralPatrolOneCD_0x308")]
  public partial class SCGeneralPatrolOneCD_0x308 : IExtensible
  {
    /// <summary>
    /// IsCD (4) extends the NoGold/NoVip set used by SCGeneralPatrolBuySlot_0x307. The first four
    /// values line up with that class, but each class still owns its own enum type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoGold", Value=2)]
      NoGold = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoVip", Value=3)]
      NoVip = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"IsCD", Value=4)]
      IsCD = 4
    }
  
    /// <summary>
    /// Required operate is the whole payload of this class, apart from unknown tags kept in the
    /// extension store.
    /// </summary>
    private SCGeneralPatrolOneCD_0x308.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralPatrolOneCD_0x308.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralDoPatrol_0x309")]
  public partial class SCGeneralDoPatrol_0x309 : IExtensible
  {
    /// <summary>
    /// Only two outcomes here, and value 1 means NoCD rather than Error as in most other classes. A
    /// check written as "operate == 1 means Error" would be wrong for this class.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoCD", Value=1)]
      NoCD = 1
    }
  
    private SCGeneralDoPatrol_0x309.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralDoPatrol_0x309.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Optional tag 2. A newlevel of 0 is skipped on write and reads back as 0 when absent.
    /// </summary>
    private uint _newlevel = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"newlevel", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint newlevel
    {
      get {return _newlevel;}
      set {_newlevel = value;}
    }
    /// <summary>
    /// Single optional uint, unlike the repeated lastgot in SCGeneralRefreshPatrol_0x305. A value
    /// of 0 is not written.
    /// </summary>
    private uint _lastgot = default(uint);
    [ProtoMember(3, IsRequired = false, Name = @"lastgot", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint lastgot
    {
      get {return _lastgot;}
      set {_lastgot = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralMainChangeSkill_0x310")]
  public partial class SCGeneralMainChangeSkill_0x310 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }
  
    /// <summary>
    /// Required outcome and the only payload. OK or Error is all a reader gets from this class.
    /// </summary>
    private SCGeneralMainChangeSkill_0x310.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralMainChangeSkill_0x310.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralMainChangeArmy_0x311")]
  public partial class SCGeneralMainChangeArmy_0x311 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }
  
    private SCGeneralMainChangeArmy_0x311.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralMainChangeArmy_0x311.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Required, so skillid is written with every serialization whatever operate holds. It is sent
    /// as 0 when never set.
    /// </summary>
    private uint _skillid;
    [ProtoMember(2, IsRequired = true, Name = @"skillid", DataFormat = DataFormat.TwosComplement)]
    public uint skillid
    {
      get {return _skillid;}
      set {_skillid = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCGeneralAutoPatrol_0x312")]
  public partial class SCGeneralAutoPatrol_0x312 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }
  
    private SCGeneralAutoPatrol_0x312.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCGeneralAutoPatrol_0x312.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Optional, zero-defaulted tag 2. It is absent on the wire when 0.
    /// </summary>
    private uint _lastgot = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"lastgot", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint lastgot
    {
      get {return _lastgot;}
      set {_lastgot = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCCityRefresh_0x313")]
  public partial class SCCityRefresh_0x313 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }
  
    private SCCityRefresh_0x313.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCCityRefresh_0x313.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Optional tag 2. A days of 0 is not sent, and a reader gets 0 when the tag is missing.
    /// </summary>
    private uint _days = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"days", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint days
    {
      get {return _days;}
      set {_days = value;}
    }
    /// <summary>
    /// Optional tag 3, independent of days. Either one, both or neither may be present on the wire.
    /// </summary>
    private uint _level = default(uint);
    [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get {return _level;}
      set {_level = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCCityHavest_0x314")]
  public partial class SCCityHavest_0x314 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }
  
    private SCCityHavest_0x314.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCCityHavest_0x314.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Optional tag 2. An exp of 0 is omitted and reads back as 0.
    /// </summary>
    private uint _exp = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get {return _exp;}
      set {_exp = value;}
    }
    /// <summary>
    /// Optional money under tag 3 here, while SCFavoriteAdd_0x33 sends a required money under tag
    /// 2. The same name sits at different tags with different presence rules.
    /// </summary>
    private uint _money = default(uint);
    [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint money
    {
      get {return _money;}
      set {_money = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoContract(Name = @"SCExchangeDo_0x315")]
  public partial class SCExchangeDo_0x315 : IExtensible
  {
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1,
            
      /// <summary>
      /// NoVip is 2 and NoGold is 3 in this class, the reverse of SCGeneralBuyGeneralSlot_0x304,
      /// where NoGold is 2 and NoVip is 3. Raw integers can't be compared across the two classes;
      /// use each class's own enum.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"NoVip", Value=2)]
      NoVip = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoGold", Value=3)]
      NoGold = 3
    }
  
    private SCExchangeDo_0x315.Operate _operate;
    [ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
    public SCExchangeDo_0x315.Operate operate
    {
      get {return _operate;}
      set {_operate = value;}
    }
    /// <summary>
    /// Optional tag 2. A costgold of 0 is not written, so "no cost" and "not reported" look the
    /// same to a reader.
    /// </summary>
    private uint _costgold = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"costgold", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint costgold
    {
      get {return _costgold;}
      set {_costgold = value;}
    }
    /// <summary>
    /// Optional tag 3, zero-defaulted, written only when nonzero.
    /// </summary>
    private uint _money = default(uint);
    [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint money
    {
      get {return _money;}
      set {_money = value;}
    }
    /// <summary>
    /// Optional tag 4 and the last field. Like the other optional uints, it is absent on the wire
    /// at 0 and reads back as 0.
    /// </summary>
    private uint _diamond = default(uint);
    [ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond
    {
      get {return _diamond;}
      set {_diamond = value;}
    }
    /// <summary>
    /// The extension store here, as in every class, lets tags beyond 4 pass through a read and
    /// rewrite unchanged.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
}
