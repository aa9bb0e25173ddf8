/*
 * A protobuf-net message holding only a required bool state at tag 1 and a store for unknown
 * fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildQuit_0x11c")]
    public class SCGuildQuit_0x11c : IExtensible
    {
        public SCGuildQuit_0x11c() {}
        
        private bool _state;
        /// <summary>
        /// Always written because it is required, including when it is false.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.Default)]
        public bool state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Fields with undeclared tags land here during reading, so writing the object back out
        /// keeps them.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
