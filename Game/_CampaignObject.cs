/// <summary>
/// Plain holder for a campaign object's type byte.
/// </summary>
public class _CampaignObject
{
	public byte type;
	
	public _CampaignObject()
	{
	}
}
