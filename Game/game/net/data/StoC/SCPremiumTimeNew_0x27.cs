/*
 * Protobuf-net message with one required unsigned varint, premium_time_new at tag 1, written even
 * when 0. Fields this contract does not know are kept in the extension object created on first
 * request, so they survive a re-serialise.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCPremiumTimeNew_0x27")]
    public class SCPremiumTimeNew_0x27 : IExtensible
    {
        private uint _premium_time_new;
        [ProtoMember(1, IsRequired = true, Name="premium_time_new", DataFormat = DataFormat.TwosComplement)]
        public uint premium_time_new
        {
            get {return _premium_time_new;}
            set {_premium_time_new = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
