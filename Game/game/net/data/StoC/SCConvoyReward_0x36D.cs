/*
 * Protobuf-net message carrying a repeated list of Treasure bonuses, a required rank, and optional
 * ConvoyPlayerRanks and ConvoyPlayers wrappers. The bonus list is get-only and pre-created,
 * whereas the two wrappers are settable and start null. Here ranklist uses number 3 and playerlist
 * number 4, the reverse of SCConvoyRefresh_0x36C.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCConvoyReward_0x36D")]
    [Serializable]
    public partial class SCConvoyReward_0x36D : IExtensible
    {
        /// <summary>
        /// Never null. Each Treasure element is written as its own length-prefixed entry under
        /// number 1. An empty list writes nothing, so a reader gets an empty list rather than null.
        /// </summary>
        private readonly List<game.net.data.StoC.Treasure> _bonus = new List<game.net.data.StoC.Treasure>();
        private uint _rank = default(uint);
        private game.net.data.StoC.ConvoyPlayerRanks _ranklist = null;
        private game.net.data.StoC.ConvoyPlayers _playerlist = null;
        [ProtoMember(1, Name = "bonus", DataFormat = DataFormat.Default)]
        public List<game.net.data.StoC.Treasure> bonus
        {
            get { return this._bonus; }
        }

        /// <summary>
        /// Required, so rank 0 is still written; nothing here limits its range.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            get => this._rank;
            set => this._rank = value;
        }
        [ProtoMember(3, IsRequired = false, Name = "ranklist", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((string)null)]
        public game.net.data.StoC.ConvoyPlayerRanks ranklist
        {
            get => this._ranklist;
            set => this._ranklist = value;
        }
        [ProtoMember(4, IsRequired = false, Name = "playerlist", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((string)null)]
        public game.net.data.StoC.ConvoyPlayers playerlist
        {
            get => this._playerlist;
            set => this._playerlist = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
