/*
 * A protobuf-net message with a required uint state at tag 1 and an optional SCGuildInfo at tag 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildApply_0x120")]
    public class SCGuildApply_0x120 : IExtensible
    {
        public SCGuildApply_0x120() {}
        
        private uint _state;
        /// <summary>
        /// TwosComplement on a uint is a plain varint: 0 takes one byte and 300 takes two.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private SCGuildInfo _info = null;
        /// <summary>
        /// With DefaultValue null and IsRequired false, a null info is left off the wire and stays
        /// null after reading.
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
