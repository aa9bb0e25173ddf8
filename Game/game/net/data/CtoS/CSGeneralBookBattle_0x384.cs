/*
 * Protobuf-net message holding a list of nested SpotGen entries (field 1) and a required id (field
 * 2). Each SpotGen pairs a required armygenid with a required spot and is written as its own
 * length-delimited field 1 record, ahead of id. The list is readonly and exists from construction,
 * so it is filled by adding entries.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGeneralBookBattle_0x384")]
    public partial class CSGeneralBookBattle_0x384 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An empty list writes no field 1 at all, leaving only id. Deserializing into an existing
        /// instance appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen> _spotgen = new global::System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen>();
        [global::ProtoBuf.ProtoMember(1, Name=@"spotgen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.CtoS.CSGeneralBookBattle_0x384.SpotGen> spotgen
        {
            get { return _spotgen; }
        }

        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpotGen")]
        public partial class SpotGen : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Field numbers restart inside SpotGen, so armygenid is field 1 of the nested record,
            /// not of the outer message.
            /// </summary>
            private uint _armygenid;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"armygenid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint armygenid
            {
                get { return _armygenid; }
                set { _armygenid = value; }
            }

            /// <summary>
            /// Example: armygenid 2 with spot 4 becomes the inner bytes 08 02 10 04, wrapped in the
            /// outer message as 0A 04 08 02 10 04.
            /// </summary>
            private uint _spot;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"spot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint spot
            {
                get { return _spot; }
                set { _spot = value; }
            }

            /// <summary>
            /// Each SpotGen keeps its own unknown fields, separate from the outer message's
            /// extension object.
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
