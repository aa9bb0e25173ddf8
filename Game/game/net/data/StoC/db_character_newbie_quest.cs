/*
 * Records one newbie quest entry as protobuf fields 1 to 3: an unsigned quest id plus two int
 * status values, isfinish and isgot. Zero values are not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_newbie_quest")]
  public class db_character_newbie_quest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_newbie_quest() {}
    
    private uint _idnewbie_quest = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idnewbie_quest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idnewbie_quest
    {
      get { return _idnewbie_quest; }
      set { _idnewbie_quest = value; }
    }
    private int _isfinish = default(int);
    /// <summary>
    /// isfinish is a ZigZag-encoded int, not a bool. 0 is the default and is omitted, while 1 goes
    /// out as 2 and -1 as 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isfinish", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isfinish
    {
      get { return _isfinish; }
      set { _isfinish = value; }
    }
    private int _isgot = default(int);
    /// <summary>
    /// Uses the same encoding as isfinish. The two fields are independent, so the class allows
    /// isgot to be set while isfinish is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isgot", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isgot
    {
      get { return _isgot; }
      set { _isgot = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
