/*
 * Maps the db_convoy_param message, a flat set of nineteen settings that protobuf-net fills from
 * and writes to the wire. Most members are unsigned varints. convoy_times, rob_times,
 * npc_buy_gold, top_npc_buy_gold, auto_cost and auto_cost_max are signed ints encoded with ZigZag,
 * which keeps small negative numbers short. No property relates to any other here. Pairs such as
 * begin_time1/end_time1 or auto_cost/auto_cost_max are stored independently, so any ordering
 * between them is left to the code that reads them.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_convoy_param")]
        public class db_convoy_param : global::ProtoBuf.IExtensible
        {
            public db_convoy_param() {}
            
            private uint _id;
            /// <summary>
            /// Field 1, key byte 0x08. An id of 0 is never sent, so a reader cannot tell an
            /// explicit 0 from a missing id.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private int _convoy_times;
            /// <summary>
            /// ZigZag maps signed values onto unsigned ones before the varint step: 0 becomes 0, -1
            /// becomes 1, 1 becomes 2 and -2 becomes 3. As a result, -1 costs one byte instead of
            /// the ten a plain two's-complement negative would take. Both sides must agree on the
            /// format: a peer that writes 2 as a plain varint would be read here as 1.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"convoy_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int convoy_times
            {
                get { return _convoy_times; }
                set { _convoy_times = value; }
            }
            private int _rob_times;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rob_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rob_times
            {
                get { return _rob_times; }
                set { _rob_times = value; }
            }
            private int _npc_buy_gold;
            /// <summary>
            /// Signed like the two fields above it, so a negative value can be stored and survives
            /// the round trip; nothing in this class rejects it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"npc_buy_gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int npc_buy_gold
            {
                get { return _npc_buy_gold; }
                set { _npc_buy_gold = value; }
            }
            private int _top_npc_buy_gold;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"top_npc_buy_gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int top_npc_buy_gold
            {
                get { return _top_npc_buy_gold; }
                set { _top_npc_buy_gold = value; }
            }
            private uint _cargo_min;
            /// <summary>
            /// cargo_min, attack_cd, defence_cd_rate, buy_rob_cost and refresh_cd switch back to
            /// unsigned varints at fields 6 to 10, so none of them can hold a negative value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cargo_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint cargo_min
            {
                get { return _cargo_min; }
                set { _cargo_min = value; }
            }
            private uint _attack_cd;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attack_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint attack_cd
            {
                get { return _attack_cd; }
                set { _attack_cd = value; }
            }
            private uint _defence_cd_rate;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"defence_cd_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint defence_cd_rate
            {
                get { return _defence_cd_rate; }
                set { _defence_cd_rate = value; }
            }
            private uint _buy_rob_cost;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"buy_rob_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint buy_rob_cost
            {
                get { return _buy_rob_cost; }
                set { _buy_rob_cost = value; }
            }
            private uint _refresh_cd;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"refresh_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint refresh_cd
            {
                get { return _refresh_cd; }
                set { _refresh_cd = value; }
            }
            private uint _begin_time1;
            /// <summary>
            /// begin_time1, end_time1, begin_time2 and end_time2 are four independent uints at
            /// fields 11 to 14. The class does not check that a begin value is below its end value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"begin_time1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint begin_time1
            {
                get { return _begin_time1; }
                set { _begin_time1 = value; }
            }
            private uint _end_time1;
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"end_time1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint end_time1
            {
                get { return _end_time1; }
                set { _end_time1 = value; }
            }
            private uint _begin_time2;
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"begin_time2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint begin_time2
            {
                get { return _begin_time2; }
                set { _begin_time2 = value; }
            }
            private uint _end_time2;
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"end_time2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint end_time2
            {
                get { return _end_time2; }
                set { _end_time2 = value; }
            }
            private uint _refresh_attack_gold;
            /// <summary>
            /// Field 15 is the last one whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120.
            /// </summary>
            [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"refresh_attack_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint refresh_attack_gold
            {
                get { return _refresh_attack_gold; }
                set { _refresh_attack_gold = value; }
            }
            private int _auto_cost;
            /// <summary>
            /// From field 16 on, the key needs two varint bytes, since (16 &lt;&lt; 3) | 0 = 128
            /// exceeds 127. auto_cost is ZigZag-encoded, so -3 goes on the wire as 5.
            /// </summary>
            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"auto_cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int auto_cost
            {
                get { return _auto_cost; }
                set { _auto_cost = value; }
            }
            private int _auto_cost_max;
            /// <summary>
            /// auto_cost_max is stored as sent and does not bound auto_cost in this class.
            /// </summary>
            [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"auto_cost_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int auto_cost_max
            {
                get { return _auto_cost_max; }
                set { _auto_cost_max = value; }
            }
            private uint _start_protect;
            /// <summary>
            /// start_protect and auto_vip close the message as unsigned fields 18 and 19. Each has
            /// a two-byte key when nonzero and is absent when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"start_protect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint start_protect
            {
                get { return _start_protect; }
                set { _start_protect = value; }
            }
            private uint _auto_vip;
            [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"auto_vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint auto_vip
            {
                get { return _auto_vip; }
                set { _auto_vip = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Field numbers with no member here, such as ones a sender adds later, land in
            /// extensionObject and are written back out, so this type passes them along instead of
            /// losing them.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}

#pragma warning restore CS1591
#pragma warning restore CS0465
#pragma warning restore 1573
