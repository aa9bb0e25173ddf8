/*
 * Records a trial troop entry as a protobuf-net message: an unsigned campaign id, three troop ids
 * in fields 2 to 4, and an unsigned finish value. Each field is written as an unsigned varint, and
 * zeros are left out on write, so an unset troop slot and a troop id of 0 read the same.
 */
namespace game.net.data.StoC
{
  [global::ProtoBuf.ProtoContract(Name=@"db_character_trial_troop")]
  [global::System.Serializable]
  public class db_character_trial_troop : global::ProtoBuf.IExtensible
  {
    public db_character_trial_troop() {}
    
    private uint _idcampaign = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    /// <summary>
    /// The three troop slots are fixed scalar fields rather than a repeated list, so a message
    /// holds at most three, and its size does not change when slots are empty.
    /// </summary>
    private uint _idtroop1 = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtroop1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop1
    {
      get { return _idtroop1; }
      set { _idtroop1 = value; }
    }
    private uint _idtroop2 = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idtroop2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop2
    {
      get { return _idtroop2; }
      set { _idtroop2 = value; }
    }
    private uint _idtroop3 = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idtroop3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop3
    {
      get { return _idtroop3; }
      set { _idtroop3 = value; }
    }
    /// <summary>
    /// finish is a uint and not a bool, so any value from 0 to 4294967295 round-trips unchanged;
    /// this class gives no meaning to values other than 0.
    /// </summary>
    private uint _finish = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finish
    {
      get { return _finish; }
      set { _finish = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
