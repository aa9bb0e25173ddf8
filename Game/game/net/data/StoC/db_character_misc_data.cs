/*
 * Carries a few miscellaneous character values as a protobuf message: two unsigned values and a
 * signed duel permission setting, plus an extension store for unrecognized fields. The nested enum
 * lists the permission values, but the property holding the setting is a plain int. Callers
 * therefore cast between the two, and nothing checks the range.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_misc_data")]
  public class db_character_misc_data : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_misc_data() {}
    
    private uint _active_achievement = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active_achievement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint active_achievement
    {
      get { return _active_achievement; }
      set { _active_achievement = value; }
    }
    private uint _monster_assist_count = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"monster_assist_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint monster_assist_count
    {
      get { return _monster_assist_count; }
      set { _monster_assist_count = value; }
    }
    private int _simple_duel_permission = default(int);
    /// <summary>
    /// Stored as an int with ZigZag encoding rather than as the enum type. The default 0 matches no
    /// SIMPLE_DUEL_PERMISSION member, and because it equals the DefaultValue it is not written, so
    /// a missing field reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"simple_duel_permission", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int simple_duel_permission
    {
      get { return _simple_duel_permission; }
      set { _simple_duel_permission = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// The values that simple_duel_permission holds as raw ints. Each ProtoEnum Value equals the
      /// C# value, so a cast in either direction keeps the number unchanged.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"SIMPLE_DUEL_PERMISSION")]
      public enum SIMPLE_DUEL_PERMISSION
      {
              
        [global::ProtoBuf.ProtoEnum(Name=@"SIMPLE_DUEL_ALL", Value=1)]
        SIMPLE_DUEL_ALL = 1,
              
        [global::ProtoBuf.ProtoEnum(Name=@"SIMPLE_DUEL_NONE", Value=2)]
        SIMPLE_DUEL_NONE = 2,
              
        [global::ProtoBuf.ProtoEnum(Name=@"SIMPLE_DUEL_FRIEND_ONLY", Value=3)]
        SIMPLE_DUEL_FRIEND_ONLY = 3,
              
        [global::ProtoBuf.ProtoEnum(Name=@"SIMPLE_DUEL_FRIEND_N_GUILD", Value=4)]
        SIMPLE_DUEL_FRIEND_N_GUILD = 4,
              
        /// <summary>
        /// One above the highest of the four other members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SIMPLE_DUEL_PERMISSION_NUMBER", Value=5)]
        SIMPLE_DUEL_PERMISSION_NUMBER = 5
      }
  
  }
  
}
