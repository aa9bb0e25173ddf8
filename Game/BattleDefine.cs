using UnityEngine;
using ProtoBuf;

/// <summary>
/// Values count up from 0 by position. Inserting or reordering members shifts every later value,
/// which breaks anything that stores or exchanges them as ints.
/// </summary>
public enum BattleShowInfo :int
{
    Counter = 0,			    //反击
    Block,				        //格挡
    Dodge,					    //闪避
    Fail,						//失败
    INCR_DAMAGE,				//提高伤害
    DECR_DAMAGE,				//下降伤害
    INCR_PROTECTION,			//提升守备
    DECR_PROTECTION,			//下降守备
    INCR_CRIT,				    //提高暴击
    DECR_CRIT,				    //降低暴击
    INCR_CRIT_REDUCE,			//提升暴击免疫
    DECR_CRIT_REDUCE,			//降低暴击免疫
    INCR_HIT,					//提高真命
    DECR_HIT,					//降低真命
    INCR_DODGE,				    //提高闪避
    DECR_DODGE,				    //降低闪避
    INCR_COUNTER,				//提高反击
    DECR_COUNTER,				//降低反击
    INCR_BLOCK,				    //提高格挡
    DECR_BLOCK,				    //降低格挡
    Absorb,                     //吸收
}

enum SelectItem
{
    Null,
    Equipment,				//装备
    Artifact,				//宝物
    Amulet,         //护身符
}

public enum TroopActionID
{
    /// <summary>
    /// Stand and None are negative so that the real actions start at 0 with Attack.
    /// </summary>
    Stand = -2,
    None = -1,
    Attack = 0,
    Attack2,
    Attack3,
    Attack4,
    Damage,
    Charge,
    Jump,
    Dead,
    BlowAway
};

public enum enumBattleViewType
{
    viewReport,   //直接显示战报	
    viewFull,	   //全景
    viewDefault,  //默认
    viewVipSkip   //VIP快速跳过
};
