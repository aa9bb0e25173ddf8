/*
 * More server-to-client protobuf-net contracts of the same kind. Each class lists numbered wire
 * fields, usually with a required operate result enum first, and protobuf-net does all encoding
 * and decoding. This group adds optional members with a zero default; protobuf-net omits them when
 * they equal that default, so a reader cannot tell a sent zero from an absent field. It also has
 * one class with three required counts and two classes whose seven fields match tag for tag. As in
 * the other contracts, undeclared fields are kept in the per-instance extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPracticeExchange_0x35C")]
  public partial class SCPracticeExchange_0x35C : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Zero-initialized, so an unset result reads as OK.
    /// </summary>
    private game.net.data.StoC.SCPracticeExchange_0x35C.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCPracticeExchange_0x35C.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Required tag 2. The uint is written as a varint even when 0, so this message always carries
    /// both fields when protobuf-net writes it.
    /// </summary>
    private uint _cri;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cri
    {
      get { return _cri; }
      set { _cri = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    /// <summary>
    /// The same lazy, ref-based lookup as every contract here. The extension for an instance is
    /// created on first demand and then reused.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPracticeExchangeGold_0x35D")]
  public partial class SCPracticeExchangeGold_0x35D : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCPracticeExchangeGold_0x35D.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCPracticeExchangeGold_0x35D.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Same tag, type and requiredness as cri in SCPracticeExchange_0x35C, so the two bodies have
    /// identical byte layouts and differ only in which contract reads them.
    /// </summary>
    private uint _cri;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cri
    {
      get { return _cri; }
      set { _cri = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArmyStarUp_0x35E")]
  public partial class SCArmyStarUp_0x35E : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCArmyStarUp_0x35E.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCArmyStarUp_0x35E.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    
    /// <summary>
    /// The initializer and the DefaultValue attribute both say 0 and must stay equal. protobuf-net
    /// skips writing a value equal to DefaultValue, and a reader that finds the field absent keeps
    /// the initializer value. If the two differed, a sent 0 would arrive as the initializer's
    /// value.
    /// </summary>
    private uint _practice = (uint)0;
    /// <summary>
    /// IsRequired = false with a default of 0. A practice of 0 produces no bytes, while a practice
    /// of 5 produces tag byte 0x10 followed by 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"practice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint practice
    {
      get { return _practice; }
      set { _practice = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipAutoArtifact_0x35F")]
  public partial class SCEquipAutoArtifact_0x35F : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCEquipAutoArtifact_0x35F.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCEquipAutoArtifact_0x35F.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    
    /// <summary>
    /// Optional like practice above. An artifactid of 0 is never written, so on read a 0 also
    /// stands for "not sent".
    /// </summary>
    private uint _artifactid = (uint)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"artifactid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint artifactid
    {
      get { return _artifactid; }
      set { _artifactid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFestivalRewardLoad_0x361")]
  public partial class SCFestivalRewardLoad_0x361 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The message's only field. An empty list serializes to zero bytes, and on read the records
    /// are appended to this readonly list, so fcs is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.db_character_festival_consume> _fcs = new global::System.Collections.Generic.List<game.net.data.StoC.db_character_festival_consume>();
    [global::ProtoBuf.ProtoMember(1, Name=@"fcs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.db_character_festival_consume> fcs
    {
      get { return _fcs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFestivalRewardGet_0x362")]
  public partial class SCFestivalRewardGet_0x362 : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCFestivalRewardGet_0x362.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCFestivalRewardGet_0x362.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Repeated tag 2 after the result. Each Treasure is its own unpacked record, and a reply with
    /// no bonuses reads back as an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.Treasure> _bonuses = new global::System.Collections.Generic.List<game.net.data.StoC.Treasure>();
    [global::ProtoBuf.ProtoMember(2, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.Treasure> bonuses
    {
      get { return _bonuses; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same values as the other Operate enums but a distinct nested type, so a value from one
    /// cannot be assigned to another without a cast.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFestivalCost_0x363")]
  public partial class SCFestivalCost_0x363 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No result enum here. All three uints are required, so each is written even when 0.
    /// </summary>
    private uint _gold;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    /// <summary>
    /// Worked encoding with gold 10, money 300 and day 1: 0x08 0x0A, then 0x10 0xAC 0x02, then 0x18
    /// 0x01, for seven bytes in tag order.
    /// </summary>
    private uint _money;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// Tag 3. Tag numbers, not declaration order or names, decide which field the incoming bytes
    /// land in.
    /// </summary>
    private uint _day;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint day
    {
      get { return _day; }
      set { _day = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDivineGeneralExchange_0x364")]
  public partial class SCDivineGeneralExchange_0x364 : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCDivineGeneralExchange_0x364.Operate _operate;
    /// <summary>
    /// Result code first as tag 1, as in most replies. OK is 0, so a default-constructed reply
    /// reports OK until it is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCDivineGeneralExchange_0x364.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Required tag 2, varint-encoded. The class places no limit on it beyond the uint range.
    /// </summary>
    private uint _changetype;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"changetype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint changetype
    {
      get { return _changetype; }
      set { _changetype = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMingyueQuest_0x365")]
  public partial class SCMingyueQuest_0x365 : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCMingyueQuest_0x365.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCMingyueQuest_0x365.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Required tag 2, so step is always present in the bytes, unlike the optional members after
    /// it.
    /// </summary>
    private uint _step;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint step
    {
      get { return _step; }
      set { _step = value; }
    }
    
    /// <summary>
    /// Optional bool with default false. protobuf-net writes it only when it is true, as tag byte
    /// 0x18 and value 0x01.
    /// </summary>
    private bool _insquad = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"insquad", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool insquad
    {
      get { return _insquad; }
      set { _insquad = value; }
    }
    
    /// <summary>
    /// This and the three ids after it are optional uints defaulting to 0, so any of them set to 0
    /// is left off the wire and reads back as 0.
    /// </summary>
    private uint _weaponid = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weaponid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weaponid
    {
      get { return _weaponid; }
      set { _weaponid = value; }
    }
    
    private uint _armorid = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"armorid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint armorid
    {
      get { return _armorid; }
      set { _armorid = value; }
    }
    
    private uint _artifactid = (uint)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"artifactid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint artifactid
    {
      get { return _artifactid; }
      set { _artifactid = value; }
    }
    
    /// <summary>
    /// Tag 7 is the highest here. With every optional field at its default, the body is only tags 1
    /// and 2; for example, OK with step 3 encodes as 0x08 0x00 0x10 0x03.
    /// </summary>
    private uint _amuletid = (uint)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"amuletid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint amuletid
    {
      get { return _amuletid; }
      set { _amuletid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDivineGeneralStarUp_0x366")]
  public partial class SCDivineGeneralStarUp_0x366 : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCDivineGeneralStarUp_0x366.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCDivineGeneralStarUp_0x366.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    
    /// <summary>
    /// Optional with default 0 and omitted from the output when 0. Keep the initializer and
    /// DefaultValue equal, for the same reason as practice in SCArmyStarUp_0x35E.
    /// </summary>
    private uint _skillpoint = (uint)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint skillpoint
    {
      get { return _skillpoint; }
      set { _skillpoint = value; }
    }
    
    /// <summary>
    /// Tag 3, also optional. A goldcost of 0 and a missing goldcost read back the same.
    /// </summary>
    private uint _goldcost = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goldcost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint goldcost
    {
      get { return _goldcost; }
      set { _goldcost = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMingyueQuestGold_0x367")]
  public partial class SCMingyueQuestGold_0x367 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every field through tag 7 repeats SCMingyueQuest_0x365 exactly in tag, type, requiredness
    /// and default, so bytes written from either class decode into the other. A change to one
    /// layout breaks that match unless it is made to both.
    /// </summary>
    private game.net.data.StoC.SCMingyueQuestGold_0x367.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCMingyueQuestGold_0x367.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Required, as in SCMingyueQuest_0x365. It is sent even when 0.
    /// </summary>
    private uint _step;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint step
    {
      get { return _step; }
      set { _step = value; }
    }
    
    /// <summary>
    /// Defaults to false and is written only when true.
    /// </summary>
    private bool _insquad = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"insquad", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool insquad
    {
      get { return _insquad; }
      set { _insquad = value; }
    }
    
    /// <summary>
    /// Optional ids behave as in SCMingyueQuest_0x365: zero values are omitted. For example,
    /// weaponid 7 with all the others at 0 adds only tag byte 0x20 and 0x07.
    /// </summary>
    private uint _weaponid = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weaponid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weaponid
    {
      get { return _weaponid; }
      set { _weaponid = value; }
    }
    
    private uint _armorid = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"armorid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint armorid
    {
      get { return _armorid; }
      set { _armorid = value; }
    }
    
    private uint _artifactid = (uint)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"artifactid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint artifactid
    {
      get { return _artifactid; }
      set { _artifactid = value; }
    }
    
    private uint _amuletid = (uint)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"amuletid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint amuletid
    {
      // Tag 7, so a set value starts with tag byte 0x38. For example, amuletid 200 is written as
      // 0x38 0xC8 0x01, because 200 needs two varint bytes.
      get { return _amuletid; }
      set { _amuletid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    /// <summary>
    /// The extension object is created on first demand and reused for this instance, the same as in
    /// the other contracts.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
