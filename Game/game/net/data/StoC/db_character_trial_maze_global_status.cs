/*
 * Holds a character's trial-maze stamina figures as a protobuf-net message with five unsigned
 * fields: a refresh timestamp, the current stamina and its limit, and a buy count with its own
 * limit. Each field is written as an unsigned varint under its number, and a zero is left out on
 * write, so readers get zero both for an explicit zero and for a missing field.
 */
namespace game.net.data.StoC
{
  [global::ProtoBuf.ProtoContract(Name=@"db_character_trial_maze_global_status")]
  [global::System.Serializable]
  public class db_character_trial_maze_global_status : global::ProtoBuf.IExtensible
  {
    public db_character_trial_maze_global_status() {}
    
    /// <summary>
    /// As a uint this spans 0 to 4294967295 and takes one to five varint bytes on the wire.
    /// </summary>
    private uint _stamina_refresh_timestamp = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stamina_refresh_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina_refresh_timestamp
    {
      get { return _stamina_refresh_timestamp; }
      set { _stamina_refresh_timestamp = value; }
    }
    private uint _stamina = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina
    {
      get { return _stamina; }
      set { _stamina = value; }
    }
    private uint _stamina_limit = default(uint);
    /// <summary>
    /// Every setter here stores whatever it is given, so nothing in this class keeps stamina at or
    /// below stamina_limit, or stamina_buy_times at or below stamina_buy_time_limit.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stamina_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina_limit
    {
      get { return _stamina_limit; }
      set { _stamina_limit = value; }
    }
    private uint _stamina_buy_times = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stamina_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina_buy_times
    {
      get { return _stamina_buy_times; }
      set { _stamina_buy_times = value; }
    }
    private uint _stamina_buy_time_limit = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stamina_buy_time_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamina_buy_time_limit
    {
      get { return _stamina_buy_time_limit; }
      set { _stamina_buy_time_limit = value; }
    }
    /// <summary>
    /// Keeps fields with unknown numbers, so a message read and then re-sent still carries them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
