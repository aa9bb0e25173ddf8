/*
 * A protobuf-net message holding two required byte payloads that are carried opaquely and not
 * parsed by this class.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftPlayers_0x634")]
  public partial class SCWorldCraftPlayers_0x634 : IExtensible
  {
    public SCWorldCraftPlayers_0x634() {}
    
    /// <summary>
    /// There is no initializer, so this is null until it is set or read. Like turns, it is marked
    /// required, and both are length-delimited byte fields.
    /// </summary>
    private byte[] _players;
    [ProtoMember(1, IsRequired = true, Name=@"players", DataFormat = DataFormat.Default)]
    public byte[] players
    {
      get { return _players; }
      set { _players = value; }
    }
    private byte[] _turns;
    [ProtoMember(2, IsRequired = true, Name=@"turns", DataFormat = DataFormat.Default)]
    public byte[] turns
    {
      get { return _turns; }
      set { _turns = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
