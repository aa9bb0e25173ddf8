/*
 * Pairs two unsigned integers, idgeneral_template at field 1 and idarmy at field 2, in the
 * db_craft_general message for protobuf-net. Both are plain accessors with no checks, and a 0 in
 * either is left off the wire.
 */
#pragma warning disable CS1591
#pragma warning disable CS0465
#pragma warning disable 1573

namespace game.net.data.StoC
{
	using global::System;
	using global::System.IO;
	using global::System.Text;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_general")]
        public class db_craft_general : global::ProtoBuf.IExtensible
        {
            public db_craft_general() {}
            
            private uint _idgeneral_template;
            /// <summary>
            /// Key byte 0x08; an id of 200 would follow as 0xC8 0x01.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint idgeneral_template
            {
                get { return _idgeneral_template; }
                set { _idgeneral_template = value; }
            }
            private uint _idarmy;
            /// <summary>
            /// idarmy uses the same field number 2 and encoding as idarmy in db_convoy_npc, though
            /// each message is read on its own.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint idarmy
            {
                get { return _idarmy; }
                set { _idarmy = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Keeps unknown fields from received messages so they are written back on
            /// re-serialization.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
