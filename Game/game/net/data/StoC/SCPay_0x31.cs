/*
 * Protobuf-net message with three required unsigned varints, gold, pay and vip_level, each written
 * even when 0. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCPay_0x31")]
    public class SCPay_0x31 : IExtensible
    {
        private uint _gold;
        /// <summary>
        /// This gold is unsigned, unlike the ZigZag-signed gold in SCKouJinbi_0x1C, so it cannot
        /// carry a negative amount.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="gold", DataFormat = DataFormat.TwosComplement)]
        public uint gold
        {
            get {return _gold;}
            set {_gold = value;}
        }
        private uint _pay;
        [ProtoMember(2, IsRequired = true, Name="pay", DataFormat = DataFormat.TwosComplement)]
        public uint pay
        {
            get {return _pay;}
            set {_pay = value;}
        }
        private uint _vip_level;
        [ProtoMember(3, IsRequired = true, Name="vip_level", DataFormat = DataFormat.TwosComplement)]
        public uint vip_level
        {
            get {return _vip_level;}
            set {_vip_level = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
