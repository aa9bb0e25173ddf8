/*
 * Protobuf-net reply with a required Operate status and six optional members: playerlist,
 * ranklist, a raw battlereport byte array, a ConvoyReport info, a goldcost amount and a
 * db_character_convoy record. Every optional reference starts null and is omitted while null.
 * goldcost starts at 0 and is omitted while it equals that default. The byte array is passed
 * through as an opaque length-prefixed blob and is not interpreted here. A reply may carry only
 * the status, so a reader must check each nested member for null.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCConvoyRob_0x36E")]
    [Serializable]
    public partial class SCConvoyRob_0x36E : IExtensible
    {
        private game.net.data.StoC.SCConvoyRob_0x36E.Operate _operate = default(game.net.data.StoC.SCConvoyRob_0x36E.Operate);
        private game.net.data.StoC.ConvoyPlayers _playerlist = null;
        private game.net.data.StoC.ConvoyPlayerRanks _ranklist = null;
        /// <summary>
        /// The property returns the same array it was given, so changing its bytes after assignment
        /// changes what is later serialized.
        /// </summary>
        private byte[] _battlereport = null;
        private game.net.data.StoC.ConvoyReport _info = null;
        private uint _goldcost = (uint)0;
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
        public game.net.data.StoC.SCConvoyRob_0x36E.Operate operate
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
        /// Encoded as tag, length, then the bytes; for example, a 10-byte array costs 12 bytes on
        /// the wire.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "battlereport", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((string)null)]
        public byte[] battlereport
        {
            get => this._battlereport;
            set => this._battlereport = value;
        }
        [ProtoMember(5, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((string)null)]
        public game.net.data.StoC.ConvoyReport info
        {
            get => this._info;
            set => this._info = value;
        }
        /// <summary>
        /// For example, goldcost 0 is skipped because it matches the DefaultValue, while goldcost
        /// 50 writes a tag byte and one value byte.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "goldcost", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint goldcost
        {
            get => this._goldcost;
            set => this._goldcost = value;
        }
        /// <summary>
        /// Number 7 here, whereas SCConvoyStart_0x36B puts convoy at 5; each message keeps its own
        /// numbering.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = "convoy", DataFormat = DataFormat.Default)]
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
