/*
 * Wraps a repeated list of ConvoyPlayerRank rows as its own protobuf-net message, so other
 * messages can carry a whole ranking as one optional nested field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "ConvoyPlayerRanks")]
    [Serializable]
    public partial class ConvoyPlayerRanks : IExtensible
    {
        /// <summary>
        /// The list is readonly and created up front, so it is never null. Deserialization adds
        /// entries to it, and an empty list writes nothing.
        /// </summary>
        private readonly List<game.net.data.StoC.ConvoyPlayerRank> _ranks = new List<game.net.data.StoC.ConvoyPlayerRank>();
        [ProtoMember(1, Name = "ranks", DataFormat = DataFormat.Default)]
        public List<game.net.data.StoC.ConvoyPlayerRank> ranks
        {
            get { return this._ranks; }
        }
          private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
