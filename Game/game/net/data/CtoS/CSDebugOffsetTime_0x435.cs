/*
 * Declares a client-to-server protobuf message with one required signed offset_time, encoded as
 * ZigZag so that negative values stay short, plus extension data storage.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSDebugOffsetTime_0x435")]
    public class CSDebugOffsetTime_0x435 : IExtensible
    {
        [ProtoMember(1, IsRequired=true, Name="offset_time", DataFormat=DataFormat.ZigZag)]
        public int offset_time;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
