/*
 * Protobuf-net reply holding a required Operate status, an npc_level and a gold amount. All three
 * are IsRequired, so each is written even at zero.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCConvoyRefreshNPC_0x373")]
    [Serializable]
    public partial class SCConvoyRefreshNPC_0x373 : IExtensible
    {
        /// <summary>
        /// The three backing fields start at zero, which for _operate means OK.
        /// </summary>
        private game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate _operate = default(game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate);
        private uint _npc_level = default(uint);
        private uint _gold = default(uint);
        [ProtoContract(Name = "Operate")]
        public enum Operate
        {
            [ProtoEnum(Name = "OK", Value = 0)]
            OK = 0,
            [ProtoEnum(Name = "Error", Value = 1)]
            Error = 1,
        }

        [ProtoMember(1, IsRequired = true, Name = "operate", DataFormat = DataFormat.TwosComplement)]
        public game.net.data.StoC.SCConvoyRefreshNPC_0x373.Operate operate
        {
            get => this._operate;
            set => this._operate = value;
        }
        /// <summary>
        /// npc_level uses number 2 here, while ConvoyPlayer uses number 7 for its npc_level.
        /// Numbers are assigned per message, so members with the same name need not share a number.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "npc_level", DataFormat = DataFormat.TwosComplement)]
        public uint npc_level
        {
            get => this._npc_level;
            set => this._npc_level = value;
        }
        /// <summary>
        /// gold is unsigned, and a value above 127 needs a second varint byte; for example, 200
        /// encodes as two bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "gold", DataFormat = DataFormat.TwosComplement)]
        public uint gold
        {
            get => this._gold;
            set => this._gold = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
