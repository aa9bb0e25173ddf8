/*
 * Groups several protobuf-net messages: a GameEvent record and a message listing many of them,
 * plus three messages built from db_character_general_star, db_character_general_star_selected_gen
 * and db_character_general_star_army values. Each of the four outer messages declares its own
 * nested Operate enum, so those are distinct types even where their values match, and converting
 * between them has to go through the number. Repeated members are readonly lists created with the
 * object, so they are never null and deserialization appends into them. Every class keeps unknown
 * fields in its extension object, so they survive re-serialization.
 */
using System;
using System.Collections.Generic;

using global::ProtoBuf;

namespace game.net.data.StoC
{
  /// <summary>
  /// One event record; all four fields are required and are written even at their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameEvent")]
  public class GameEvent : global::ProtoBuf.IExtensible
  {
    public GameEvent() {}
    
    private uint _id;
    /// <summary>
    /// id and channel_id are varint uints, so values under 128 cost one byte each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _type;
    /// <summary>
    /// Strings are written as length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _channel_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint channel_id
    {
      get { return _channel_id; }
      set { _channel_id = value; }
    }
    /// <summary>
    /// ge_params travels as one opaque string; nothing in this class parses any structure inside
    /// it.
    /// </summary>
    private string _ge_params;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ge_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ge_params
    {
      get { return _ge_params; }
      set { _ge_params = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGameEventInfos_0x709")]
  public class SCGameEventInfos_0x709 : global::ProtoBuf.IExtensible
  {
    public SCGameEventInfos_0x709() {}
    
    private Operate _operate;
    /// <summary>
    /// The enum is written as the varint of its ProtoEnum value, 0 for OK and 1 for Error.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Each GameEvent is encoded as a nested message under its own tag-2 entry. Events keep wire
    /// order, duplicates are not removed, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameEvent> _game_event = new global::System.Collections.Generic.List<GameEvent>();
    [global::ProtoBuf.ProtoMember(2, Name=@"game_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameEvent> game_event
    {
      get { return _game_event; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Declared inside the class, so its full name is SCGameEventInfos_0x709.Operate, a different
      /// type from the other Operate enums in this file.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Operate")]
      public enum Operate
      {
        
        [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
        OK = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
        Error = 1
      }
  }
  
  /// <summary>
  /// Pairs an outcome code with one required db_character_general_star record and a list of
  /// db_character_general_star_selected_gen entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralStarEnter_0x70A")]
  public class SCGeneralStarEnter_0x70A : global::ProtoBuf.IExtensible
  {
    public SCGeneralStarEnter_0x70A() {}

    private Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    
    private db_character_general_star _general_star;
    /// <summary>
    /// A required nested message whose contents are encoded by the db_character_general_star
    /// contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"general_star", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public db_character_general_star general_star
    {
      get { return _general_star; }
      set { _general_star = value; }
    }

    /// <summary>
    /// An empty list writes nothing on the wire and reads back as empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<db_character_general_star_selected_gen> _general_star_selected_gens = new global::System.Collections.Generic.List<db_character_general_star_selected_gen>();
    [global::ProtoBuf.ProtoMember(3, Name=@"general_star_selected_gens", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<db_character_general_star_selected_gen> general_star_selected_gens
    {
      get { return _general_star_selected_gens; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Adds values 2 to 4 after OK and Error. These exist only in this Operate, so a switch written
    /// for another message's Operate will not cover them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
     
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NoTimes", Value=2)]
      NoTimes = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"NoResource", Value=3)]
      NoResource = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"NoGeneral", Value=4)]
      NoGeneral = 4
    }
  }
  
  /// <summary>
  /// Carries the richest message here: an outcome, a raw report, the army and selected lists, the
  /// star record, a win flag, per-entry experience consumption and one overall consumption total.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralStarBattle_0x70B")]
  public class SCGeneralStarBattle_0x70B : global::ProtoBuf.IExtensible
  {
    public SCGeneralStarBattle_0x70B() {}
    
    private Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// Raw bytes, written length-prefixed and handed back as an array with no decoding in this
    /// class.
    /// </summary>
    private byte[] _report;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }
    /// <summary>
    /// This message holds the army list at tag 3 and the selected list at tag 4, while the
    /// gen-select message puts them at tags 2 and 3. Each message's own numbering has to be kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<db_character_general_star_army> _general_star_armys = new global::System.Collections.Generic.List<db_character_general_star_army>();
    [global::ProtoBuf.ProtoMember(3, Name=@"general_star_armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<db_character_general_star_army> general_star_armys
    {
      get { return _general_star_armys; }
    }

    private readonly global::System.Collections.Generic.List<db_character_general_star_selected_gen> _general_star_selected_gens = new global::System.Collections.Generic.List<db_character_general_star_selected_gen>();
    [global::ProtoBuf.ProtoMember(4, Name=@"general_star_selected_gens", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<db_character_general_star_selected_gen> general_star_selected_gens
    {
      get { return _general_star_selected_gens; }
    }

    /// <summary>
    /// The star record is tag 5 here but tag 2 in the enter message and tag 4 in the gen-select
    /// message.
    /// </summary>
    private db_character_general_star _general_star;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"general_star", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public db_character_general_star general_star
    {
      get { return _general_star; }
      set { _general_star = value; }
    }
    private bool _iswin;
    /// <summary>
    /// iswin is a separate required field from operate, so a message can carry operate OK with
    /// iswin false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }
    /// <summary>
    /// One GenExpConsume per entry. Nothing in this class links these entries to
    /// general_star_selected_gens, and the same genid may appear more than once.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GenExpConsume> _genexpconsumes = new global::System.Collections.Generic.List<GenExpConsume>();
    [global::ProtoBuf.ProtoMember(7, Name=@"genexpconsumes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GenExpConsume> genexpconsumes
    {
      get { return _genexpconsumes; }
    }

    /// <summary>
    /// Required, so zero is still written; it sits apart from the per-entry amounts in
    /// genexpconsumes.
    /// </summary>
    private uint _publicexpconsume;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"publicexpconsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint publicexpconsume
    {
      get { return _publicexpconsume; }
      set { _publicexpconsume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Nested message pairing a genid with an expconsume amount; both are required, so zero values
    /// are still written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GenExpConsume")]
    public class GenExpConsume : global::ProtoBuf.IExtensible
    {
      public GenExpConsume() {}
      
      private uint _genid;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint genid
      {
        get { return _genid; }
        set { _genid = value; }
      }
      private uint _expconsume;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"expconsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint expconsume
      {
        get { return _expconsume; }
        set { _expconsume = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Each GenExpConsume keeps its own unknown-field store, separate from the outer message's.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// This Operate has only OK and Error, unlike the enter message's five values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }
  
  }
  
  /// <summary>
  /// Carries an outcome, the army and selected lists, and the star record, but none of the battle
  /// message's report, win or consumption fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralStarGenSelecte_0x70C")]
  public class SCGeneralStarGenSelecte_0x70C : global::ProtoBuf.IExtensible
  {
    public SCGeneralStarGenSelecte_0x70C() {}
    
    private Operate _operate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Operate operate
    {
      get { return _operate; }
      set { _operate = value; }
    }
    /// <summary>
    /// The army list sits at tag 2 here; entries are appended in wire order on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<db_character_general_star_army> _general_star_armys = new global::System.Collections.Generic.List<db_character_general_star_army>();
    [global::ProtoBuf.ProtoMember(2, Name=@"general_star_armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<db_character_general_star_army> general_star_armys
    {
      get { return _general_star_armys; }
    }

    private readonly global::System.Collections.Generic.List<db_character_general_star_selected_gen> _general_star_selected_gens = new global::System.Collections.Generic.List<db_character_general_star_selected_gen>();
    [global::ProtoBuf.ProtoMember(3, Name=@"general_star_selected_gens", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<db_character_general_star_selected_gen> general_star_selected_gens
    {
      get { return _general_star_selected_gens; }
    }

    /// <summary>
    /// Required at tag 4 here; an absent record is not replaced by any default in this class.
    /// </summary>
    private db_character_general_star _general_star;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"general_star", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public db_character_general_star general_star
    {
      get { return _general_star; }
      set { _general_star = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Another separate Operate type with values 0 and 1 only.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Operate")]
    public enum Operate
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
      Error = 1
    }
  
  }
  
}
