/*
 * Declares a client-to-server protobuf message carrying one required unsigned idcampaign as varint
 * field 1, plus lazily created extension data for unknown fields.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSAnecdoteAutoStart_0x425")]
    public class CSAnecdoteAutoStart_0x425 : IExtensible
    {
        [ProtoMember(1, IsRequired=true, Name="idcampaign", DataFormat=DataFormat.TwosComplement)]
        public uint idcampaign;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
