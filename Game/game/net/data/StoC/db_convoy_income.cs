/*
 * Carries one db_convoy_income record of seven unsigned integers, level and npc_1 through npc_6,
 * which protobuf-net reads from and writes to the protocol buffer wire format. Each property is a
 * plain get/set over its own backing field with no checks, so any uint value is accepted and
 * nothing is computed or shared between them. A field equal to 0 is left off the wire and reads
 * back as 0. Unknown fields received from a peer are kept in the extension object, so a
 * re-serialized copy still carries them.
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

    /// <summary>
    /// The contract name and the member numbers below form the wire contract. Renaming the C# class
    /// or properties does not change the bytes, but changing a ProtoMember number does, and data
    /// written under the old number then stops being read into this property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_convoy_income")]
        public class db_convoy_income : global::ProtoBuf.IExtensible
        {
            public db_convoy_income() {}
            
            private uint _level;
            /// <summary>
            /// Field 1 is an unsigned varint with key byte 0x08. A level of 300 is written as the
            /// two bytes 0xAC 0x02, while 0 is omitted because it matches DefaultValue.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private uint _npc_1;
            /// <summary>
            /// npc_1 to npc_6 take the consecutive numbers 2 to 7, all below 16, so each key fits
            /// in one byte.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"npc_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint npc_1
            {
                get { return _npc_1; }
                set { _npc_1 = value; }
            }
            private uint _npc_2;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"npc_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint npc_2
            {
                get { return _npc_2; }
                set { _npc_2 = value; }
            }
            private uint _npc_3;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"npc_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint npc_3
            {
                get { return _npc_3; }
                set { _npc_3 = value; }
            }
            private uint _npc_4;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"npc_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint npc_4
            {
                get { return _npc_4; }
                set { _npc_4 = value; }
            }
            private uint _npc_5;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"npc_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint npc_5
            {
                get { return _npc_5; }
                set { _npc_5 = value; }
            }
            private uint _npc_6;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"npc_6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint npc_6
            {
                get { return _npc_6; }
                set { _npc_6 = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Explicit interface member, reachable only through IExtensible. protobuf-net calls it
            /// to store or fetch unrecognised fields, and the extension object is created only when
            /// createIfMissing is true.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
