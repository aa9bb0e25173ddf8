/*
 * Declares the protobuf-net replies the server sends for the ShenQi feature, each class carrying a
 * hex message code in its name: a summary that wraps db_character_shenqi with counters and a page
 * value, a reward reply with a total and a uint list, a claim reply listing SCShenQiClaimInfo
 * entries, a prebuy reply with a batch gid, and a receive reply with a total. Unlike the brawl
 * messages, the lists here have setters and no initializer, so each stays null until a decode
 * meets at least one element, and readers must check for null before iterating.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace game.net.data.StoC
{
    /// <summary>
    /// 宠物综合信息 0x813
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCShenQiInfo_0x813")]
    public partial class SCShenQiInfo_0x813 : IExtensible
    {
        /// <summary>
        /// The nested record is tag 1, and the other members jump to tags 8, 9 and 10, so tags 2
        /// through 7 are unmapped and would be kept in the extension slot below; the record stays
        /// null when the message omits it.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
        public db_character_shenqi data { get; set; }

        /// <summary>
        /// 特殊道具次数,对应shenqi表里的一键强化值
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"greedy_coins", DataFormat = DataFormat.TwosComplement)]
        public uint greedy_coins { get; set; }

        /// <summary>
        /// 钻石预购的总次数
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"tgems_reward", DataFormat = DataFormat.TwosComplement)]
        public uint tgems_reward { get; set; }

        /// <summary>
        /// 页面形象
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name = @"page", DataFormat = DataFormat.TwosComplement)]
        public uint page { get; set; }

        /// <summary>
        /// Holds fields outside the declared tags, including any sent under tags 2 to 7.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Serializer access point, visible only through IExtensible.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns the existing extension, or allocates one when createIfMissing is true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 武魂考验奖励信息  0x816
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCShenQiReward_0x816")]
    public partial class SCShenQiReward_0x816 : IExtensible
    {
        /// <summary>
        /// 总灵力
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"wushuang", DataFormat = DataFormat.TwosComplement)]
        public uint wushuang { get; set; }

        /// <summary>
        /// 百策奖励
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        public List<uint> reward { get; set; }

        /// <summary>
        /// Unknown-field store for the reward reply; if no element arrives, the reward list above
        /// is left null rather than empty.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible member used during encoding and decoding.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The ref argument lets the helper assign a new extension object into the field.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 武魂复活 0x803
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCShenQiClaim_0x803")]
    public partial class SCShenQiClaim_0x803 : IExtensible
    {
        /// <summary>
        /// 武魂
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
        public List<SCShenQiClaimInfo> data { get; set; }

        /// <summary>
        /// Unknown-field store for the claim reply; as with the reward list, its data list is null
        /// until an element is decoded.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Serializer hook, hidden from the public members.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns null when nothing is stored and creation is not requested.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 预购钻石 0x821
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCShenQiPrebuy_0x821")]
    public partial class SCShenQiPrebuy_0x821 : IExtensible
    {
        /// <summary>
        /// 批次id
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"gid", DataFormat = DataFormat.TwosComplement)]
        public ulong gid { get; set; }

        /// <summary>
        /// Extension slot for the prebuy reply, whose only declared field is the varint-encoded
        /// gid.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible member for the prebuy reply.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Delegates creation and lookup to the library helper through the ref field.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 领取钻石 0x822
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCShenQiReceive_0x822")]
    public partial class SCShenQiReceive_0x822 : IExtensible
    {
        /// <summary>
        /// 预购总数
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"total", DataFormat = DataFormat.TwosComplement)]
        public uint total { get; set; }

        /// <summary>
        /// Extension slot for the receive reply, kept apart from the prebuy reply's slot.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible member for the receive reply.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension on demand, otherwise returns what the field holds.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
