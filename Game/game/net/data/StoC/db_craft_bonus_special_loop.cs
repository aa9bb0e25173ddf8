/*
 * Maps the db_craft_bonus_special_loop message: match and treasure_type as unsigned varints, then
 * param0 and param1 as ZigZag-encoded signed ints. It has the same treasure_type, param0 and
 * param1 layout as db_craft_bonus_special at fields 2 to 4. Field 1, however, is match instead of
 * id, and there is no backup field.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_bonus_special_loop")]
        public class db_craft_bonus_special_loop : global::ProtoBuf.IExtensible
        {
            public db_craft_bonus_special_loop() {}
            
            private uint _match;
            /// <summary>
            /// match is field 1. A value of 0 is not written, so a reader cannot tell it from an
            /// absent field.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint match
            {
                get { return _match; }
                set { _match = value; }
            }
            private uint _treasure_type;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint treasure_type
            {
                get { return _treasure_type; }
                set { _treasure_type = value; }
            }
            private int _param0;
            /// <summary>
            /// A peer that wrote param0 as a plain varint 5 would be decoded here as -3, since
            /// ZigZag decoding is applied to whatever arrives.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int param0
            {
                get { return _param0; }
                set { _param0 = value; }
            }
            private int _param1;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int param1
            {
                get { return _param1; }
                set { _param1 = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// The extension slot keeps fields this class does not declare.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
