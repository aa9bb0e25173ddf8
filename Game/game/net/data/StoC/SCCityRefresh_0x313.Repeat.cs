/*
 * Carries a protobuf-net reply with a required Operate result under tag 1 and optional unsigned
 * days and level under tags 2 and 3. Both optional counters use zero as their default, so a value
 * of 0 is never sent and cannot be told apart from an absent field; a reply with days 0 and level
 * 5 puts only tags 1 and 3 on the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract()]
    public partial class SCCityRefresh_0x313 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension _extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        /// <summary>
        /// A fresh instance starts at Success, which is 0, so a reply whose operate is never set
        /// still reports success.
        /// </summary>
        private game.net.data.StoC.SCCityRefresh_0x313.Operate _operate = SCCityRefresh_0x313.Operate.Success;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        public game.net.data.StoC.SCCityRefresh_0x313.Operate operate
        {
            get => _operate;
            set => _operate = value;
        }
        private uint _days = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint days
        {
            get => _days;
            set => _days = value;
        }
        private uint _level = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get => _level;
            set => _level = value;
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
