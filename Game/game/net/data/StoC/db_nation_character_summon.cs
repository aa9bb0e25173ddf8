/*
 * Carries four optional varint members: nation, war, user and summon identifiers, numbered 1 to 4
 * and passed straight through to private fields. Zero values are not written, and unknown field
 * numbers are held in the extension object so they survive re-encoding.
 */
namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_character_summon")]
    public partial class db_nation_character_summon : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;

        private uint _idnation = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation {
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar {
            get { return _idwar; }
            set { _idwar = value; }
        }
        private ulong _iduser = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private uint _idsummon = default(uint);
        /// <summary>
        /// Field 4, a plain varint like idnation and idwar; 0 is the default and is left out of the
        /// output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"idsummon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idsummon {
            get { return _idsummon; }
            set { _idsummon = value; }
        }
        /// <summary>
        /// Lazily creates the extension store in extensionObject when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
