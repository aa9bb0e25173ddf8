/*
 * Protobuf-net message whose only payload is a list of nested SpotGen entries under field 1, each
 * pairing a required genid with a required spot. The list is readonly and built with the instance,
 * so it is filled by adding entries, and an empty list serializes to zero bytes.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGeneralStarBattle_0x70B")]
    public partial class CSGeneralStarBattle_0x70B : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The order of the list is the order on the wire, and reading appends entries in the order
        /// they arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen> _spotgen = new global::System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen>();
        [global::ProtoBuf.ProtoMember(1, Name=@"spotgen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralStarBattle_0x70B.SpotGen> spotgen
        {
            get { return _spotgen; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpotGen")]
        public partial class SpotGen : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// genid and spot are numbered 1 and 2 within SpotGen only. genid 3 with spot 1 is the
            /// inner record 08 03 10 01, sent as 0A 04 08 03 10 01.
            /// </summary>
            private uint _genid;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint genid
            {
                get { return _genid; }
                set { _genid = value; }
            }

            private uint _spot;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"spot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint spot
            {
                get { return _spot; }
                set { _spot = value; }
            }

            /// <summary>
            /// Unknown fields inside an entry stay with that entry's own extension object.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
