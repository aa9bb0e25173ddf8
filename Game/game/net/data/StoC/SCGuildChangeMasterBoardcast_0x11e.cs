/*
 * A protobuf-net message carrying two user ids as ZigZag longs at tags 1 and 2 and an embedded
 * SCGuildMessageAdd_0x114 at tag 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGuildChangeMasterBoardcast_0x11e")]
    public class SCGuildChangeMasterBoardcast_0x11e : IExtensible
    {
        public SCGuildChangeMasterBoardcast_0x11e() {}
        
        private long _new_master;
        /// <summary>
        /// Tag 1 holds new_master and tag 2 holds old_master. Swapping the tag numbers would
        /// silently exchange the two ids for any peer using the current numbering.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"new_master", DataFormat = DataFormat.ZigZag)]
        public long new_master
        {
            get { return _new_master; }
            set { _new_master = value; }
        }
        private long _old_master;
        [ProtoMember(2, IsRequired = true, Name = @"old_master", DataFormat = DataFormat.ZigZag)]
        public long old_master
        {
            get { return _old_master; }
            set { _old_master = value; }
        }
        private SCGuildMessageAdd_0x114 _msg;
        /// <summary>
        /// Written as a length-prefixed nested message with no default, so the field is null until
        /// it is set or read.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"msg", DataFormat = DataFormat.Default)]
        public SCGuildMessageAdd_0x114 msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
