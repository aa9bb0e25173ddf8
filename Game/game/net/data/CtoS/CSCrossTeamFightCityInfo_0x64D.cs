/*
 * Client-to-server message with one required unsigned city id.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossTeamFightCityInfo_0x64D")]
    public partial class CSCrossTeamFightCityInfo_0x64D : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Numbered 1 and encoded as a varint; being required, an idcity of 0 is still written,
        /// unlike the optional idcity in CSCrossTeamFightCommand_0x642.
        /// </summary>
        private uint _idcity;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcity
        {
            get { return _idcity; }
            set { _idcity = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
