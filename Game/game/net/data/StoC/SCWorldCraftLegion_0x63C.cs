/*
 * A protobuf-net message holding a required result and two optional counters. The counters are
 * skipped on write when 0 and read back as 0 when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftLegion_0x63C")]
  public partial class SCWorldCraftLegion_0x63C : IExtensible
  {
    public SCWorldCraftLegion_0x63C() {}
    
    /// <summary>
    /// This is a raw uint compared against the nested RESULT enum. It is required, so 0 is still
    /// sent.
    /// </summary>
    private uint _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// This is optional with a default of 0. A 0 and a missing field read back the same.
    /// </summary>
    private uint _last_legion_time = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"last_legion_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint last_legion_time
    {
      get { return _last_legion_time; }
      set { _last_legion_time = value; }
    }
    /// <summary>
    /// Stored as received. No score arithmetic is done in this class.
    /// </summary>
    private uint _battle_score = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"battle_score", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Only 1 and 2 are defined, so a result left at 0 matches neither.
    /// </summary>
    [ProtoContract(Name=@"RESULT")]
    public enum RESULT
    {
      
      [ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,
      
      [ProtoEnum(Name=@"FAILED", Value=2)]
      FAILED = 2
    }
  
  }
  
}
