/*
 * Models a protobuf-net reply with a required Operate result under tag 1 and one optional unsigned
 * lastgot value under tag 2. Since lastgot defaults to zero, it is only written when nonzero, so
 * reading a message without tag 2 yields 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract()]
    public partial class SCGeneralAutoPatrol_0x312 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension _extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        private game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate _operate = SCGeneralAutoPatrol_0x312.Operate.Success;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        public game.net.data.StoC.SCGeneralAutoPatrol_0x312.Operate operate
        {
            get => _operate;
            set => _operate = value;
        }
        private uint _lastgot = default;
        /// <summary>
        /// Fields are matched by tag and wire type, so changing this tag number or data format
        /// stops messages encoded with the current layout from reading correctly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastgot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lastgot
        {
            get => _lastgot;
            set => _lastgot = value;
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
