/*
 * Defines a protobuf-net reply whose only declared content is an Operate code, Success or Fail,
 * under tag 1. The code is required, so even a Success reply, value 0, produces a tag 1 entry
 * rather than an empty message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract()]
    public partial class SCGeneralMainChangeSkill_0x310 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unknown tags in an incoming message land here instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension _extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        private game.net.data.StoC.SCGeneralMainChangeSkill_0x310.Operate _operate = SCGeneralMainChangeSkill_0x310.Operate.Success;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        public game.net.data.StoC.SCGeneralMainChangeSkill_0x310.Operate operate
        {
            get => _operate;
            set => _operate = value;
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
