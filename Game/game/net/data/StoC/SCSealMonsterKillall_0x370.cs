/*
 * Protobuf-net message with three required unsigned members, exp, result and buff, each written
 * even at zero.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCSealMonsterKillall_0x370")]
    [Serializable]
    public partial class SCSealMonsterKillall_0x370 : IExtensible
    {
        /// <summary>
        /// exp takes number 1 and result number 2 here, while SCSealMonsterBattle_0x368 puts result
        /// at 1 and exp at 5. Decoding matches by number, so these members cannot be renumbered
        /// unless the peer changes too.
        /// </summary>
        private uint _exp = default(uint);
        private uint _result = default(uint);
        private uint _buff = default(uint);
        [ProtoMember(1, IsRequired = true, Name = "exp", DataFormat = DataFormat.TwosComplement)]
        public uint exp
        {
            get => this._exp;
            set => this._exp = value;
        }
        [ProtoMember(2, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get => this._result;
            set => this._result = value;
        }
        [ProtoMember(3, IsRequired = true, Name = "buff", DataFormat = DataFormat.TwosComplement)]
        public uint buff
        {
            get => this._buff;
            set => this._buff = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
