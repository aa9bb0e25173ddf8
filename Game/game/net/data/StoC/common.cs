/*
 * Declares three protobuf-net contracts. NationDeal has no fields and serves only to scope its
 * TYPE enum of numbered kinds. NationSummary carries fifteen optional uint counters under tags 1
 * to 15. NationSummarys wraps a repeated list of NationSummary so a sequence of them travels as
 * one message. None of the classes computes anything; each keeps unknown tags in its extension
 * object. Because a counter equal to 0 is never written, a receiver sees 0 both for a zero count
 * and for a missing one.
 */
using System;

namespace game.net.data.StoC
{
    /// <summary>
    /// With no ProtoMember fields, an instance serializes to no bytes except whatever its extension
    /// object holds. Its main content is the nested TYPE enum.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NationDeal")]
    public class NationDeal : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Since NationDeal declares no tags, any field a peer sends for this message lands in this
        /// extension object when read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Kinds are numbered 1 to 21 with no zero member, so default(TYPE) is 0 and matches no
        /// name. Each ProtoEnum Value equals its C# value; for example RELIVE is 19 in both.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
        public enum TYPE
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"TOKEN_BUY", Value=1)]
            TOKEN_BUY = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"RESOURCE_BUY", Value=2)]
            RESOURCE_BUY = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"MONEY_CONTRIBUTE", Value=3)]
            MONEY_CONTRIBUTE = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"GOLD_CONTRIBUTE", Value=4)]
            GOLD_CONTRIBUTE = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"KILL_RANK", Value=5)]
            KILL_RANK = 5,
            
            [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_BONUS", Value=6)]
            BATTLE_BONUS = 6,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NATION_BONUS", Value=7)]
            NATION_BONUS = 7,
            
            [global::ProtoBuf.ProtoEnum(Name=@"REGION_BONUS", Value=8)]
            REGION_BONUS = 8,
            
            [global::ProtoBuf.ProtoEnum(Name=@"KILL_BONUS", Value=9)]
            KILL_BONUS = 9,
            
            [global::ProtoBuf.ProtoEnum(Name=@"KILL_BONUS_PERSON", Value=10)]
            KILL_BONUS_PERSON = 10,
            
            [global::ProtoBuf.ProtoEnum(Name=@"EXPAND_BONUS", Value=11)]
            EXPAND_BONUS = 11,
            
            [global::ProtoBuf.ProtoEnum(Name=@"CITY_BONUS", Value=12)]
            CITY_BONUS = 12,
            
            [global::ProtoBuf.ProtoEnum(Name=@"DUELTIME", Value=13)]
            DUELTIME = 13,
            
            [global::ProtoBuf.ProtoEnum(Name=@"SUMMON", Value=14)]
            SUMMON = 14,
            
            [global::ProtoBuf.ProtoEnum(Name=@"CALLPHANTOM", Value=15)]
            CALLPHANTOM = 15,
            
            [global::ProtoBuf.ProtoEnum(Name=@"APPLY_SUMMON", Value=16)]
            APPLY_SUMMON = 16,
            
            [global::ProtoBuf.ProtoEnum(Name=@"RAPID_MOVE", Value=17)]
            RAPID_MOVE = 17,
            
            [global::ProtoBuf.ProtoEnum(Name=@"FORMATION_SEE", Value=18)]
            FORMATION_SEE = 18,
            
            [global::ProtoBuf.ProtoEnum(Name=@"RELIVE", Value=19)]
            RELIVE = 19,
            
            [global::ProtoBuf.ProtoEnum(Name=@"GOLD_RETURN", Value=20)]
            GOLD_RETURN = 20,
            
            /// <summary>
            /// This is the highest value. Adding a kind means taking 22 or above on both sides so
            /// that existing numbers keep their meaning.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"ARES_RETURN", Value=21)]
            ARES_RETURN = 21
        }
  
    }

    /// <summary>
    /// Every member is an independent uint. The class does no summing or checking, so totals such
    /// as battle_contribution are not derived here from the event fields or from one another.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NationSummary")]
    public class NationSummary : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 0, the declared default. A day of 0 is not written, and a message without tag
        /// 1 reads back as 0.
        /// </summary>
        private uint _day = default(uint);
        /// <summary>
        /// Varint encoding: values below 128 take one byte each, so a typical summary with small
        /// counts stays compact.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint day
        {
            get { return _day; }
            set { _day = value; }
        }
        private uint _battle_count = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battle_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_count
        {
            get { return _battle_count; }
            set { _battle_count = value; }
        }
        private uint _siege_count = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"siege_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint siege_count
        {
            get { return _siege_count; }
            set { _siege_count = value; }
        }
        private uint _city_destroy_count = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"city_destroy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint city_destroy_count
        {
            get { return _city_destroy_count; }
            set { _city_destroy_count = value; }
        }
        private uint _sally_count = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sally_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sally_count
        {
            get { return _sally_count; }
            set { _sally_count = value; }
        }
        private uint _kill_count = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint kill_count
        {
            get { return _kill_count; }
            set { _kill_count = value; }
        }
        /// <summary>
        /// Stored as a plain uint with no range check here. A rank of 0 is omitted on the wire and
        /// cannot be told apart from an absent rank.
        /// </summary>
        private uint _kill_rank = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"kill_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint kill_rank
        {
            get { return _kill_rank; }
            set { _kill_rank = value; }
        }
        private uint _battle_contribution = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battle_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_contribution
        {
            get { return _battle_contribution; }
            set { _battle_contribution = value; }
        }
        private uint _event_contribution = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"event_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint event_contribution
        {
            get { return _event_contribution; }
            set { _event_contribution = value; }
        }
        private uint _event_reputation = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"event_reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint event_reputation
        {
            get { return _event_reputation; }
            set { _event_reputation = value; }
        }
        private uint _event_kill_count = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"event_kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint event_kill_count
        {
            get { return _event_kill_count; }
            set { _event_kill_count = value; }
        }
        private uint _event_kill_contribution = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"event_kill_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint event_kill_contribution
        {
            get { return _event_kill_contribution; }
            set { _event_kill_contribution = value; }
        }
        private uint _contribute_buff = default(uint);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"contribute_buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint contribute_buff
        {
            get { return _contribute_buff; }
            set { _contribute_buff = value; }
        }
        private uint _city_count = default(uint);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"city_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint city_count
        {
            get { return _city_count; }
            set { _city_count = value; }
        }
        /// <summary>
        /// Tag 15 is the highest in this contract. A new counter needs tag 16 or above so that it
        /// does not collide with existing fields.
        /// </summary>
        private uint _city_reputation = default(uint);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"city_reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint city_reputation
        {
            get { return _city_reputation; }
            set { _city_reputation = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net meets a tag not declared above. It then stores that field
        /// so re-serializing the summary writes it back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A wrapper so that a list of summaries can be sent as a single top-level message. It adds no
    /// data of its own beyond tag 1.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NationSummarys")]
    public class NationSummarys : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and created once. protobuf-net appends each decoded NationSummary
        /// to it, so reading into a reused instance adds to its old entries. A message with no
        /// entries writes no tag 1 and reads back as an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.NationSummary> _summarys = new global::System.Collections.Generic.List<global::game.net.data.StoC.NationSummary>();
        /// <summary>
        /// Each element is written as its own length-prefixed nested message. Three summaries
        /// produce three tag-1 entries in list order, and they are read back in that order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"summarys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.StoC.NationSummary> summarys
        {
            get { return _summarys; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
