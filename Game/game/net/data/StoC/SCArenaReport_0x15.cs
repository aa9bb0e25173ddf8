/*
 * Protobuf-net message with a required ArenaReport at tag 1, an optional rank and an optional
 * ArenaChallengers. Unknown tags survive in the lazily created extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCArenaReport_0x15")]
    public class SCArenaReport_0x15 : IExtensible
    {
        private ArenaReport _report;
        [ProtoMember(1, IsRequired = true, Name="report", DataFormat = DataFormat.Default)]
        public ArenaReport report
        {
            get {return _report;}
            set {_report = value;}
        }
		
        /// <summary>
        /// Because the default is 0, a rank of 0 is left off the wire and reads back as 0, so zero
        /// and absent cannot be told apart.
        /// </summary>
        private uint _rank = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name="rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            get {return _rank;}
            set {_rank = value;}
        }
		
        /// <summary>
        /// Null by default and omitted while null, so a reader gets null when the sender left it
        /// unset.
        /// </summary>
        private ArenaChallengers _challengers = null;
        [DefaultValue(default(ArenaChallengers))]
        [ProtoMember(3, IsRequired = false, Name="challengers", DataFormat = DataFormat.Default)]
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
