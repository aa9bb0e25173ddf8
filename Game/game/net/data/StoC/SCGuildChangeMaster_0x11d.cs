/*
 * A protobuf-net message with one required bool state at tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildChangeMaster_0x11d")]
    public class SCGuildChangeMaster_0x11d : IExtensible
    {
        public SCGuildChangeMaster_0x11d() {}
        
        private bool _state;
        /// <summary>
        /// Because the field is required, it is always written. A false state goes out as tag 1
        /// with varint 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.Default)]
        public bool state
        {
            get { return _state; }
            set { _state = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
