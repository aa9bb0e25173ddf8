/*
 * Pairs a tutorial quest id with a start time in a two-field protobuf-net message; zero values of
 * either field are not written.
 */
namespace game.net.data.StoC
{
  [global::ProtoBuf.ProtoContract(Name=@"db_character_tutorial_quest")]
  [global::System.Serializable]
  public class db_character_tutorial_quest : global::ProtoBuf.IExtensible
  {
    public db_character_tutorial_quest() {}
    
    private uint _idquest = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idquest
    {
      get { return _idquest; }
      set { _idquest = value; }
    }
    /// <summary>
    /// start_time is a signed ZigZag int, so a value such as -1 takes one byte, and the range stops
    /// at 2147483647.
    /// </summary>
    private int _start_time = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
