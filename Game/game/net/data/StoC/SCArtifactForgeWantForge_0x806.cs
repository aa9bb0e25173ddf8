/*
 * Describes a protobuf-net message with a required flag, a required number and two repeated uint
 * lists. The lists are readonly and created with the object, so they are never null and the
 * deserializer appends into them. An empty list writes nothing. No IsPacked is set, so each
 * element goes out as its own tagged varint.
 */
using System;
using System.Collections.Generic;

using global::ProtoBuf;
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArtifactForgeWantForge_0x806")]
  public class SCArtifactForgeWantForge_0x806 : global::ProtoBuf.IExtensible
  {
    public SCArtifactForgeWantForge_0x806() {}
    
    private bool _isCanForge;
    /// <summary>
    /// A bool is a varint of 0 or 1; because it is required, false is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isCanForge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isCanForge
    {
      get { return _isCanForge; }
      set { _isCanForge = value; }
    }
    private uint _id_forging;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id_forging", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_forging
    {
      get { return _id_forging; }
      set { _id_forging = value; }
    }
    /// <summary>
    /// Entries keep their wire order and duplicates are kept. Nothing in this class ties this
    /// list's length to param's, so a reader pairing them by index must check both counts.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _idtreasure = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"idtreasure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> idtreasure
    {
      get { return _idtreasure; }
    }

    private readonly global::System.Collections.Generic.List<uint> _param = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> param
    {
      get { return _param; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Lazily creates the store for unrecognized tags so they survive a read-then-write round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
