/*
 * Holds one db_convoy_npc message of four unsigned integers and one string for protobuf-net to
 * deserialize and serialize. Values pass through unchecked getters and setters. Any field equal to
 * its declared default (0 or the empty string) is not written, so a reader sees that same default.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_convoy_npc")]
        public class db_convoy_npc : global::ProtoBuf.IExtensible
        {
            public db_convoy_npc() {}
            
            private uint _level;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private uint _idarmy;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint idarmy
            {
                get { return _idarmy; }
                set { _idarmy = value; }
            }
            /// <summary>
            /// Starts as the empty string rather than null, so a message without field 3 still
            /// yields "" to callers. A value such as "abc" is written as key 0x1A, length 3 and the
            /// three UTF-8 bytes.
            /// </summary>
            private string _model_name = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"model_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string model_name
            {
                get { return _model_name; }
                set { _model_name = value; }
            }
            private uint _rune_award_num;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rune_award_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint rune_award_num
            {
                get { return _rune_award_num; }
                set { _rune_award_num = value; }
            }
            private uint _npc_name;
            /// <summary>
            /// npc_name is an unsigned integer field, not text, and is encoded as a varint like
            /// level and idarmy.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"npc_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint npc_name
            {
                get { return _npc_name; }
                set { _npc_name = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Keeps fields from senders that have no matching property here, so a message read and
            /// written again does not drop them.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
