/*
 * Holds one db_craft_bonus message for protobuf-net: two unsigned ids, a bool and six signed
 * amounts. The signed members turn, reputation, money, fruit4, fruit5 and diamond are all
 * ZigZag-encoded, so a negative amount costs no more space than a positive one of the same size.
 * Every property is a direct field accessor, and a value equal to its default (0 or false) is not
 * put on the wire.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_bonus")]
        public class db_craft_bonus : global::ProtoBuf.IExtensible
        {
            public db_craft_bonus() {}
            
            private uint _id;
            /// <summary>
            /// id is field 1 and type is field 2. Neither rejects any value, so 0 or repeated ids
            /// pass through unchanged.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _type;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint type
            {
                get { return _type; }
                set { _type = value; }
            }
            private bool _team;
            /// <summary>
            /// A bool is written as a one-byte varint, 1 for true. false matches DefaultValue and
            /// is omitted, so an absent field reads as false.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool team
            {
                get { return _team; }
                set { _team = value; }
            }
            private int _turn;
            /// <summary>
            /// turn starts the ZigZag block at field 4; -1 encodes as 1 and uses one byte after the
            /// key.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int turn
            {
                get { return _turn; }
                set { _turn = value; }
            }
            private int _reputation;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int reputation
            {
                get { return _reputation; }
                set { _reputation = value; }
            }
            private int _money;
            /// <summary>
            /// A money value of -64 encodes as 127 and still fits in one byte, while -65 encodes as
            /// 129 and needs two.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int money
            {
                get { return _money; }
                set { _money = value; }
            }
            private int _fruit4;
            /// <summary>
            /// fruit4 and fruit5 are separate fields 7 and 8 with the same encoding, and nothing
            /// here links them.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fruit4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int fruit4
            {
                get { return _fruit4; }
                set { _fruit4 = value; }
            }
            private int _fruit5;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fruit5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int fruit5
            {
                get { return _fruit5; }
                set { _fruit5 = value; }
            }
            private int _diamond;
            /// <summary>
            /// diamond is field 9, the last member. A value above 63 or below -64 takes two bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int diamond
            {
                get { return _diamond; }
                set { _diamond = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Unknown fields received from a peer are held here so a re-serialized copy keeps
            /// them.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
