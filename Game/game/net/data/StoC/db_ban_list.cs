/*
 * Holds one ban entry as a protobuf-net message: the user's 64-bit id and two uint times, ban_time
 * and release_time. Each is optional with a default of 0, which is not serialized.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_ban_list")]
    public class db_ban_list : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private ulong _iduser = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        /// <summary>
        /// Both times are unsigned varints, and nothing in this type orders them. Any comparison of
        /// ban_time with release_time, and the meaning of 0, is left to the code that reads them.
        /// </summary>
        private uint _ban_time = uint.MinValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ban_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ban_time
        {
            get { return _ban_time; }
            set { _ban_time = value; }
        }
        private uint _release_time = uint.MinValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"release_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint release_time
        {
            get { return _release_time; }
            set { _release_time = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
