/*
 * A protobuf-net message whose only content is a required bool state at tag 1, plus a store for
 * unknown fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildCancelJoin_0x122")]
    public class SCGuildCancelJoin_0x122 : IExtensible
    {
        public SCGuildCancelJoin_0x122() {}
        
        private bool _state;
        /// <summary>
        /// Required, so false is still written as varint 0 rather than omitted.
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
