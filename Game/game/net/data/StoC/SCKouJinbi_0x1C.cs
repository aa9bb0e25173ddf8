/*
 * Protobuf-net message with four required scalars: the signed gold and kou_gold and the unsigned
 * vip_level and pay. Because each is required, it is written even when 0. Unknown tags are kept in
 * the extension object made on demand.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCKouJinbi_0x1C")]
    public class SCKouJinbi_0x1C : IExtensible
    {
        private int _gold;
        /// <summary>
        /// ZigZag maps 0, -1, 1, -2 to 0, 1, 2, 3 before varint encoding. A small negative such as
        /// -1 therefore takes one byte instead of ten, and the reader must use the same format.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="gold", DataFormat = DataFormat.ZigZag)]
        public int gold
        {
            get {return _gold;}
            set {_gold = value;}
        }
        private int _kou_gold;
        [ProtoMember(2, IsRequired = true, Name="kou_gold", DataFormat = DataFormat.ZigZag)]
        public int kou_gold
        {
            get {return _kou_gold;}
            set {_kou_gold = value;}
        }
        private uint _vip_level;
        [ProtoMember(3, IsRequired = true, Name="vip_level", DataFormat = DataFormat.TwosComplement)]
        public uint vip_level
        {
            get {return _vip_level;}
            set {_vip_level = value;}
        }
        private uint _pay;
        [ProtoMember(4, IsRequired = true, Name="pay", DataFormat = DataFormat.TwosComplement)]
        public uint pay
        {
            get {return _pay;}
            set {_pay = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
