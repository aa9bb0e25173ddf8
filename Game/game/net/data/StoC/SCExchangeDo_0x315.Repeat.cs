/*
 * Describes a protobuf-net reply to an exchange request: a required Operate code under tag 1 and
 * three optional unsigned amounts, costgold, money and diamond, under tags 2 to 4. Each amount is
 * dropped from the output when it is zero, and reads back as 0 when absent. The enum gives four
 * outcomes, and nothing in the contract ties the amounts to any one of them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract()]
    public partial class SCExchangeDo_0x315 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension _extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        private game.net.data.StoC.SCExchangeDo_0x315.Operate _operate = SCExchangeDo_0x315.Operate.Success;
        /// <summary>
        /// IsRequired makes protobuf-net write this tag even for Success, whose value 0 would
        /// otherwise be skipped as a default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        public game.net.data.StoC.SCExchangeDo_0x315.Operate operate
        {
            get => _operate;
            set => _operate = value;
        }
        private uint _costgold = default;
        /// <summary>
        /// TwosComplement on a uint is the plain varint form: 300 takes two bytes, and any value up
        /// to 127 takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"costgold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint costgold
        {
            get => _costgold;
            set => _costgold = value;
        }
        private uint _money = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint money
        {
            get => _money;
            set => _money = value;
        }
        private uint _diamond = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diamond
        {
            get => _diamond;
            set => _diamond = value;
        }

        [global::ProtoBuf.ProtoContract()]
        public enum Operate
        {
            Success = 0,
            Fail = 1,
            NotEnough = 2,
            InCd = 3,
        }

    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
