/*
 * Holds the per-level limits of one _vip_template row (counts, modes, flags, a gold figure and a
 * desc) as public fields. It copies them between two instances, or to and from a db_vip_template
 * message. Both Set overloads overwrite every field, and Get writes every field into a message the
 * caller already owns. Adding a column means changing the field list and all three methods,
 * because a field left out of one of them silently keeps its previous or default value there.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _vip_template
{
	
	/// <summary>
	/// Held as a byte, so Set(db_vip_template) has to cast it. In an unchecked context a message
	/// level of 300 would arrive as 44.
	/// </summary>
	public byte level;
	public uint gold;
	public uint building_cd_limit;
	public int training_times;
	public int stamina_buy_times;
	public int energy_buy_times;
	public int challenge_buy_times;
	public int campaign_reset_times;
	public int general_slot;
	public int training_slot;
	public int patrol_times;
	public int enchant_incd_time;
	public string desc;
	public int changegold_times;
	public byte changegold_mode;
	/// <summary>
	/// Signed 8-bit like enchant_mode, with a range of -128 to 127, whereas the other 8-bit counts
	/// here are unsigned bytes from 0 to 255.
	/// </summary>
	public sbyte spirit_training_times;
	public byte godharvest_times;
	public byte goldenchantharvest_times;
	public sbyte enchant_mode;
	public int gem_train_times;
	public byte grave_buy_times;
	public byte buy_silver;
	public byte general_soul_batch;
	public byte sealmonster_refresh_times;
	public bool sealmonster_killall;
	public bool sealmonster_allhigh;
	public byte spirit_usegold;
	public byte convoy_buy_rob_times;
	public byte convoy_free_npc_times;
	public byte token_buy_times;
	public byte puzzle_times;
	public byte puzzle_gold_times;
	public byte resource_buy_times;
	public bool skip_normal_battle;


    /// <summary>
    /// Copies all 34 fields one by one. Strings such as desc are shared by reference, which is
    /// harmless because strings are immutable.
    /// </summary>
    public void Set(_vip_template d)
    {

	level = d.level;

	gold = d.gold;

	building_cd_limit = d.building_cd_limit;

	training_times = d.training_times;

	stamina_buy_times = d.stamina_buy_times;

	energy_buy_times = d.energy_buy_times;

	challenge_buy_times = d.challenge_buy_times;

	campaign_reset_times = d.campaign_reset_times;

	general_slot = d.general_slot;

	training_slot = d.training_slot;

	patrol_times = d.patrol_times;

	enchant_incd_time = d.enchant_incd_time;

	desc = d.desc;

	changegold_times = d.changegold_times;

	changegold_mode = d.changegold_mode;

	spirit_training_times = d.spirit_training_times;

	godharvest_times = d.godharvest_times;

	goldenchantharvest_times = d.goldenchantharvest_times;

	enchant_mode = d.enchant_mode;

	gem_train_times = d.gem_train_times;

	grave_buy_times = d.grave_buy_times;

	buy_silver = d.buy_silver;

	general_soul_batch = d.general_soul_batch;

	sealmonster_refresh_times = d.sealmonster_refresh_times;

	sealmonster_killall = d.sealmonster_killall;

	sealmonster_allhigh = d.sealmonster_allhigh;

	spirit_usegold = d.spirit_usegold;
	convoy_buy_rob_times = d.convoy_buy_rob_times;
	convoy_free_npc_times = d.convoy_free_npc_times;
	token_buy_times = d.token_buy_times;
	puzzle_times = d.puzzle_times;
	puzzle_gold_times = d.puzzle_gold_times;
	resource_buy_times = d.resource_buy_times;

	skip_normal_battle = d.skip_normal_battle;

    }
    /// <summary>
    /// Every byte and sbyte field is narrowed by an explicit cast, which in an unchecked context
    /// keeps only the low 8 bits. A token_buy_times of 258 arrives as 2, and an enchant_mode of 200
    /// arrives as -56. The int, uint, bool and string fields copy without casts.
    /// </summary>
    public void Set(game.net.data.StoC.db_vip_template d)
    {

	level = (byte)d.level;

	gold = d.gold;

	building_cd_limit = d.building_cd_limit;

	training_times = d.training_times;

	stamina_buy_times = d.stamina_buy_times;

	energy_buy_times = d.energy_buy_times;

	challenge_buy_times = d.challenge_buy_times;

	campaign_reset_times = d.campaign_reset_times;

	general_slot = d.general_slot;

	training_slot = d.training_slot;

	patrol_times = d.patrol_times;

	enchant_incd_time = d.enchant_incd_time;

	desc = d.desc;

	changegold_times = d.changegold_times;

	changegold_mode = (byte)d.changegold_mode;

	spirit_training_times = (sbyte)d.spirit_training_times;

	godharvest_times = (byte)d.godharvest_times;

	goldenchantharvest_times = (byte)d.goldenchantharvest_times;

	enchant_mode = (sbyte)d.enchant_mode;

	gem_train_times = d.gem_train_times;

	grave_buy_times = (byte)d.grave_buy_times;

	buy_silver = (byte)d.buy_silver;

	general_soul_batch = (byte)d.general_soul_batch;

	sealmonster_refresh_times = (byte)d.sealmonster_refresh_times;

	sealmonster_killall = d.sealmonster_killall;

	sealmonster_allhigh = d.sealmonster_allhigh;

	spirit_usegold = (byte)d.spirit_usegold;

	convoy_buy_rob_times = (byte)d.convoy_buy_rob_times;

	convoy_free_npc_times = (byte)d.convoy_free_npc_times;

	token_buy_times = (byte)d.token_buy_times;

	puzzle_times = (byte)d.puzzle_times;

	puzzle_gold_times = (byte)d.puzzle_gold_times;

	resource_buy_times = (byte)d.resource_buy_times;

	skip_normal_battle = d.skip_normal_battle;

    }
    /// <summary>
    /// Writes all 34 fields into the existing message through implicit conversions. A value that
    /// wrapped during Set(db_vip_template) therefore goes back out as the wrapped number, not the
    /// original.
    /// </summary>
    public void Get(ref game.net.data.StoC.db_vip_template d)
    {

		d.level = level;

		d.gold = gold;

		d.building_cd_limit = building_cd_limit;

		d.training_times = training_times;

		d.stamina_buy_times = stamina_buy_times;

		d.energy_buy_times = energy_buy_times;

		d.challenge_buy_times = challenge_buy_times;

		d.campaign_reset_times = campaign_reset_times;

		d.general_slot = general_slot;

		d.training_slot = training_slot;

		d.patrol_times = patrol_times;

		d.enchant_incd_time = enchant_incd_time;

		d.desc = desc;

		d.changegold_times = changegold_times;

		d.changegold_mode = changegold_mode;

		d.spirit_training_times = spirit_training_times;

		d.godharvest_times = godharvest_times;

		d.goldenchantharvest_times = goldenchantharvest_times;

		d.enchant_mode = enchant_mode;

		d.gem_train_times = gem_train_times;

		d.grave_buy_times = grave_buy_times;

		d.buy_silver = buy_silver;

		d.general_soul_batch = general_soul_batch;

		d.sealmonster_refresh_times = sealmonster_refresh_times;

		d.sealmonster_killall = sealmonster_killall;

		d.sealmonster_allhigh = sealmonster_allhigh;

		d.spirit_usegold = spirit_usegold;

		d.convoy_buy_rob_times = convoy_buy_rob_times;

		d.convoy_free_npc_times = convoy_free_npc_times;

		d.token_buy_times = token_buy_times;

		d.puzzle_times = puzzle_times;

		d.puzzle_gold_times = puzzle_gold_times;

		d.resource_buy_times = resource_buy_times;

		d.skip_normal_battle = skip_normal_battle;

    }

}
}
