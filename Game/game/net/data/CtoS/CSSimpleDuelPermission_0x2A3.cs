/*
 * Client-to-server protobuf-net message that carries one unsigned permission as field 1 and
 * defines a nested enum naming permission values. Unknown fields are kept by the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSimpleDuelPermission_0x2A3")]
    public partial class CSSimpleDuelPermission_0x2A3 : global::ProtoBuf.IExtensible
    {
        private uint _permission;
        /// <summary>
        /// Required and typed uint, not ePermission, so the serializer writes whatever number is
        /// set, including 0 or values above 4; callers convert to and from the enum themselves.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"permission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint permission
        {
            get { return _permission; }
            set { _permission = value; }
        }

        /// <summary>
        /// Names the values 1 to 4 with protobuf enum metadata; no member has the value 0, so the
        /// default of a uint field has no name here.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"ePermission")]
        public enum ePermission
        {
            [global::ProtoBuf.ProtoEnum(Name=@"none", Value=1)]
            none = 1,

            [global::ProtoBuf.ProtoEnum(Name=@"all", Value=2)]
            all = 2,

            [global::ProtoBuf.ProtoEnum(Name=@"same", Value=3)]
            same = 3,

            [global::ProtoBuf.ProtoEnum(Name=@"friend", Value=4)]
            friend = 4
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
