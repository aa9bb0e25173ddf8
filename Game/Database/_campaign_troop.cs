/*
 * Holds one campaign troop row as public fields and moves it between three forms: another instance
 * of the same class, and the game.net.data.StoC.db_campaign_troop network record in both
 * directions. Set(_campaign_troop) copies every column plus the join lists and the scenario
 * fields. Set(db_campaign_troop) and Get(ref db_campaign_troop) carry only the scalar and string
 * columns, so the lists and scenario values come through a load from the record unchanged. The
 * join lists start empty when an object is built, and no method here derives them from the string
 * columns of similar names.
 */
using System;
using System.Collections.Generic;
namespace Database
{
    /// <summary>
    /// 战役副本段落
    /// 
    /// </summary>
    public class _campaign_troop
    {
        /// <summary>
        /// Kept as uint here, while idcampaign and idtroop are narrowed to UInt16 and byte when
        /// read from the network record. The army, drop and condition row classes carry idcampaign
        /// and idtroop columns of the same names and types.
        /// </summary>
        public uint id;
        public UInt16 idcampaign;
        public byte idtroop;
        public Boolean start;
        public String name;
        public uint icon;
        public String message;
        /// <summary>
        /// Position and rotation are stored as float, and the network Set converts each with an
        /// explicit (float) cast. If the record holds doubles, digits beyond about seven
        /// significant figures are lost.
        /// </summary>
        public float posx;
        public float posy;
        public float posz;
        public float rotx;
        public float roty;
        public float rotz;
        public int practice;
        public short level;
        public short limit;
        public short limit_max;
        public byte rank;
        public Boolean boss;
        public String next_troops;
        public uint idmodel;
        /// <summary>
        /// sbyte, so only -128 to 127 fit. The network Set narrows with (sbyte), which wraps in an
        /// unchecked context: 200 becomes -56.
        /// </summary>
        public sbyte treasure_count;
        public sbyte difficulty;
        public byte ground;
        public byte active_sign;
        public String next_visibles;
        public String next_signs;
        public byte kill_sign;
        public byte kill_chest;
        public Boolean system_notice;
        public Boolean disappear;
        public byte finish_max;
        public byte isNewbie;
        public UInt16 chanllege_level;
        public UInt16 Newbie_Skill;
        public uint Newbie_formation;
        public String NewbieMessageStar;
        public String NewbieMessageEquip;
        public String NewbieMessageSkill;
        public String NewbieMessageFormation;
        public String NewbieMessageReport;
        /// <summary>
        /// Stored as a raw byte rather than a CLICK_MODE value, so comparing it with the enum needs
        /// a cast such as (CLICK_MODE)click_mode. Nothing in this class checks that the byte lies
        /// in the enum's range.
        /// </summary>
        public byte click_mode;

        /// <summary>
        /// Numbering starts at 1, so DIRECT=1, NOATTACK=2, NORMAL=3 and CLICK_MODE_NUMBER=4. A
        /// value v is one of the named modes when 1 &lt;= v &lt; CLICK_MODE_NUMBER, and 0 matches
        /// none of them.
        /// </summary>
        public enum CLICK_MODE
        {
            DIRECT = 1,
            NOATTACK,
            NORMAL,

            CLICK_MODE_NUMBER       // 点击模式数量
        };

        public String NewbieMessageEnchant;

        /// <summary>
        /// Only Set(_campaign_troop) copies the six scenario ids. The network-record overloads
        /// neither read nor write them, so they keep their values across Set(db_campaign_troop).
        /// </summary>
        public uint m_scenarioClickF;
        public uint m_scenarioVisible;
        public uint m_scenarioAttackF;
        public uint m_scenarioVictoryF;
        public uint m_scenarioFailure;
        public uint m_scenarioSystem;

        /// <summary>
        /// Shallow copy. Value fields are copied, and strings share the same immutable instances.
        /// The six list fields are assigned by reference, so afterwards this object and d hold the
        /// same List objects, and adding to one's m_armys shows up in the other's. A null d throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void Set(_campaign_troop d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idtroop = d.idtroop;
            start = d.start;
            name = d.name;
            icon = d.icon;
            message = d.message;
            posx = d.posx;
            posy = d.posy;
            posz = d.posz;
            rotx = d.rotx;
            roty = d.roty;
            rotz = d.rotz;
            practice = d.practice;
            level = d.level;
            limit = d.limit;
            limit_max = d.limit_max;
            rank = d.rank;
            boss = d.boss;
            next_troops = d.next_troops;
            idmodel = d.idmodel;
            treasure_count = d.treasure_count;
            difficulty = d.difficulty;
            ground = d.ground;
            active_sign = d.active_sign;
            next_visibles = d.next_visibles;
            next_signs = d.next_signs;
            kill_sign = d.kill_sign;
            kill_chest = d.kill_chest;
            system_notice = d.system_notice;
            disappear = d.disappear;
            finish_max = d.finish_max;
            isNewbie = d.isNewbie;
            chanllege_level = d.chanllege_level;
            Newbie_Skill = d.Newbie_Skill;
            Newbie_formation = d.Newbie_formation;
            NewbieMessageStar = d.NewbieMessageStar;
            NewbieMessageEquip = d.NewbieMessageEquip;
            NewbieMessageSkill = d.NewbieMessageSkill;
            NewbieMessageFormation = d.NewbieMessageFormation;
            NewbieMessageReport = d.NewbieMessageReport;
            click_mode = d.click_mode;
            NewbieMessageEnchant = d.NewbieMessageEnchant;

			// These are reference assignments, not copies. The empty lists this object's field
			// initializers created are dropped and replaced by d's lists, which are null here too
			// if d's are null.
			m_armys = d.m_armys;
			m_drops = d.m_drops;
			m_conds = d.m_conds;
			m_next_troops = d.m_next_troops;
			m_next_visibles = d.m_next_visibles;
			m_next_signs = d.m_next_signs;

            m_scenarioClickF = d.m_scenarioClickF;
            m_scenarioVisible = d.m_scenarioVisible;
            m_scenarioAttackF = d.m_scenarioAttackF;
            m_scenarioVictoryF = d.m_scenarioVictoryF;
            m_scenarioFailure = d.m_scenarioFailure;
            m_scenarioSystem = d.m_scenarioSystem;

        }
        /// <summary>
        /// Loads the scalar and string columns from the network record, narrowing many of them with
        /// explicit casts. In the default unchecked context an out-of-range value wraps instead of
        /// throwing: 300 cast to byte gives 44, and 70000 cast to UInt16 gives 4464. The join lists
        /// and scenario fields are left as they were.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_troop d)
        {
            id = d.id;
            idcampaign = (UInt16)d.idcampaign;
            idtroop = (byte)d.idtroop;
            start = d.start;
            name = d.name;
            icon = d.icon;
            message = d.message;
            posx = (float)d.posx;
            posy = (float)d.posy;
            posz = (float)d.posz;
            rotx = (float)d.rotx;
            roty = (float)d.roty;
            rotz = (float)d.rotz;
            practice = d.practice;
            level = (short)d.level;
            limit = (short)d.limit;
            limit_max = (short)d.limit_max;
            rank = (byte)d.rank;
            boss = d.boss;
            next_troops = d.next_troops;
            idmodel = d.idmodel;
            treasure_count = (sbyte)d.treasure_count;
            difficulty = (sbyte)d.difficulty;
            ground = (byte)d.ground;
            active_sign = (byte)d.active_sign;
            next_visibles = d.next_visibles;
            next_signs = d.next_signs;
            kill_sign = (byte)d.kill_sign;
            kill_chest = (byte)d.kill_chest;
            system_notice = d.system_notice;
            disappear = d.disappear;
            finish_max = (byte)d.finish_max;
            isNewbie = (byte)d.isNewbie;
            chanllege_level = (UInt16)d.chanllege_level;
            Newbie_Skill = (UInt16)d.Newbie_Skill;
            Newbie_formation = d.Newbie_formation;
            NewbieMessageStar = d.NewbieMessageStar;
            NewbieMessageEquip = d.NewbieMessageEquip;
            NewbieMessageSkill = d.NewbieMessageSkill;
            NewbieMessageFormation = d.NewbieMessageFormation;
            NewbieMessageReport = d.NewbieMessageReport;
            click_mode = (byte)d.click_mode;
            NewbieMessageEnchant = d.NewbieMessageEnchant;
        }
        /// <summary>
        /// Writes back into d the same columns that Set(db_campaign_troop) reads, assigned without
        /// casts. Passing d by ref lets the writes reach the caller's variable even if the record
        /// type is a struct. A Set-then-Get round trip reproduces every value that fit the narrower
        /// local types.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_campaign_troop d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idtroop = idtroop;
            d.start = start;
            d.name = name;
            d.icon = icon;
            d.message = message;
            d.posx = posx;
            d.posy = posy;
            d.posz = posz;
            d.rotx = rotx;
            d.roty = roty;
            d.rotz = rotz;
            d.practice = practice;
            d.level = level;
            d.limit = limit;
            d.limit_max = limit_max;
            d.rank = rank;
            d.boss = boss;
            d.next_troops = next_troops;
            d.idmodel = idmodel;
            d.treasure_count = treasure_count;
            d.difficulty = difficulty;
            d.ground = ground;
            d.active_sign = active_sign;
            d.next_visibles = next_visibles;
            d.next_signs = next_signs;
            d.kill_sign = kill_sign;
            d.kill_chest = kill_chest;
            d.system_notice = system_notice;
            d.disappear = disappear;
            d.finish_max = finish_max;
            d.isNewbie = isNewbie;
            d.chanllege_level = chanllege_level;
            d.Newbie_Skill = Newbie_Skill;
            d.Newbie_formation = Newbie_formation;
            d.NewbieMessageStar = NewbieMessageStar;
            d.NewbieMessageEquip = NewbieMessageEquip;
            d.NewbieMessageSkill = NewbieMessageSkill;
            d.NewbieMessageFormation = NewbieMessageFormation;
            d.NewbieMessageReport = NewbieMessageReport;
            d.click_mode = click_mode;
            d.NewbieMessageEnchant = NewbieMessageEnchant;
        }

        //join
        public List<_campaign_troop_army> m_armys = new List<_campaign_troop_army>();
        /// <summary>
        /// The join collections start as empty lists, so a new instance can be enumerated without a
        /// null check. None of the methods in this class parse next_troops, next_visibles or
        /// next_signs into the byte lists below.
        /// </summary>
        public List<_campaign_troop_drop> m_drops = new List<_campaign_troop_drop>();
        public List<_campaign_troop_condition> m_conds = new List<_campaign_troop_condition>();        
        /// <summary>
        /// Each entry is a byte, so stored values lie in 0 to 255.
        /// </summary>
        public List<byte> m_next_troops = new List<byte>();
        public List<byte> m_next_visibles = new List<byte>();
        public List<byte> m_next_signs = new List<byte>();
    }
}
