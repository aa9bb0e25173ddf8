/*
 * Protobuf-net message with two required unsigned values, result and next_demon_time, and an
 * optional Demon. Unknown tags go to the lazily created extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCPlayerRefreshDemon_0x26")]
    public class SCPlayerRefreshDemon_0x26 : IExtensible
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
        private uint _next_demon_time;
        [ProtoMember(2, IsRequired = true, Name="next_demon_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_demon_time
        {
            get {return _next_demon_time;}
            set {_next_demon_time = value;}
        }
		
        /// <summary>
        /// Null by default and not written while null, so a message may arrive with no demon and
        /// readers must check for null.
        /// </summary>
        private Demon _demon = null;
        [DefaultValue(default(Demon))]
        [ProtoMember(3, IsRequired = false, Name="demon", DataFormat = DataFormat.Default)]
        public Demon demon
        {
            get {return _demon;}
            set {_demon = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
