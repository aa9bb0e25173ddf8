/*
 * Protobuf-net message that may carry an ArenaChallengers as optional field 1. Unknown tags are
 * kept in the extension object, which is created on demand.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCArenaChallengersRefresh_0x18")]
    public class SCArenaChallengersRefresh_0x18 : IExtensible
    {
        /// <summary>
        /// Starts null and is not written while null, so a message without tag 1 deserialises with
        /// challengers still null and readers must check.
        /// </summary>
        private ArenaChallengers _challengers = null;
        [DefaultValue(default(ArenaChallengers))]
        [ProtoMember(1, IsRequired = false, Name="challengers", DataFormat = DataFormat.Default)]
        public ArenaChallengers challengers
        {
            get {return _challengers;}
            set {_challengers = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
