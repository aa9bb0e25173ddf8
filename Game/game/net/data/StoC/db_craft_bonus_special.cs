/*
 * Describes a db_craft_bonus_special message: an unsigned id and treasure_type, two ZigZag-encoded
 * signed parameters and a bool named backup. The class pairs treasure_type with param0 and param1
 * only by placing them in one message; it performs no lookup or validation of its own.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_bonus_special")]
        public class db_craft_bonus_special : global::ProtoBuf.IExtensible
        {
            public db_craft_bonus_special() {}
            
            private uint _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _treasure_type;
            /// <summary>
            /// treasure_type is an unsigned varint at field 2, and this class gives no meaning to
            /// its values.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint treasure_type
            {
                get { return _treasure_type; }
                set { _treasure_type = value; }
            }
            private int _param0;
            /// <summary>
            /// param0 and param1 are signed and ZigZag-encoded at fields 3 and 4, so -2 goes out as
            /// 3 and 2 as 4.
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
            private bool _backup;
            /// <summary>
            /// backup is field 5. true is sent as 1 and false is omitted, so a missing field reads
            /// as false.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"backup", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool backup
            {
                get { return _backup; }
                set { _backup = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Stores unrecognised fields so they survive reading the message and writing it again.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
