/*
 * A protobuf-net message whose content is one required bool, state, at tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildRequestAccept_0x128")]
    public class SCGuildRequestAccept_0x128 : IExtensible
    {
        public SCGuildRequestAccept_0x128() {}
        
        private bool _state;
        /// <summary>
        /// IsRequired makes protobuf-net write this field on every serialization, so a false value
        /// is still sent as tag 1 with varint 0.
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
