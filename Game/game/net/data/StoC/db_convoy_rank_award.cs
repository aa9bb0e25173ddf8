/*
 * Represents one db_convoy_rank_award message: a rank followed by three award slots, each a type
 * and two parameters, for ten unsigned integers in all. Slot n occupies field numbers 3n-1, 3n and
 * 3n+1, so award2 uses 5, 6 and 7. The class only carries the numbers; how a type value gives
 * meaning to its two parameters is decided elsewhere. An unused slot simply stays 0 and is not
 * written.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_convoy_rank_award")]
        public class db_convoy_rank_award : global::ProtoBuf.IExtensible
        {
            public db_convoy_rank_award() {}
            
            private uint _rank;
            /// <summary>
            /// rank is field 1 with no range check, so 0 is both a possible rank and what a reader
            /// gets when the field is missing.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            private uint _award1_type;
            /// <summary>
            /// award1_type, award1_param0 and award1_param1 are fields 2, 3 and 4. A type of 0 with
            /// nonzero parameters is still stored and transmitted as is.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award1_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award1_type
            {
                get { return _award1_type; }
                set { _award1_type = value; }
            }
            private uint _award1_param0;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award1_param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award1_param0
            {
                get { return _award1_param0; }
                set { _award1_param0 = value; }
            }
            private uint _award1_param1;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award1_param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award1_param1
            {
                get { return _award1_param1; }
                set { _award1_param1 = value; }
            }
            private uint _award2_type;
            /// <summary>
            /// The second slot repeats the first slot's layout three numbers higher, at fields 5 to
            /// 7.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award2_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award2_type
            {
                get { return _award2_type; }
                set { _award2_type = value; }
            }
            private uint _award2_param0;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award2_param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award2_param0
            {
                get { return _award2_param0; }
                set { _award2_param0 = value; }
            }
            private uint _award2_param1;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"award2_param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award2_param1
            {
                get { return _award2_param1; }
                set { _award2_param1 = value; }
            }
            private uint _award3_type;
            /// <summary>
            /// The third slot ends the message at field 10, whose key byte is (10 &lt;&lt; 3) | 0 =
            /// 0x50.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"award3_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award3_type
            {
                get { return _award3_type; }
                set { _award3_type = value; }
            }
            private uint _award3_param0;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"award3_param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award3_param0
            {
                get { return _award3_param0; }
                set { _award3_param0 = value; }
            }
            private uint _award3_param1;
            /// <summary>
            /// An award3_param1 of 1000 would be written as key 0x50 followed by 0xE8 0x07.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"award3_param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint award3_param1
            {
                get { return _award3_param1; }
                set { _award3_param1 = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// The extension slot lets a message with extra award fields pass through this type
            /// without losing those fields when it is serialized again.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
