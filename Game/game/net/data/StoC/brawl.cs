/*
 * Declares two protobuf-net message contracts for a character's brawl data. The first holds five
 * unsigned counters and one flag. The second holds 27 signed integers and two flags. Each property
 * wraps a private field whose initializer equals its DefaultValue, so a value left at its default
 * is not written, and a missing field reads back as that same default. The numeric ProtoMember
 * tags, not the property names, identify each field on the wire. An extension object keeps any
 * tagged fields this contract does not know, so they survive a read and a rewrite.
 */
namespace game.net.data.StoC
{
  /// <summary>
  /// The contract name only labels the message in generated schema. The bytes carry the member
  /// numbers below, so renaming the class or a property keeps old data readable, while renumbering
  /// a member does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_brawl")]
  public class db_character_brawl : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the instance before it fills
    /// members during deserialization.
    /// </summary>
    public db_character_brawl() {}
    
    /// <summary>
    /// The initializer and DefaultValue must stay equal. protobuf-net skips writing a value equal
    /// to DefaultValue, so if the initializer were 5 and the default 0, a sender holding 0 would
    /// write nothing and the receiver would keep 5.
    /// </summary>
    private uint _win_count = (uint)0;
    /// <summary>
    /// TwosComplement on a uint writes a plain varint. 0 is omitted, 127 takes one byte, 300 takes
    /// two, and the largest uint takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint win_count
    {
      // The serializer reads and writes through this property, so any logic added to the getter or
      // setter runs on every serialize and deserialize.
      get { return _win_count; }
      set { _win_count = value; }
    }
    private uint _win_streak = (uint)0;
    /// <summary>
    /// The same pattern repeats for every member below. Only the tag number and the type tie a
    /// property to the other side, so each tag must stay unique within the contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"win_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint win_streak
    {
      get { return _win_streak; }
      set { _win_streak = value; }
    }
    private uint _rank = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private uint _refresh = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint refresh
    {
      get { return _refresh; }
      set { _refresh = value; }
    }
    private uint _refresh_miss = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refresh_miss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint refresh_miss
    {
      get { return _refresh_miss; }
      set { _refresh_miss = value; }
    }
    private bool _miss = default(bool);
    /// <summary>
    /// A bool uses DataFormat.Default and is written as a one-byte varint after its key. false
    /// matches the default and is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"miss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool miss
    {
      get { return _miss; }
      set { _miss = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this contract lacks. It starts null and is
    /// created only when needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit IExtensible implementation lets the serializer ask for this storage. It passes
    /// createIfMissing true when it meets an unknown tag while reading, and false when it only
    /// looks for data to write back. A message with no unknown fields therefore allocates nothing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Every numeric member here is a signed int encoded with ZigZag, unlike the unsigned counters
  /// above. The same omit-on-default rule applies.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_brawl_runtime")]
  public class db_character_brawl_runtime : global::ProtoBuf.IExtensible
  {
    public db_character_brawl_runtime() {}
    
    /// <summary>
    /// ZigZag maps 0, -1, 1 and -2 to 0, 1, 2 and 3, so -1 costs one byte instead of the ten a
    /// negative int takes under TwosComplement. Both formats share one wire type, so switching a
    /// member between them silently misreads existing data rather than failing.
    /// </summary>
    private int _starttime = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"starttime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int starttime
    {
      get { return _starttime; }
      set { _starttime = value; }
    }
    private int _round = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    private int _side = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int side
    {
      get { return _side; }
      set { _side = value; }
    }
    private int _pos = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _gold_heartening = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold_heartening", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gold_heartening
    {
      get { return _gold_heartening; }
      set { _gold_heartening = value; }
    }
    private int _money_heartening = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"money_heartening", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int money_heartening
    {
      get { return _money_heartening; }
      set { _money_heartening = value; }
    }
    /// <summary>
    /// A bool among the int members. It is written only when true, since false matches its default.
    /// </summary>
    private bool _reform = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool reform
    {
      get { return _reform; }
      set { _reform = value; }
    }
    private int _win = (int)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int win
    {
      get { return _win; }
      set { _win = value; }
    }
    private int _cur_streak = (int)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cur_streak", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int cur_streak
    {
      get { return _cur_streak; }
      set { _cur_streak = value; }
    }
    private int _max_streak = (int)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_streak", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int max_streak
    {
      get { return _max_streak; }
      set { _max_streak = value; }
    }
    private int _break_count = (int)0;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"break_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int break_count
    {
      get { return _break_count; }
      set { _break_count = value; }
    }
    private int _cur_fame = (int)0;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"cur_fame", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int cur_fame
    {
      get { return _cur_fame; }
      set { _cur_fame = value; }
    }
    private int _cur_money = (int)0;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"cur_money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int cur_money
    {
      get { return _cur_money; }
      set { _cur_money = value; }
    }
    private int _break_fame = (int)0;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"break_fame", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int break_fame
    {
      get { return _break_fame; }
      set { _break_fame = value; }
    }
    private int _break_money = (int)0;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"break_money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int break_money
    {
      get { return _break_money; }
      set { _break_money = value; }
    }
    private int _cur_form = (int)0;
    /// <summary>
    /// Tags 16 and above need a two-byte key. The key packs the member number with a three-bit wire
    /// type, and a single byte only fits numbers 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"cur_form", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int cur_form
    {
      get { return _cur_form; }
      set { _cur_form = value; }
    }
    private int _gen1 = (int)0;
    /// <summary>
    /// gen1 through gen8 are eight separate members with consecutive tags 17 to 24. There is no
    /// repeated field here, so each one is read and written on its own and defaults to 0
    /// independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"gen1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gen1
    {
      get { return _gen1; }
      set { _gen1 = value; }
    }
    private int _gen2 = (int)0;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"gen2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gen2
    {
      get { return _gen2; }
      set { _gen2 = value; }
    }
    private int _gen3 = (int)0;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"gen3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gen3
    {
      get { return _gen3; }
      set { _gen3 = value; }
    }
    private int _gen4 = (int)0;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"gen4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gen4
    {
      get { return _gen4; }
      set { _gen4 = value; }
    }
    private int _gen5 = (int)0;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"gen5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gen5
    {
      get { return _gen5; }
      set { _gen5 = value; }
    }
    private int _gen6 = (int)0;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"gen6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gen6
    {
      get { return _gen6; }
      set { _gen6 = value; }
    }
    private int _gen7 = (int)0;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"gen7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gen7
    {
      get { return _gen7; }
      set { _gen7 = value; }
    }
    private int _gen8 = (int)0;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"gen8", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int gen8
    {
      get { return _gen8; }
      set { _gen8 = value; }
    }
    private int _reform_form = (int)0;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"reform_form", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int reform_form
    {
      get { return _reform_form; }
      set { _reform_form = value; }
    }
    private bool _special_round = default(bool);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"special_round", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool special_round
    {
      get { return _special_round; }
      set { _special_round = value; }
    }
    private int _special_count = (int)0;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"special_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int special_count
    {
      get { return _special_count; }
      set { _special_count = value; }
    }
    private int _myrank = (int)0;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"myrank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int myrank
    {
      get { return _myrank; }
      set { _myrank = value; }
    }
    private int _boost_effect = (int)0;
    /// <summary>
    /// boost_effect holds the highest tag, 29. A new member should take an unused number rather
    /// than reuse one, or older data would be read into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"boost_effect", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int boost_effect
    {
      get { return _boost_effect; }
      set { _boost_effect = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The same extension storage as the first contract. Each instance owns its own object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
