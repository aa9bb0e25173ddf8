/*
 * Maps an unsigned id and two signed costs, cost and goldcost, to protobuf fields 1 to 3. The id
 * is a plain varint, the costs are ZigZag ints, and all of them default to 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_puzzle_param")]
public class db_puzzle_param : global::ProtoBuf.IExtensible
{
  public db_puzzle_param() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _cost;
  /// <summary>
  /// Under ZigZag a cost of 100 goes on the wire as 200, which needs two varint bytes, while -1
  /// goes as 1 in a single byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int cost
  {
    get { return _cost; }
    set { _cost = value; }
  }
  private int _goldcost;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goldcost", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int goldcost
  {
    get { return _goldcost; }
    set { _goldcost = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
