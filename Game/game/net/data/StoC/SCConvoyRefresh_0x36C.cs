/*
 * Protobuf-net reply with a required Operate status and three optional nested messages: the
 * ConvoyPlayers list, the ConvoyPlayerRanks list and a db_character_convoy record. Each optional
 * member starts null and is left out of the bytes while null, so a reply can carry any subset of
 * them. The receiver sees null for every part the sender omitted. Its first three numbers match
 * SCConvoyEnd_0x36F, but the convoy record sits at 4 instead of 6.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCConvoyRefresh_0x36C")]
    [Serializable]
    public partial class SCConvoyRefresh_0x36C : IExtensible
    {
        private game.net.data.StoC.SCConvoyRefresh_0x36C.Operate _operate = default(game.net.data.StoC.SCConvoyRefresh_0x36C.Operate);
        /// <summary>
        /// An absent list and an empty one can be told apart: absence gives null, while a sent
        /// wrapper with no entries gives a ConvoyPlayers whose players list is empty.
        /// </summary>
        private game.net.data.StoC.ConvoyPlayers _playerlist = null;
        private game.net.data.StoC.ConvoyPlayerRanks _ranklist = null;
        private game.net.data.StoC.db_character_convoy _convoy = null;
        [ProtoContract(Name = "Operate")]
        public enum Operate
        {
            [ProtoEnum(Name = "OK", Value = 0)]
            OK = 0,
            [ProtoEnum(Name = "Error", Value = 1)]
            Error = 1,
        }

        [ProtoMember(1, IsRequired = true, Name = "operate", DataFormat = DataFormat.TwosComplement)]
        public game.net.data.StoC.SCConvoyRefresh_0x36C.Operate operate
        {
            get => this._operate;
            set => this._operate = value;
        }
        [ProtoMember(2, IsRequired = false, Name = "playerlist", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((string)null)]
        public game.net.data.StoC.ConvoyPlayers playerlist
        {
            get => this._playerlist;
            set => this._playerlist = value;
        }
        [ProtoMember(3, IsRequired = false, Name = "ranklist", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((string)null)]
        public game.net.data.StoC.ConvoyPlayerRanks ranklist
        {
            get => this._ranklist;
            set => this._ranklist = value;
        }
        /// <summary>
        /// Field 4 here; nothing ties this number to the convoy member's number in other messages.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "convoy", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((string)null)]
        public game.net.data.StoC.db_character_convoy convoy
        {
            get => this._convoy;
            set => this._convoy = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
