/*
 * Protobuf-net reply carrying an Operate status and a gold amount. Both are required, so they are
 * written even when the status is OK (0) or gold is zero.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCConvoyBuyRob_0x372")]
    [Serializable]
    public partial class SCConvoyBuyRob_0x372 : IExtensible
    {
        /// <summary>
        /// default(Operate) is OK because OK has value 0, so a freshly built reply reports success
        /// until operate is set to Error.
        /// </summary>
        private game.net.data.StoC.SCConvoyBuyRob_0x372.Operate _operate = default(game.net.data.StoC.SCConvoyBuyRob_0x372.Operate);
        private uint _gold = default(uint);
        /// <summary>
        /// Nested enum whose ProtoEnum values 0 and 1 are the numbers sent on the wire. Each
        /// message class declares its own copy, so the types are not interchangeable in C# even
        /// though they encode alike.
        /// </summary>
        [ProtoContract(Name = "Operate")]
        public enum Operate
        {
            [ProtoEnum(Name = "OK", Value = 0)]
            OK = 0,
            [ProtoEnum(Name = "Error", Value = 1)]
            Error = 1,
        }

        [ProtoMember(1, IsRequired = true, Name = "operate", DataFormat = DataFormat.TwosComplement)]
        public game.net.data.StoC.SCConvoyBuyRob_0x372.Operate operate
        {
            get => this._operate;
            set => this._operate = value;
        }
        [ProtoMember(2, IsRequired = true, Name = "gold", DataFormat = DataFormat.TwosComplement)]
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
