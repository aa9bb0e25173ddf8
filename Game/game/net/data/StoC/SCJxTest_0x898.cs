/*
 * Holds a single required bool at tag 1, written as a varint of 0 or 1 even when false, plus the
 * extension store that keeps unknown fields through a read-and-write round trip.
 */
using System;

using global::ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCJxTest_0x898")]
  public class SCJxTest_0x898 : global::ProtoBuf.IExtensible
  {
    public SCJxTest_0x898() {}
      
    private bool _isOK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isOK", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isOK
    {
      get { return _isOK; }
      set { _isOK = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
