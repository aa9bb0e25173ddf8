/*
 * Holds a protobuf-net reply with an Operate result under tag 1 and an unsigned skillid under tag
 * 2. Both members are marked required, so each is always written, and a skillid of 0 still appears
 * on the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract()]
    public partial class SCGeneralMainChangeArmy_0x311 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension _extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        private game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate _operate = SCGeneralMainChangeArmy_0x311.Operate.Success;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        public game.net.data.StoC.SCGeneralMainChangeArmy_0x311.Operate operate
        {
            get => _operate;
            set => _operate = value;
        }
        private uint _skillid = default;
        /// <summary>
        /// Unlike the optional counters in the sibling replies, this member has no DefaultValue,
        /// and IsRequired keeps a zero id from being skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true)]
        public uint skillid
        {
            get => _skillid;
            set => _skillid = value;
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
