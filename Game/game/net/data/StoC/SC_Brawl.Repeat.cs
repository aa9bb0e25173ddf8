/*
 * Declares the protobuf-net messages the server sends to the client for the large-scale brawl: a
 * live status snapshot, a single legion joining, the full camp line-up, and a player's
 * end-of-battle result with rewards and a ranking. SCBrawlLegion and SCBrawlList appear only as
 * elements of repeated fields inside SCBrawlUpdate and SCBrawlJoin_0x141, so one decode of the
 * outer message builds them. The repeated fields are getter-only lists that start empty, and
 * protobuf-net appends decoded elements to them, so a message with no entries gives an empty list
 * rather than null. Members marked IsRequired are written even when their value is zero, while an
 * absent optional sid stays 0 and an absent name stays null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace game.net.data.StoC
{
    /// <summary>
    /// 大规模激斗战：状态（复活战）
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCBrawlUpdate")]
    public partial class SCBrawlUpdate : IExtensible
    {
        /// <summary>
        /// 激战阶段
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"phase", DataFormat = DataFormat.TwosComplement)]
        public uint phase { get; set; }

        /// <summary>
        /// 激战回合
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        public uint round { get; set; }

        /// <summary>
        /// 军团人数
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"cur_count", DataFormat = DataFormat.TwosComplement)]
        public uint cur_count { get; set; }

        /// <summary>
        /// 军团列表
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"legion", DataFormat = DataFormat.Default)]
        public List<SCBrawlLegion> legion { get; } = new List<SCBrawlLegion>();

        /// <summary>
        /// 军团积分列表
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"list", DataFormat = DataFormat.Default)]
        public List<SCBrawlList> list { get; } = new List<SCBrawlList>();

        /// <summary>
        /// 军团连胜
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"cur_streak", DataFormat = DataFormat.TwosComplement)]
        public uint cur_streak { get; set; }

        /// <summary>
        /// Backing slot for protobuf-net extension data; it starts null, and fields that arrive
        /// with tag numbers not declared above are kept here, so they survive a decode followed by
        /// a re-encode.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation, so protobuf-net reaches it through IExtensible while
        /// it stays off the class's public surface.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper store a newly created extension when
            // createIfMissing is true; with false it returns whatever the field already holds,
            // which may be null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 大规模激斗战：军团加入
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCBrawlJoinMsg_0x142")]
    public partial class SCBrawlJoinMsg_0x142 : IExtensible
    {
        /// <summary>
        /// 军团ID
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get; set; }

        /// <summary>
        /// 军团长名字
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get; set; }

        /// <summary>
        /// 位置
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public uint pos { get; set; }

        /// <summary>
        /// 阵营
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"team", DataFormat = DataFormat.TwosComplement)]
        public uint team { get; set; }

        /// <summary>
        /// 军团规模
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"cur_count", DataFormat = DataFormat.TwosComplement)]
        public uint cur_count { get; set; }

        /// <summary>
        /// 回合
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        public uint round { get; set; }

        /// <summary>
        /// 阶段
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"phase", DataFormat = DataFormat.TwosComplement)]
        public uint phase { get; set; }

        /// <summary>
        /// 逗留轮数
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"nextround", DataFormat = DataFormat.TwosComplement)]
        public uint nextround { get; set; }

        /// <summary>
        /// 服务器ID
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"sid", DataFormat = DataFormat.TwosComplement)]
        public uint sid { get; set; }

        /// <summary>
        /// Per-instance unknown-field store for the join message; every class in this file has its
        /// own, so extension data never carries over from one message to another.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Reached only through a cast to IExtensible, the same as in the other brawl messages.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Allocates the extension on first demand when asked to, otherwise hands back the
            // current field value.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 大规模激斗战：阵营
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCBrawlJoin_0x141")]
    public partial class SCBrawlJoin_0x141 : IExtensible
    {
        /// <summary>
        /// 军团列表
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"legion", DataFormat = DataFormat.Default)]
        public List<SCBrawlLegion> legion { get; } = new List<SCBrawlLegion>();

        /// <summary>
        /// 人数总数
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"cur_count", DataFormat = DataFormat.TwosComplement)]
        public uint cur_count { get; set; }

        /// <summary>
        /// Unknown-field store for the camp line-up; the legion list above it is filled element by
        /// element during decoding, independently of this slot.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible member used by the serializer.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // With createIfMissing false and nothing stored yet, this returns null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 大规模激斗战：复活战长时间结果
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCBrawlEnd_0x140")]
    public partial class SCBrawlEnd_0x140 : IExtensible
    {
        /// <summary>
        /// 资料
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"brawl", DataFormat = DataFormat.Default)]
        public db_character_brawl brawl { get; set; }

        /// <summary>
        /// 排名
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank { get; set; }

        /// <summary>
        /// 威名
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"fame", DataFormat = DataFormat.TwosComplement)]
        public uint fame { get; set; }

        /// <summary>
        /// 金钱
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public uint money { get; set; }

        /// <summary>
        /// 排名榜
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"ranker", DataFormat = DataFormat.Default)]
        public List<ResultRank> ranker { get; } = new List<ResultRank>();

        /// <summary>
        /// 破釜沉舟人数
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"breaker_count", DataFormat = DataFormat.TwosComplement)]
        public uint breaker_count { get; set; }

        /// <summary>
        /// 破釜沉舟人数威名
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"breaker_fame", DataFormat = DataFormat.TwosComplement)]
        public uint breaker_fame { get; set; }

        /// <summary>
        /// 破釜沉舟人数金钱
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"breaker_money", DataFormat = DataFormat.TwosComplement)]
        public uint breaker_money { get; set; }

        /// <summary>
        /// The declared tags run 1, 2 and then 4 through 9, so tag 3 is not mapped to any property;
        /// if incoming bytes carry a tag 3 field, protobuf-net keeps it in this slot instead of
        /// dropping it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Lets the serializer read and write the extension for the result message without exposing
        /// it publicly.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension lazily through the ref field when the serializer asks for it.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 大规模激斗战：军团
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCBrawlLegion")]
    public partial class SCBrawlLegion : IExtensible
    {
        /// <summary>
        /// 军团ID
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get; set; }

        /// <summary>
        /// 军团名称
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level { get; set; }

        /// <summary>
        /// 军势玩家
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"army", DataFormat = DataFormat.Default)]
        public List<SCBrawlArmy> army { get; } = new List<SCBrawlArmy>();

        /// <summary>
        /// 阵营
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"team", DataFormat = DataFormat.TwosComplement)]
        public uint team { get; set; }

        /// <summary>
        /// 位置
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public uint pos { get; set; }

        /// <summary>
        /// 胜利次数
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"win_count", DataFormat = DataFormat.TwosComplement)]
        public uint win_count { get; set; }

        /// <summary>
        /// 最大连胜
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"max_streak", DataFormat = DataFormat.TwosComplement)]
        public uint max_streak { get; set; }

        /// <summary>
        /// 当前连胜
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"cur_streak", DataFormat = DataFormat.TwosComplement)]
        public uint cur_streak { get; set; }

        /// <summary>
        /// 军团攻击力和生命最大值百分比
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name = @"boost_effect", DataFormat = DataFormat.TwosComplement)]
        public uint boost_effect { get; set; }

        /// <summary>
        /// 军团服务器ID
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"sid", DataFormat = DataFormat.TwosComplement)]
        public uint sid { get; set; }

        /// <summary>
        /// Each legion element in a list keeps its own unknown-field store, so extra fields from
        /// one legion stay with that element.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Serializer hook for the nested legion element, reached only via IExtensible.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns the stored extension or, on request, creates and stores a new one.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 大规模激斗战：胜率积分
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCBrawlList")]
    public partial class SCBrawlList : IExtensible
    {
        /// <summary>
        /// 军团ID
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get; set; }

        /// <summary>
        /// 胜利次数
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"win", DataFormat = DataFormat.TwosComplement)]
        public uint win { get; set; }

        /// <summary>
        /// 最大连胜
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"max_streak", DataFormat = DataFormat.TwosComplement)]
        public uint max_streak { get; set; }

        /// <summary>
        /// Unknown-field store for one entry of the score list; it starts null like the others.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible member for the nested score entry.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Lazily creates the extension through the ref field only when createIfMissing is
            // true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
