/*
 * Protobuf-net message carrying one player's entry: a 64-bit iduser, a name and five unsigned
 * counters (level, cd, cargo, starttime, npc_level). Each value sits in a private backing field
 * behind a plain get/set property. Every member is tagged IsRequired, so the serializer writes it
 * even when it holds zero. Instances are gathered in the players list of ConvoyPlayers.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "ConvoyPlayer")]
    [Serializable]
    public partial class ConvoyPlayer : IExtensible
    {
        /// <summary>
        /// Backing fields start at their type defaults, which is zero for the numbers and null for
        /// _name. A property keeps whatever the caller or deserializer last assigned, with no range
        /// checks.
        /// </summary>
        private ulong _iduser = default(ulong);
        private string _name = default(string);
        private uint _level = default(uint);
        private uint _cd = default(uint);
        private uint _cargo = default(uint);
        private uint _starttime = default(uint);
        private uint _npc_level = default(uint);
        /// <summary>
        /// Field number 1 is the wire identity shared with the peer's schema. TwosComplement
        /// encodes the ulong as a plain varint, so small ids take few bytes.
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
        [ProtoMember(3, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get => this._level;
            set => this._level = value;
        }
        [ProtoMember(4, IsRequired = true, Name = "cd", DataFormat = DataFormat.TwosComplement)]
        public uint cd
        {
            get => this._cd;
            set => this._cd = value;
        }
        [ProtoMember(5, IsRequired = true, Name = "cargo", DataFormat = DataFormat.TwosComplement)]
        public uint cargo
        {
            get => this._cargo;
            set => this._cargo = value;
        }
        [ProtoMember(6, IsRequired = true, Name = "starttime", DataFormat = DataFormat.TwosComplement)]
        public uint starttime
        {
            get => this._starttime;
            set => this._starttime = value;
        }
        [ProtoMember(7, IsRequired = true, Name = "npc_level", DataFormat = DataFormat.TwosComplement)]
        public uint npc_level
        {
            get => this._npc_level;
            set => this._npc_level = value;
        }
        /// <summary>
        /// Holds fields read from the wire that match no ProtoMember number, so they are kept when
        /// the object is written again. It is created lazily, only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
