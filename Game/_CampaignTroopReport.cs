/*
 * Parses a report summary of comma-separated key=value pairs. Example: "name=Lu,level=12,id=900"
 * sets name "Lu", level 12 and idreport 900. Unknown keys and pieces without exactly one '=' are
 * skipped; non-numeric level or id makes Parse throw.
 */
using System;

public class _CampaignTroopReport
{
	public string name = string.Empty;
	public int level;
	public long idreport;
	
	public _CampaignTroopReport(string data)
	{
		string[] splits  = data.Split (new char[]{','});
		for(int i=0;i<splits.Length;i++)
		{
			string[] pair = splits[i].Split(new char[]{'='});
			if(pair.Length == 2)
			{
				if(pair[0] == "name")
				{
					name = pair[1];
				}
				else if(pair[0] == "level")
				{
					level = int.Parse(pair[1]);
				}
				else if(pair[0] == "id")
				{
					idreport = long.Parse(pair[1]);
				}
			}
		}
	}
}
