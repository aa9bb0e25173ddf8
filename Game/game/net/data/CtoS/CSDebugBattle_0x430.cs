/*
 * Declares a client-to-server protobuf message with six required numeric fields numbered 1 to 6,
 * all plain varints, plus lazily created extension data for fields not listed.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSDebugBattle_0x430")]
    public class CSDebugBattle_0x430 : IExtensible
    {
        [ProtoMember(1, IsRequired=true, Name="idcampaign_attack", DataFormat=DataFormat.TwosComplement)]
        public uint idcampaign_attack;
        [ProtoMember(2, IsRequired=true, Name="idcampaign_defence", DataFormat=DataFormat.TwosComplement)]
        public uint idcampaign_defence;
        [ProtoMember(3, IsRequired=true, Name="idtroop_attack", DataFormat=DataFormat.TwosComplement)]
        public uint idtroop_attack;
        [ProtoMember(4, IsRequired=true, Name="idtroop_defence", DataFormat=DataFormat.TwosComplement)]
        public uint idtroop_defence;
        /// <summary>
        /// This is the only 64-bit member; TwosComplement encodes it as a plain varint of up to ten
        /// bytes.
        /// </summary>
        [ProtoMember(5, IsRequired=true, Name="idtest", DataFormat=DataFormat.TwosComplement)]
        public ulong idtest;
        [ProtoMember(6, IsRequired=true, Name="idbattle_field", DataFormat=DataFormat.TwosComplement)]
        public uint idbattle_field;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
