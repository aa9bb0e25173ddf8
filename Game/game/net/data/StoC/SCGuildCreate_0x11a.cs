/*
 * A protobuf-net message with a required uint state and two optional nested messages: SCGuildInfo
 * at tag 2 and ExchangeParam at tag 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildCreate_0x11a")]
    public class SCGuildCreate_0x11a : IExtensible
    {
        public SCGuildCreate_0x11a() {}
        
        private uint _state;
        /// <summary>
        /// A plain varint for a uint, so any value below 128 fits in one byte and is sent even when
        /// it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private SCGuildInfo _info = null;
        /// <summary>
        /// Both nested messages are optional and null by default, so either can be absent. Readers
        /// must check info and exchange for null independently.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SCGuildInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        private ExchangeParam _exchange = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"exchange", DataFormat = DataFormat.Default)]
        public ExchangeParam exchange
        {
            get { return _exchange; }
            set { _exchange = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
