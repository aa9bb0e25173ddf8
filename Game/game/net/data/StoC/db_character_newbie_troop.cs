/*
 * Pairs a newbie troop award id with a finish flag as protobuf fields 1 and 2, keeping unknown
 * fields in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_newbie_troop")]
  public class db_character_newbie_troop : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_newbie_troop() {}
    
    private uint _idnewbie_troop_award = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idnewbie_troop_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idnewbie_troop_award
    {
      get { return _idnewbie_troop_award; }
      set { _idnewbie_troop_award = value; }
    }
    private bool _finish = default(bool);
    /// <summary>
    /// Bool field 2, where false is skipped on write. A record with id 0 and finish false therefore
    /// serializes to no bytes at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool finish
    {
      get { return _finish; }
      set { _finish = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
