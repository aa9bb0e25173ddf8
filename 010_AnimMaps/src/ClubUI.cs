using System.Collections;
using System.IO;
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;

/// <summary>
/// The club screen: the server's group buys (groupon types 1 VIP, 2 mingyue, 3 purple amulet, 4
/// purple gem, in the order the player info's grouponnums and the refreshes give their server
/// counts). A groupon_template row is reached when the server count of its type comes to its
/// need_num; its award waits until the character's grouponawards has it as got.
/// </summary>
public class ClubUI : BaseUI
{
	public delegate bool delegate_checkday();

	public uint m_serverVipNum;
	public uint m_serverMingyueNum;
	public uint m_serverPurpleAmulet;
	public uint m_serverPurpleGem;

	public bool CheckVip() { return reached(1, false); }
	public bool CheckMingYue() { return reached(2, false); }
	public bool CheckBaoShi() { return reached(3, false) || reached(4, false); }

	public bool CheckVipAward() { return reached(1, true); }
	public bool CheckMingYueAward() { return reached(2, true); }
	public bool CheckBaoShiAward() { return reached(3, true) || reached(4, true); }

	uint serverNum(int groupon_type)
	{
		switch (groupon_type)
		{
			case 1: return m_serverVipNum;
			case 2: return m_serverMingyueNum;
			case 3: return m_serverPurpleAmulet;
			case 4: return m_serverPurpleGem;
		}
		return 0;
	}

	/// <summary>Whether a row of the type is reached (and, with unclaimed, its award not yet got).</summary>
	bool reached(int groupon_type, bool unclaimed)
	{
		if (!Global.character_.isGrouponOpen)
			return false;
		Hashtable templates = Global.getTemplates("groupon_template");
		if (templates == null)
			return false;
		foreach (DictionaryEntry entry in templates)
		{
			_groupon_template t = entry.Value as _groupon_template;
			if (t != null && t.groupon_type == groupon_type && t.need_num <= serverNum(groupon_type)
				&& (!unclaimed || !Global.character_.getGroupOnGot((uint)t.id)))
				return true;
		}
		return false;
	}

	public void cs_groupon_refresh()
	{
		Global.m_client.Send((ushort)0x396, new CSGroupOnRefresh_0x396(), sc_groupon_refresh);
	}

	void sc_groupon_refresh(MemoryStream stream, object arg)
	{
		if (stream == null)
			return;
		SCGroupOnRefresh_0x396 pkt = JSProtoBuf.Serializer.Deserialize<SCGroupOnRefresh_0x396>(stream);
		Global.character_.isGrouponOpen = pkt.isOpen;
		m_serverVipNum = pkt.serverVipNum;
		m_serverMingyueNum = pkt.serverMingyueNum;
		m_serverPurpleAmulet = pkt.serverPurpleAmulet;
		m_serverPurpleGem = pkt.serverPurpleGem;
	}
}
