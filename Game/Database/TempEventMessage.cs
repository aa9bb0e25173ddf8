/*
 * Holds a timed event received from the server, with its quests and a formatted tooltip. Set
 * copies the fields, replaces the quest list and rebuilds the tooltip. is_active needs the flag
 * set and the current time between start and end inclusive. canget and finished summarize the
 * quests' finished and claimed flags.
 */
using UnityEngine;

namespace Database
{
	public class TempEventMessage : game.net.data.StoC.TempEventMessage
	{
		public bool isactive = false;
		public Texture2D tex = null;
		public string tooltip_content = null;
		public TempEventMessage()
		{
		}
		public TempEventMessage(game.net.data.StoC.TempEventMessage d)
		{
			Set(d);
		}
		public virtual void reset()
		{
			isactive = false;
		}
		public bool is_active()
		{
			if(isactive && start_time <= TimeUtil.Now && TimeUtil.Now <= end_time)
				return true;
			
			return false;
		}
		public void Set(game.net.data.StoC.TempEventMessage d)
		{
			id = d.id;
			name = d.name;
			url = d.url;
			md5 = d.md5;
			start_time = d.start_time;
			end_time = d.end_time;
			quests.Clear();
			foreach(game.net.data.StoC.TempEventQuest eq in d.quests)
				quests.Add(eq);
			makeTooltip();
		}
		public void makeTooltip()
		{
			// Each param of a quest adds one indented line, colored by whether that param is
			// finished.
			tooltip_content = string.Empty;
			int nCount = 1;
			foreach(game.net.data.StoC.TempEventQuest eq in quests)
			{
				string str = string.Empty;
				string clr;
				foreach(game.net.data.StoC.TempEventParam ep in eq.@params)
				{
					clr = ep.isfinished ? "#c=ff00" : "#c=ff0000";
					if(ep.name == "income_pay")
					{
						str += "  " + clr + __BaseUI.get_string(340) + "#sx=100 " + ep.param + "/" + ep.want_param +"\n";
					}
					else if(ep.name.Length > 7 && ep.name.Substring(0, 7) == "income_")
					{
						_treasure_type d = Global.getTreasureTypeTemplate(ep.name.Substring(7));
						if(d != null)
						{
							str += "  " + clr + __BaseUI.get_string(341) + d.desc + "#sx=100 " + ep.param + "/" + ep.want_param +"\n";
						}
					}
					else if(ep.name.Length > 8 && ep.name.Substring(0, 8) == "consume_")
					{
						_treasure_type d = Global.getTreasureTypeTemplate(ep.name.Substring(8));
						if(d != null)
						{
							str += "  " + clr + __BaseUI.get_string(342) + d.desc + "#sx=100 " + ep.param + "/" + ep.want_param +"\n";
						}
					}
				}
				if(str.Length > 0)
				{
					// Quests with no printable params are left out. A blank line separates quest
					// blocks, and each block starts with the quest name.
					tooltip_content += (tooltip_content.Length > 0 ? "\n" : string.Empty) + "#c=FF8000" + eq.name + ":\n" + str;
				}
				nCount++;
			}
		}
		public bool canget()
		{
			foreach(game.net.data.StoC.TempEventQuest eq in quests)
			{
				if(eq.isfinished && !eq.isgot)
					return true;
			}
			return false;
		}
		public bool finished()
		{
			foreach(game.net.data.StoC.TempEventQuest eq in quests)
			{
				// An empty quest list counts as finished, and canget returns false for it.
				if(!eq.isfinished || !eq.isgot)
					return false;
			}
			return true;
		}
	}
}
