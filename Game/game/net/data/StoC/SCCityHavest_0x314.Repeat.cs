/*
 * Holds a server-to-client reply as a protobuf-net contract: an Operate result code under tag 1,
 * then two unsigned counters, exp and money, under tags 2 and 3. The result is always written,
 * even when it is Success, while either counter is left off the wire when it equals zero, so a
 * reader that finds no tag 2 or 3 keeps 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract()]
    public partial class SCCityHavest_0x314 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps fields whose tags this contract does not declare, so they are not lost when the
        /// message is read and written out again.
        /// </summary>
        private global::ProtoBuf.IExtension _extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        private game.net.data.StoC.SCCityHavest_0x314.Operate _operate = SCCityHavest_0x314.Operate.Success;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        public game.net.data.StoC.SCCityHavest_0x314.Operate operate
        {
            get => _operate;
            set => _operate = value;
        }
        private uint _exp = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint exp
        {
            get => _exp;
            set => _exp = value;
        }
        private uint _money = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint money
        {
            get => _money;
            set => _money = value;
        }

        [global::ProtoBuf.ProtoContract()]
        public enum Operate
        {
            Success = 0,
            Fail = 1,
        }

    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
