/*
 * Client-to-server message with three required unsigned fields, idtreasure, param0 and param1,
 * numbered 1 to 3 in declaration order.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuyBackBuy_0x179")]
    public partial class CSBuyBackBuy_0x179 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field numbers, not declaration order, fix the wire layout, so reordering these
        /// properties is harmless but changing a number breaks compatibility with the peer.
        /// </summary>
        private uint _idtreasure;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idtreasure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtreasure
        {
            get { return _idtreasure; }
            set { _idtreasure = value; }
        }

        /// <summary>
        /// Required like its neighbours, so a 0 is written explicitly rather than left out.
        /// </summary>
        private uint _param0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }

        private uint _param1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
