/*
 * A protobuf-net message with a single required bool state at tag 1. It has the same shape as
 * SCGuildRequestAccept_0x128 but its own contract name.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildRequestRefuse_0x129")]
    public class SCGuildRequestRefuse_0x129 : IExtensible
    {
        public SCGuildRequestRefuse_0x129() {}
        
        private bool _state;
        /// <summary>
        /// Sent even when false, because required fields are not skipped at their default value.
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
