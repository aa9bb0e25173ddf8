/*
 * Wraps a repeated list of ConvoyPlayer entries as a single protobuf-net message, which the start,
 * refresh, rob, end and reward replies embed as their playerlist field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "ConvoyPlayers")]
    [Serializable]
    public partial class ConvoyPlayers : IExtensible
    {
        /// <summary>
        /// The getter exposes the same readonly instance, so callers fill it with Add rather than
        /// assigning. Deserialization appends one ConvoyPlayer per encoded element.
        /// </summary>
        private readonly List<game.net.data.StoC.ConvoyPlayer> _players = new List<game.net.data.StoC.ConvoyPlayer>();
        [ProtoMember(1, Name = "players", DataFormat = DataFormat.Default)]
        public List<game.net.data.StoC.ConvoyPlayer> players
        {
            get { return this._players; }
        }
          private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
