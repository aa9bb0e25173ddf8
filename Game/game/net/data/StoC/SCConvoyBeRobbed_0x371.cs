/*
 * Protobuf-net message pairing a ConvoyReport with a db_character_convoy record. Both are required
 * nested members with get/set properties and no other logic.
 */
using ProtoBuf;
using System;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCConvoyBeRobbed_0x371")]
    [Serializable]
    public partial class SCConvoyBeRobbed_0x371 : IExtensible
    {
        /// <summary>
        /// Both fields start null and are filled only by assignment or deserialization. Nothing
        /// here checks them, so readers must allow for null.
        /// </summary>
        private game.net.data.StoC.ConvoyReport _report = default(game.net.data.StoC.ConvoyReport);
        private game.net.data.StoC.db_character_convoy _convoy = default(game.net.data.StoC.db_character_convoy);
        [ProtoMember(1, IsRequired = true, Name = "report", DataFormat = DataFormat.Default)]
        public game.net.data.StoC.ConvoyReport report
        {
            get => this._report;
            set => this._report = value;
        }
        [ProtoMember(2, IsRequired = true, Name = "convoy", DataFormat = DataFormat.Default)]
        public game.net.data.StoC.db_character_convoy convoy
        {
            get => this._convoy;
            set => this._convoy = value;
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
