/// <summary>
/// Plain holder for a campaign copy's entry rules: level and player ranges, mana costs, stamina,
/// valid time and entry condition text.
/// </summary>
public class _CampaignCopy
{
	public int level_min;
	public int level_max;
	public int player_min;
	public int player_max;
	public int base_mana;
	public int level_mana;
	public int stamina = 0;
	public int valid_time = 0;
	public string enter_condition;
	
	public _CampaignCopy()
	{
	}
}
