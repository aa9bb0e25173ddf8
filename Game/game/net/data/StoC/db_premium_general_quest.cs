/*
 * Carries three signed ints, idgeneral_template, quest_startid and quest_maxstep, as
 * ZigZag-encoded protobuf fields 1 to 3 of a server-to-client record. protobuf-net builds the
 * object through the empty constructor and sets only the fields that are present, so absent ones
 * read as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_premium_general_quest")]
public class db_premium_general_quest : global::ProtoBuf.IExtensible
{
  public db_premium_general_quest() {}
  
  private int _idgeneral_template;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int idgeneral_template
  {
    get { return _idgeneral_template; }
    set { _idgeneral_template = value; }
  }
  private int _quest_startid;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"quest_startid", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int quest_startid
  {
    get { return _quest_startid; }
    set { _quest_startid = value; }
  }
  private int _quest_maxstep;
  /// <summary>
  /// This class enforces no relation between quest_startid and quest_maxstep; each is decoded on
  /// its own, and a negative value such as -3 travels as wire value 5.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quest_maxstep", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int quest_maxstep
  {
    get { return _quest_maxstep; }
    set { _quest_maxstep = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
