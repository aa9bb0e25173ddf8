using ProtoBuf;
using System;

namespace game.net.data.StoC
{
    /// <summary>
    /// The record carried by SCShenQiInfo_0x813.data. Its fields are not declared here, so they are
    /// kept in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_shenqi")]
    public partial class db_character_shenqi : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
