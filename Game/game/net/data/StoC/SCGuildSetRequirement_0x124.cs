/*
 * A protobuf-net message carrying one required bool, state, at tag 1, with an extension store for
 * tags it does not declare.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildSetRequirement_0x124")]
    public class SCGuildSetRequirement_0x124 : IExtensible
    {
        public SCGuildSetRequirement_0x124() {}
        
        private bool _state;
        [ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.Default)]
        public bool state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Stays null until something asks for it through GetExtensionObject with createIfMissing
        /// set to true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
