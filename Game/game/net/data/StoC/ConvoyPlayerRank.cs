/*
 * Protobuf-net message for one ranking row: iduser, name, rank and money, each behind a get/set
 * property over a private field. All four members are IsRequired, so zero values are still
 * written. ConvoyPlayerRanks holds these rows in its ranks list.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "ConvoyPlayerRank")]
    [Serializable]
    public partial class ConvoyPlayerRank : IExtensible
    {
        private ulong _iduser = default(ulong);
        private string _name = default(string);
        private uint _rank = default(uint);
        private uint _money = default(uint);
        /// <summary>
        /// Numbers 1 to 4 must stay unchanged for both ends to decode each other's bytes. Unsigned
        /// values use plain varint encoding, so money 300 becomes two bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "iduser", DataFormat = DataFormat.TwosComplement)]
        public ulong iduser
        {
            get => this._iduser;
            set => this._iduser = value;
        }
        [ProtoMember(2, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
        public string name
        {
            get => this._name;
            set => this._name = value;
        }
        [ProtoMember(3, IsRequired = true, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            get => this._rank;
            set => this._rank = value;
        }
        [ProtoMember(4, IsRequired = true, Name = "money", DataFormat = DataFormat.TwosComplement)]
        public uint money
        {
            get => this._money;
            set => this._money = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
