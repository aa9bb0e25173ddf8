/*
 * Declares protobuf-net contracts for ranking rows, ranking-type lists, bonus lists and several
 * operation results. Most classes nest their own Operate enum in which OK is 0, so a newly
 * constructed instance reports OK until operate is assigned. DailyRank is the row type that
 * SCDailyRankingRefresh_0x700 carries in two repeated lists. Repeated members are read-only list
 * properties that protobuf-net appends to while reading, so deserializing into an instance that
 * already holds items adds to those items instead of replacing them. Each nested Operate is a
 * distinct type even where the members match, so a value cannot move between classes without a
 * cast.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace game.net.data.StoC
{
    /// <summary>
    /// All four fields are required. iduser is a ulong varint, so ids beyond the uint range still
    /// fit, and a small id such as 5 still takes only one byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DailyRank")]
    public class DailyRank : global::ProtoBuf.IExtensible
    {
        public DailyRank() {}
        
        private ulong _iduser;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _rank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// rank and param are raw uints. The class gives param no fixed meaning and does not relate
        /// it to rank.
        /// </summary>
        private uint _param;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint param
        {
            get { return _param; }
            set { _param = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Combines two DailyRank lists, a required operate result, two required parameters and a list
    /// of uint ranking types. The lists are not IsRequired and are written only when they contain
    /// items.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCDailyRankingRefresh_0x700")]
    public class SCDailyRankingRefresh_0x700 : global::ProtoBuf.IExtensible
    {
        public SCDailyRankingRefresh_0x700() {}
        
        /// <summary>
        /// Each DailyRank is written as a length-delimited sub-message under tag 1, in list order.
        /// An empty list writes nothing, and a reader still sees an empty list rather than null
        /// because the field is initialized here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DailyRank> _ranklist1 = new global::System.Collections.Generic.List<DailyRank>();
        [global::ProtoBuf.ProtoMember(1, Name=@"ranklist1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DailyRank> ranklist1
        {
            get { return _ranklist1; }
        }
  
        /// <summary>
        /// A separate list under field 2. Nothing in the class ties its length or order to
        /// ranklist1, and rows may appear in both lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DailyRank> _ranklist2 = new global::System.Collections.Generic.List<DailyRank>();
        [global::ProtoBuf.ProtoMember(2, Name=@"ranklist2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DailyRank> ranklist2
        {
            get { return _ranklist2; }
        }
  
        /// <summary>
        /// The enum is written as its ProtoEnum Value, so Error goes out as varint 1. Because the
        /// field is required, OK is written as 0 instead of being skipped.
        /// </summary>
        private game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate _operate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public game.net.data.StoC.SCDailyRankingRefresh_0x700.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        /// <summary>
        /// param1 and param2 are required, so both are written even when 0. Their meaning is not
        /// fixed by this class.
        /// </summary>
        private uint _param1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private uint _param2;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        /// <summary>
        /// Repeated uints without IsPacked are written one tag 6 per entry, so [3, 5] becomes two
        /// separate fields. A reader appends entries to this list in the order they arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _daily_ranking_type = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(6, Name=@"daily_ranking_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> daily_ranking_type
        {
            get { return _daily_ranking_type; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        /// <summary>
        /// The ProtoEnum Value numbers are what goes on the wire. Changing a number, not a member
        /// name, breaks agreement with the peer.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute(Name=@"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1
        }
    }
    
    /// <summary>
    /// Carries only a required operate result. An instance with operate left at OK still writes tag
    /// 1 with 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCDebugDailyRanking_0x701")]
    public class SCDebugDailyRanking_0x701 : global::ProtoBuf.IExtensible
    {
        public SCDebugDailyRanking_0x701() {}
        
        private game.net.data.StoC.SCDebugDailyRanking_0x701.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public game.net.data.StoC.SCDebugDailyRanking_0x701.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        [global::ProtoBuf.ProtoContractAttribute(Name=@"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1
        }
    }
    
    /// <summary>
    /// Pairs a required operate with the same kind of repeated uint list that
    /// SCDailyRankingRefresh_0x700 uses, but under field number 2 here instead of 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCDailyRankingTypeRefresh_0x702")]
    public class SCDailyRankingTypeRefresh_0x702 : global::ProtoBuf.IExtensible
    {
        public SCDailyRankingTypeRefresh_0x702() {}
        
        private game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public game.net.data.StoC.SCDailyRankingTypeRefresh_0x702.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private readonly global::System.Collections.Generic.List<uint> _daily_ranking_type = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"daily_ranking_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> daily_ranking_type
        {
            get { return _daily_ranking_type; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        [global::ProtoBuf.ProtoContractAttribute(Name=@"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1
        }
    }
    
    /// <summary>
    /// Holds a required operate, a repeated list of Treasure elements under field 2 and a required
    /// isGotBonus uint. The bonus list may be empty and still reads back as a non-null list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCFirstOrderBonus_0x703")]
    public class SCFirstOrderBonus_0x703 : global::ProtoBuf.IExtensible
    {
        public SCFirstOrderBonus_0x703() {}
        
        private game.net.data.StoC.SCFirstOrderBonus_0x703.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public game.net.data.StoC.SCFirstOrderBonus_0x703.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        /// <summary>
        /// Each Treasure is written as its own length-delimited entry under tag 2, in list order.
        /// Reading into an existing instance appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Treasure> _bonus = new global::System.Collections.Generic.List<Treasure>();
        [global::ProtoBuf.ProtoMember(2, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Treasure> bonus
        {
            get { return _bonus; }
        }
  
        /// <summary>
        /// A required uint rather than a bool, so it is written even when 0. This class does not
        /// limit it to 0 or 1.
        /// </summary>
        private uint _isGotBonus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isGotBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint isGotBonus
        {
            get { return _isGotBonus; }
            set { _isGotBonus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        [global::ProtoBuf.ProtoContractAttribute(Name=@"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1
        }
    }
    
    /// <summary>
    /// operate and event_type are both required. An event_type of 0 is written and read back as a
    /// real value instead of being treated as absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCGetRandomSpGeneralEventType_0x704")]
    public class SCGetRandomSpGeneralEventType_0x704 : global::ProtoBuf.IExtensible
    {
        public SCGetRandomSpGeneralEventType_0x704() {}
        
        private game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public game.net.data.StoC.SCGetRandomSpGeneralEventType_0x704.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _event_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"event_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint event_type
        {
            get { return _event_type; }
            set { _event_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        [global::ProtoBuf.ProtoContractAttribute(Name=@"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1
        }
    }
    
    /// <summary>
    /// Carries a required operate and a required useGold uint. The class does not tie useGold to
    /// the operate result, so the field is sent whether operate is OK or Error.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCBuyHuangyueying_0x705")]
    public class SCBuyHuangyueying_0x705 : global::ProtoBuf.IExtensible
    {
        public SCBuyHuangyueying_0x705() {}
        
        private game.net.data.StoC.SCBuyHuangyueying_0x705.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public game.net.data.StoC.SCBuyHuangyueying_0x705.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _useGold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"useGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint useGold
        {
            get { return _useGold; }
            set { _useGold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        [global::ProtoBuf.ProtoContractAttribute(Name=@"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1
        }
    }
    
    /// <summary>
    /// Has the same field numbers and types as SCGetRandomSpGeneralEventType_0x704, so the two
    /// encode to identical bytes for equal values. Their Operate enums are still separate types.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCSpGeneralEventTypeRefresh_0x706")]
    public class SCSpGeneralEventTypeRefresh_0x706 : global::ProtoBuf.IExtensible
    {
        public SCSpGeneralEventTypeRefresh_0x706() {}
        
        private game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public game.net.data.StoC.SCSpGeneralEventTypeRefresh_0x706.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _event_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"event_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint event_type
        {
            get { return _event_type; }
            set { _event_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        [global::ProtoBuf.ProtoContractAttribute(Name=@"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1
        }
    }
    
    /// <summary>
    /// exp_pool and level_advanced are required and written whatever operate holds, so a MaxLevel
    /// or Error result still carries both numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCArtifactUpgradeAdvanced_0x707")]
    public class SCArtifactUpgradeAdvanced_0x707 : global::ProtoBuf.IExtensible
    {
        public SCArtifactUpgradeAdvanced_0x707() {}
        
        private game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public game.net.data.StoC.SCArtifactUpgradeAdvanced_0x707.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _exp_pool;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp_pool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp_pool
        {
            get { return _exp_pool; }
            set { _exp_pool = value; }
        }
        private uint _level_advanced;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level_advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level_advanced
        {
            get { return _level_advanced; }
            set { _level_advanced = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        /// <summary>
        /// Unlike the two-value enums, this one has four members and places Error at 3. Code that
        /// compares raw numbers across classes would treat this Error as a different value from an
        /// Error equal to 1.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute(Name=@"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"MaxLevel", Value=1)]
            MaxLevel = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NoHighStone", Value=2)]
            NoHighStone = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=3)]
            Error = 3
        }
    }
    
    /// <summary>
    /// Uses the same three field numbers and types as SCArtifactUpgradeAdvanced_0x707. Only the
    /// enum differs, with value 2 named NoGold here instead of NoHighStone.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCArtifactUpgradeAdvancedGold_0x708")]
    public class SCArtifactUpgradeAdvancedGold_0x708 : global::ProtoBuf.IExtensible
    {
        public SCArtifactUpgradeAdvancedGold_0x708() {}
        
        private game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public game.net.data.StoC.SCArtifactUpgradeAdvancedGold_0x708.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _exp_pool;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp_pool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp_pool
        {
            get { return _exp_pool; }
            set { _exp_pool = value; }
        }
        private uint _level_advanced;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level_advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level_advanced
        {
            get { return _level_advanced; }
            set { _level_advanced = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        /// <summary>
        /// Members 0, 1 and 3 match the enum in SCArtifactUpgradeAdvanced_0x707 by number and name.
        /// Value 2 has the same number but a different name, so mapping by number between the two
        /// enums gives NoHighStone for NoGold.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute(Name=@"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"MaxLevel", Value=1)]
            MaxLevel = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NoGold", Value=2)]
            NoGold = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=3)]
            Error = 3
        }
    }
}
