/*
 * Protobuf-net message with a required result and an optional gold_consume. Unknown tags go to the
 * extension object made on demand.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCStaminaBuy_0x30")]
    public class SCStaminaBuy_0x30 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get {return _result;}
            set {_result = value;}
        }
		
        /// <summary>
        /// Omitted when 0 and read back as 0 when absent, so a gold_consume of 0 and a missing one
        /// look the same to the reader.
        /// </summary>
        private uint _gold_consume = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name="gold_consume", DataFormat = DataFormat.TwosComplement)]
        public uint gold_consume
        {
            get {return _gold_consume;}
            set {_gold_consume = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
