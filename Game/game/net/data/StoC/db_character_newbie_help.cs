/*
 * Wraps a single newbie help id as protobuf field 1, with an extension store for unknown fields.
 * An id of 0 equals the DefaultValue and is not written, so an instance with id 0 and no extension
 * data serializes to an empty message.
 */
using System;
using System.ComponentModel;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_newbie_help")]
  public class db_character_newbie_help : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public db_character_newbie_help() {}
    
    private uint _idnewbie_help = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idnewbie_help", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idnewbie_help
    {
      get { return _idnewbie_help; }
      set { _idnewbie_help = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
