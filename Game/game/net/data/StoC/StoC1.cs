/*
 * Server-to-client message contracts serialized with protobuf-net. Each class maps its properties
 * to numbered wire fields through ProtoContract and ProtoMember attributes, and protobuf-net reads
 * and writes the bytes, so the classes hold data and no logic. Most carry a required operate
 * result taken from a nested two-value enum, and some add a count, an id or repeated records; two
 * have no fields at all. Every class also implements IExtensible and keeps fields whose tags it
 * does not declare in a lazily created extension object, so those fields are not dropped when a
 * message is read and written again.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyRemoveSpecial_0x354")]
  public partial class SCBuddyRemoveSpecial_0x354 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing store for the result code. A fresh instance holds OK because OK is the enum's zero
    /// value.
    /// </summary>
    private game.net.data.StoC.SCBuddyRemoveSpecial_0x354.Operate _operate;
    /// <summary>
    /// Tag 1 goes on the wire, not the name, so renumbering breaks decoding of bytes written with
    /// the old layout. IsRequired makes protobuf-net write the value even when it is OK (0), and
    /// TwosComplement encodes it as a plain varint, so OK costs two bytes: tag byte 0x08, then
    /// value 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCBuddyRemoveSpecial_0x354.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net meets an undeclared field on read, or until the extension is
    /// requested with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// ProtoEnum pins each value, so the wire carries 0 or 1 whatever order the members are
    /// declared in.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }

    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, passing the field by ref so the helper can
    /// create and store the extension on first demand. With createIfMissing false it returns
    /// whatever is stored, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyBeSentFlower_0x355")]
  public partial class SCBuddyBeSentFlower_0x355 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The message's only field. DataFormat.Default leaves the encoding to whatever protobuf-net
    /// uses for the EventParam type.
    /// </summary>
    private game.net.data.StoC.EventParam _buddyevent;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buddyevent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public game.net.data.StoC.EventParam buddyevent
    {
      get { return _buddyevent; }
      set { _buddyevent = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCVipGetReward_0x356")]
  public partial class SCVipGetReward_0x356 : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCVipGetReward_0x356.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCVipGetReward_0x356.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Readonly and created up front, so the getter never returns null and deserialization appends
    /// into this same list rather than replacing it. A message with no reward records reads back as
    /// an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.Treasure> _reward = new global::System.Collections.Generic.List<game.net.data.StoC.Treasure>();
    /// <summary>
    /// Not marked packed, so each Treasure is written as its own tag-2 record, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.Treasure> reward
    {
      get { return _reward; }
    }
  
    /// <summary>
    /// A repeated uint, also unpacked. For example, ids [5, 300] go out as tag byte 0x18 then 0x05,
    /// followed by tag byte 0x18 then 0xAC 0x02, because 300 needs two varint bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> ids
    {
      get { return _ids; }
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCAnecdoteGetReward_0x357")]
  public partial class SCAnecdoteGetReward_0x357 : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCAnecdoteGetReward_0x357.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCAnecdoteGetReward_0x357.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.Treasure> _reward = new global::System.Collections.Generic.List<game.net.data.StoC.Treasure>();
    [global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.Treasure> reward
    {
      get { return _reward; }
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGoldConsume_0x358")]
  public partial class SCGoldConsume_0x358 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required, so it is written even when zero. As a varint, a value up to 127 takes one byte,
    /// and the full uint range takes up to five.
    /// </summary>
    private uint _gold_consume;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gold_consume
    {
      get { return _gold_consume; }
      set { _gold_consume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipAutoChoose_0x358")]
  public partial class SCEquipAutoChoose_0x358 : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCEquipAutoChoose_0x358.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCEquipAutoChoose_0x358.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Required tag 2 after the result. Both fields are written on every serialization, so an
    /// equipid of 0 is still sent.
    /// </summary>
    private uint _equipid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint equipid
    {
      get { return _equipid; }
      set { _equipid = value; }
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyClickFlower_0x359")]
  public partial class SCBuddyClickFlower_0x359 : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCBuddyClickFlower_0x359.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCBuddyClickFlower_0x359.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCShowFlower_0x360")]
  public partial class SCShowFlower_0x360 : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// No declared members, so an instance serializes to zero bytes unless its extension object
    /// holds retained fields. The message type itself is all a reader receives.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyIgnoreAll_0x35A")]
  public partial class SCBuddyIgnoreAll_0x35A : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Same empty shape as SCShowFlower_0x360.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGraveSuperChest_0x35B")]
  public partial class SCGraveSuperChest_0x35B : global::ProtoBuf.IExtensible
  {
    private game.net.data.StoC.SCGraveSuperChest_0x35B.Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public game.net.data.StoC.SCGraveSuperChest_0x35B.Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Readonly list that is filled by appending on read. Each db_character_grave_pocket entry is
    /// its own tag-2 record, and an absent field leaves the list empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.db_character_grave_pocket> _bonus = new global::System.Collections.Generic.List<game.net.data.StoC.db_character_grave_pocket>();
    [global::ProtoBuf.ProtoMember(2, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.db_character_grave_pocket> bonus
    {
      get { return _bonus; }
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
}
