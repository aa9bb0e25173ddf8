/*
 * Client-to-server message pairing a repeated list of 64-bit ids with a required position value.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBrawlCheckLegion_0x146")]
    public partial class CSBrawlCheckLegion_0x146 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly with a getter only, so callers add ids to this list instead of replacing it;
        /// without IsPacked each id is written with its own field key, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _id = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> id
        {
            get { return _id; }
        }

        private uint _pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
