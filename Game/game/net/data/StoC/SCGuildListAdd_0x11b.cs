/*
 * A protobuf-net message wrapping a single SCGuildOne at tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildListAdd_0x11b")]
    public class SCGuildListAdd_0x11b : IExtensible
    {
        public SCGuildListAdd_0x11b() {}
        
        private SCGuildOne _guild;
        /// <summary>
        /// Required and without a default, so it is null on a new object. It is written as a
        /// length-prefixed nested message.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"guild", DataFormat = DataFormat.Default)]
        public SCGuildOne guild
        {
            get { return _guild; }
            set { _guild = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
