/*
 * A protobuf-net message carrying a repeated list of db_craft_support entries as field 1, where
 * each entry is encoded as a nested message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftSupports_0x637")]
  public partial class SCWorldCraftSupports_0x637 : IExtensible
  {
    public SCWorldCraftSupports_0x637() {}
    
    /// <summary>
    /// The list is created once and has no setter, so protobuf-net adds decoded entries to this
    /// same instance. Three entries produce three field-1 records, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly List<global::game.net.data.StoC.db_craft_support> _supports = new List<global::game.net.data.StoC.db_craft_support>();
    [ProtoMember(1, Name=@"supports", DataFormat = DataFormat.Default)]
    public List<global::game.net.data.StoC.db_craft_support> supports
    {
      get { return _supports; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
