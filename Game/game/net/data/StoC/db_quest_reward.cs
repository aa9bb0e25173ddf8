/*
 * Describes db_quest_reward, a protobuf-net message that links a reward id to a quest through the
 * unsigned idquest member. It qualifies the reward with an unsigned reward_type and two signed
 * ZigZag parameters.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"db_quest_reward")]
  public class db_quest_reward : ProtoBuf.IExtensible
  {
    private uint _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idquest;
    /// <summary>
    /// idquest is a plain number that nothing here resolves; 0 is its default and is not
    /// serialized, so it cannot be told apart from a reward with no quest set.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"idquest", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idquest
    {
      get { return _idquest; }
      set { _idquest = value; }
    }
    private uint _reward_type;
    [ProtoMember(3, IsRequired = false, Name=@"reward_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint reward_type
    {
      get { return _reward_type; }
      set { _reward_type = value; }
    }
    private int _param0;
    /// <summary>
    /// param0 and param1 use ZigZag so negative amounts stay compact; for example, -3 encodes as 5.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _param1;
    [ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
