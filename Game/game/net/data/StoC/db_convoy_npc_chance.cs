/*
 * Describes one db_convoy_npc_chance message: npcnow followed by chance_0 through chance_4, six
 * unsigned integers numbered 1 to 6 for protobuf-net. Nothing here sums, clamps or validates the
 * chance values; whatever the sender put on the wire is what the properties return. 0 is both the
 * value of an absent field and a value that is never written.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_convoy_npc_chance")]
        public class db_convoy_npc_chance : global::ProtoBuf.IExtensible
        {
            public db_convoy_npc_chance() {}
            
            private uint _npcnow;
            /// <summary>
            /// Unsigned varint, so this side cannot hold a negative value. Values up to 127 take
            /// one byte after the key, and the maximum, 4294967295, takes five.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcnow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint npcnow
            {
                get { return _npcnow; }
                set { _npcnow = value; }
            }
            private uint _chance_0;
            /// <summary>
            /// chance_0 sits at field 2, one above its suffix, so code that builds raw messages by
            /// hand must add one to the index to get the field number.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chance_0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint chance_0
            {
                get { return _chance_0; }
                set { _chance_0 = value; }
            }
            private uint _chance_1;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chance_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint chance_1
            {
                get { return _chance_1; }
                set { _chance_1 = value; }
            }
            private uint _chance_2;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chance_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint chance_2
            {
                get { return _chance_2; }
                set { _chance_2 = value; }
            }
            private uint _chance_3;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chance_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint chance_3
            {
                get { return _chance_3; }
                set { _chance_3 = value; }
            }
            private uint _chance_4;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chance_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint chance_4
            {
                get { return _chance_4; }
                set { _chance_4 = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Forwards to protobuf-net's Extensible helper, which allocates the extensionObject
            /// slot through the ref parameter when createIfMissing is true and otherwise leaves the
            /// slot as it is.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
