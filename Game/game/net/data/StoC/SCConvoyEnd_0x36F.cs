/*
 * Protobuf-net reply built around a required Operate status plus six optional members: playerlist,
 * ranklist, endtime, money, a db_character_convoy record and a Treasure bonus. Optional references
 * start null and are written only when set. Optional numbers start at 0 and are left off the wire
 * while they equal their declared default of 0. A receiver therefore cannot tell a zero money from
 * an absent one, and must test the nested objects for null before reading them.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCConvoyEnd_0x36F")]
    [Serializable]
    public partial class SCConvoyEnd_0x36F : IExtensible
    {
        /// <summary>
        /// Starts at OK (0), the enum default, until the sender assigns operate.
        /// </summary>
        private game.net.data.StoC.SCConvoyEnd_0x36F.Operate _operate = default(game.net.data.StoC.SCConvoyEnd_0x36F.Operate);
        private game.net.data.StoC.ConvoyPlayers _playerlist = null;
        private game.net.data.StoC.ConvoyPlayerRanks _ranklist = null;
        /// <summary>
        /// The explicit 0 initializers match the DefaultValue attributes below. That is the value
        /// protobuf-net skips when writing, and it stays in place when the field is absent from the
        /// bytes.
        /// </summary>
        private uint _endtime = (uint)0;
        private uint _money = (uint)0;
        private game.net.data.StoC.db_character_convoy _convoy = null;
        private game.net.data.StoC.Treasure _bonus = null;
        [ProtoContract(Name = "Operate")]
        public enum Operate
        {
            [ProtoEnum(Name = "OK", Value = 0)]
            OK = 0,
            [ProtoEnum(Name = "Error", Value = 1)]
            Error = 1,
        }

        [ProtoMember(1, IsRequired = true, Name = "operate", DataFormat = DataFormat.TwosComplement)]
        public game.net.data.StoC.SCConvoyEnd_0x36F.Operate operate
        {
            get => this._operate;
            set => this._operate = value;
        }
        /// <summary>
        /// IsRequired = false with a null default means a null playerlist adds no bytes. After
        /// reading a message without field 2, the property stays null.
        /// </summary>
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
        /// For example, endtime 0 writes nothing, while endtime 5 writes a tag byte and one varint
        /// byte.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "endtime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint endtime
        {
            get => this._endtime;
            set => this._endtime = value;
        }
        [ProtoMember(5, IsRequired = false, Name = "money", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint money
        {
            get => this._money;
            set => this._money = value;
        }
        [ProtoMember(6, IsRequired = false, Name = "convoy", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((string)null)]
        public game.net.data.StoC.db_character_convoy convoy
        {
            get => this._convoy;
            set => this._convoy = value;
        }
        /// <summary>
        /// Field 7 holds a single Treasure here, while SCConvoyReward_0x36D carries bonus as a list
        /// of them.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = "bonus", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue((string)null)]
        public game.net.data.StoC.Treasure bonus
        {
            get => this._bonus;
            set => this._bonus = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
