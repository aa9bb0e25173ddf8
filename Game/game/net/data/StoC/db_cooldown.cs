/*
 * Carries a db_cooldown message with two unsigned ids, two strings and two numeric values for
 * protobuf-net. Both strings start as "", so a received message that omits them never leaves a
 * null in name or desc, and an empty string is not written back out. The signed gold_consume uses
 * ZigZag, while every other number is a plain unsigned varint.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_cooldown")]
        public class db_cooldown : global::ProtoBuf.IExtensible
        {
            public db_cooldown() {}
            
            private uint _idcooldown;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint idcooldown
            {
                get { return _idcooldown; }
                set { _idcooldown = value; }
            }
            private uint _idconsume_tip;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idconsume_tip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint idconsume_tip
            {
                get { return _idconsume_tip; }
                set { _idconsume_tip = value; }
            }
            private string _name = "";
            /// <summary>
            /// name is field 3, a length-delimited string with key 0x1A; desc follows as field 4
            /// with key 0x22.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private string _desc = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string desc
            {
                get { return _desc; }
                set { _desc = value; }
            }
            private uint _incd_time;
            /// <summary>
            /// incd_time is unsigned, so it holds 0 to 4294967295 and cannot carry a negative
            /// offset.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"incd_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint incd_time
            {
                get { return _incd_time; }
                set { _incd_time = value; }
            }
            private int _gold_consume;
            /// <summary>
            /// ZigZag-encoded signed value: a gold_consume of -10 is sent as 19 and 10 as 20, each
            /// taking one byte after the key.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int gold_consume
            {
                get { return _gold_consume; }
                set { _gold_consume = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Unknown fields read into extensionObject are written back when this object is
            /// serialized again.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
