/*
 * Declares two protobuf-net contracts. One links a 64-bit id to another 64-bit id with a boolean
 * flag. The other pairs a 64-bit id with six signed ZigZag counters. In both, a member equal to
 * its DefaultValue is not written and reads back as the field initializer. Both keep fields with
 * unknown tags in an extension object, so they survive a round trip.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_buddy")]
  public class db_character_buddy : global::ProtoBuf.IExtensible
  {
    public db_character_buddy() {}
    
    private ulong _id = (ulong)0;
    /// <summary>
    /// A ulong with TwosComplement is a plain varint of up to ten bytes. 0 is not written, so an
    /// instance whose ids are both 0 and whose flag is false serializes to an empty message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong id
    {
      get { return _id; }
      set { _id = value; }
    }
    private ulong _idbuddy = (ulong)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idbuddy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong idbuddy
    {
      get { return _idbuddy; }
      set { _idbuddy = value; }
    }
    private bool _isspecial = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isspecial", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isspecial
    {
      get { return _isspecial; }
      set { _isspecial = value; }
    }
    /// <summary>
    /// Each instance keeps its own extension storage. Copying properties into a new instance does
    /// not carry unknown fields along.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mixes one unsigned TwosComplement id with signed ZigZag ints, so each member must keep its own
  /// format. Changing the format of one member changes how its existing bytes decode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_buddyui")]
  public class db_character_buddyui : global::ProtoBuf.IExtensible
  {
    public db_character_buddyui() {}
    
    private ulong _id = (ulong)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _new_fans = (int)0;
    /// <summary>
    /// ZigZag keeps small negative values short: -1 encodes as 1 and -64 as 127, both a single
    /// byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_fans", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int new_fans
    {
      get { return _new_fans; }
      set { _new_fans = value; }
    }
    private int _new_events = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"new_events", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int new_events
    {
      get { return _new_events; }
      set { _new_events = value; }
    }
    private int _flower = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flower", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int flower
    {
      get { return _flower; }
      set { _flower = value; }
    }
    private int _flowertime = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flowertime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int flowertime
    {
      get { return _flowertime; }
      set { _flowertime = value; }
    }
    private int _openui_time = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"openui_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int openui_time
    {
      get { return _openui_time; }
      set { _openui_time = value; }
    }
    private int _new_flowers = (int)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"new_flowers", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int new_flowers
    {
      get { return _new_flowers; }
      set { _new_flowers = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
