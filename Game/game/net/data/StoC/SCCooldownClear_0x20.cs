/*
 * Protobuf-net message with a required result and two optional unsigned counts, idcooldown and
 * gold_consume. Unknown tags are kept in the extension object, which is made on demand.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCCooldownClear_0x20")]
    public class SCCooldownClear_0x20 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get {return _result;}
            set {_result = value;}
        }
		
        /// <summary>
        /// Left off the wire when 0 and read back as 0 when missing, so 0 also means "not sent".
        /// </summary>
        private uint _idcooldown = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name="idcooldown", DataFormat = DataFormat.TwosComplement)]
        public uint idcooldown
        {
            get {return _idcooldown;}
            set {_idcooldown = value;}
        }
		
        /// <summary>
        /// The same default rule applies: a gold_consume of 0 costs no bytes and looks the same as
        /// an absent field.
        /// </summary>
        private uint _gold_consume = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name="gold_consume", DataFormat = DataFormat.TwosComplement)]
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
