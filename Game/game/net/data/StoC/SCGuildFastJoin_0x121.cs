/*
 * A protobuf-net message with a required bool state at tag 1 and an optional SCGuildInfo at tag 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildFastJoin_0x121")]
    public class SCGuildFastJoin_0x121 : IExtensible
    {
        public SCGuildFastJoin_0x121() {}
        
        private bool _state;
        [ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.Default)]
        public bool state
        {
            get { return _state; }
            set { _state = value; }
        }
        private SCGuildInfo _info = null;
        /// <summary>
        /// Null when tag 2 is absent, since nothing else sets it. Nothing in this class ties its
        /// presence to the value of state, so check info before use.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        public SCGuildInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
