using ProtoBuf;
using System;

namespace game.net.data.StoC
{
    /// <summary>
    /// One entry of SCShenQiClaim_0x803.data. Its fields are not declared here, so they are kept in
    /// the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCShenQiClaimInfo")]
    public partial class SCShenQiClaimInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
