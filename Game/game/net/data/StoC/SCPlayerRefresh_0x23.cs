/*
 * Protobuf-net message with a required result and next_stamina_time plus an optional stamina
 * count. Unknown tags are kept in the extension object made on demand.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCPlayerRefresh_0x23")]
    public class SCPlayerRefresh_0x23 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get {return _result;}
            set {_result = value;}
        }
		
        /// <summary>
        /// Required, so it is written even when 0.
        /// </summary>
        private uint _next_stamina_time;
        [ProtoMember(2, IsRequired = true, Name="next_stamina_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_stamina_time
        {
            get {return _next_stamina_time;}
            set {_next_stamina_time = value;}
        }
		
        /// <summary>
        /// The default 0 is not sent, so a stamina of 0 and a missing stamina both read back as 0
        /// and cannot be told apart.
        /// </summary>
        private uint _stamina = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name="stamina", DataFormat = DataFormat.TwosComplement)]
        public uint stamina
        {
            get {return _stamina;}
            set {_stamina = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
