/*
 * A protobuf-net message wrapping a single required db_character_nation_gold object as field 1,
 * which is encoded as a nested message.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCCrossNationGold_0x621")]
  public partial class SCCrossNationGold_0x621 : IExtensible
  {
    public SCCrossNationGold_0x621() {}
    
    /// <summary>
    /// There is no initializer, so a new instance holds null here until it is set or read from the
    /// wire.
    /// </summary>
    private global::game.net.data.StoC.db_character_nation_gold _nation_gold;
    [ProtoMember(1, IsRequired = true, Name=@"nation_gold", DataFormat = DataFormat.Default)]
    public global::game.net.data.StoC.db_character_nation_gold nation_gold
    {
      get { return _nation_gold; }
      set { _nation_gold = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
