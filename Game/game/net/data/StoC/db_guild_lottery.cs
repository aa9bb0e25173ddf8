/*
 * Describes one record of ids, two parameters, a ratio, a message flag and a quality value,
 * serialized by protobuf-net under tags 1 to 8. The uint members use plain varints and the int
 * members ZigZag varints. Values of 0 and false are skipped when writing, so a reader cannot tell
 * a zero ratio from one that was never sent.
 */
using System;
using Sys = System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name = @"db_guild_lottery")]
  public class db_guild_lottery : IExtensible
  {
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get {return _id;}
      set {_id = value;}
    }

    private uint _level = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint level
    {
      get {return _level;}
      set {_level = value;}
    }

    private uint _idtreasure_type = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idtreasure_type
    {
      get {return _idtreasure_type;}
      set {_idtreasure_type = value;}
    }

    /// <summary>
    /// param0 and param1 are plain ZigZag ints with no checks here; negative values round-trip
    /// unchanged.
    /// </summary>
    private int _param0 = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int param0
    {
      get {return _param0;}
      set {_param0 = value;}
    }

    private int _param1 = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int param1
    {
      get {return _param1;}
      set {_param1 = value;}
    }

    /// <summary>
    /// No range or sum across records is enforced here; whatever int is set is written as is, e.g.
    /// 250 ZigZag-encodes to 500 and takes two bytes.
    /// </summary>
    private int _ratio = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"ratio", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int ratio
    {
      get {return _ratio;}
      set {_ratio = value;}
    }

    /// <summary>
    /// A bool despite the name; only true produces bytes on the wire.
    /// </summary>
    private bool _message = default(bool);
    [ProtoMember(7, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool message
    {
      get {return _message;}
      set {_message = value;}
    }

    /// <summary>
    /// Tag 8 is a plain uint varint; values above 127 take a second byte.
    /// </summary>
    private uint _quality = default(uint);
    [ProtoMember(8, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint quality
    {
      get {return _quality;}
      set {_quality = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
