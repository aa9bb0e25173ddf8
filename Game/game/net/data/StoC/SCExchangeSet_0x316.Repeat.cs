/*
 * Defines a protobuf-net reply that holds only a result code, written under tag 1 even when it is
 * Success, plus storage for unknown fields. Its Operate enum has three values, Success, Fail and
 * NotEnough, each encoded on the wire as its number.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract()]
    public partial class SCExchangeSet_0x316 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension _extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        private game.net.data.StoC.SCExchangeSet_0x316.Operate _operate = SCExchangeSet_0x316.Operate.Success;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        public game.net.data.StoC.SCExchangeSet_0x316.Operate operate
        {
            get => _operate;
            set => _operate = value;
        }

        [global::ProtoBuf.ProtoContract()]
        public enum Operate
        {
            Success = 0,
            Fail = 1,
            NotEnough = 2,
        }

    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
