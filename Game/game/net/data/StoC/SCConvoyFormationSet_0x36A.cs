/*
 * Protobuf-net reply whose only content is a required Operate status. With operate left at OK, the
 * message encodes as two bytes: the field-1 tag and the value 0.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCConvoyFormationSet_0x36A")]
    [Serializable]
    public partial class SCConvoyFormationSet_0x36A : IExtensible
    {
        private game.net.data.StoC.SCConvoyFormationSet_0x36A.Operate _operate = default(game.net.data.StoC.SCConvoyFormationSet_0x36A.Operate);
        [ProtoContract(Name = "Operate")]
        public enum Operate
        {
            [ProtoEnum(Name = "OK", Value = 0)]
            OK = 0,
            [ProtoEnum(Name = "Error", Value = 1)]
            Error = 1,
        }

        [ProtoMember(1, IsRequired = true, Name = "operate", DataFormat = DataFormat.TwosComplement)]
        public game.net.data.StoC.SCConvoyFormationSet_0x36A.Operate operate
        {
            get => this._operate;
            set => this._operate = value;
        }
        /// <summary>
        /// Keeps unrecognised fields so they survive re-serialization. It is allocated only when
        /// requested with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
