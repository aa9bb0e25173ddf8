/*
 * Carries a protobuf-net reply: a required Operate result under tag 1, signed type_id entries
 * under tag 2 and unsigned amount entries under tag 3. The two lists are separate fields, so
 * pairing entries by index rests on the code that fills and reads them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract()]
    public partial class SCOnlineGet_0x317 : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension _extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        private game.net.data.StoC.SCOnlineGet_0x317.Operate _operate = SCOnlineGet_0x317.Operate.Success;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true)]
        public game.net.data.StoC.SCOnlineGet_0x317.Operate operate
        {
            get => _operate;
            set => _operate = value;
        }
        private readonly global::System.Collections.Generic.List<int> _type_id = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones before varint encoding: 0 becomes 0, -1
        /// becomes 1, 1 becomes 2, so a negative value takes one byte instead of ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> type_id => _type_id;

        private readonly global::System.Collections.Generic.List<uint> _amount = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> amount => _amount;

        [global::ProtoBuf.ProtoContract()]
        public enum Operate
        {
            Success = 0,
            Fail = 1,
        }

    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
