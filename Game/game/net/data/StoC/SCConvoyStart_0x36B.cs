/*
 * Protobuf-net reply carrying a required Operate status and starttime, plus optional ranklist,
 * playerlist and db_character_convoy members. The two required numbers are written even when zero.
 * The three nested members start null and appear on the wire only once assigned. ranklist is
 * numbered 3 and playerlist 4 here, so the numbers must be read from this class rather than copied
 * from the refresh or rob replies.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCConvoyStart_0x36B")]
    [Serializable]
    public partial class SCConvoyStart_0x36B : IExtensible
    {
        private game.net.data.StoC.SCConvoyStart_0x36B.Operate _operate = default(game.net.data.StoC.SCConvoyStart_0x36B.Operate);
        /// <summary>
        /// starttime is required and has no DefaultValue, so starttime 0 is still sent. By
        /// contrast, endtime in SCConvoyEnd_0x36F is dropped at 0.
        /// </summary>
        private uint _starttime = default(uint);
        private game.net.data.StoC.ConvoyPlayerRanks _ranklist = null;
        private game.net.data.StoC.ConvoyPlayers _playerlist = null;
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
        public game.net.data.StoC.SCConvoyStart_0x36B.Operate operate
        {
            get => this._operate;
            set => this._operate = value;
        }
        /// <summary>
        /// Encoded as a uint varint, so a starttime near the top of the uint range takes five
        /// bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "starttime", DataFormat = DataFormat.TwosComplement)]
        public uint starttime
        {
            get => this._starttime;
            set => this._starttime = value;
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
        /// <summary>
        /// Null until assigned. With the status set and the three nested members left null, the
        /// message holds only fields 1 and 2.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = "convoy", DataFormat = DataFormat.Default)]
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
