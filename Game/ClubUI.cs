using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;

/// <summary>
/// The club screen: the server's group buys (groupon types 1 VIP, 2 mingyue, 3 purple amulet, 4
/// purple gem, in the order the player info's grouponnums and the refreshes give their server
/// counts). A groupon_template row is reached when the server count of its type comes to its
/// need_num; its award waits until the character's grouponawards has it as got. The screen opens
/// once the refresh has brought the server counts, drawn with the premium screens' look: a row a
/// group buy, by type and rank, with the server count, the award and its state (got, claim,
/// not reached); a reached award is claimed with CSGroupOnGetAward.
/// </summary>
public class ClubUI : BaseUI
{
	public delegate bool delegate_checkday();

	public uint m_serverVipNum;
	public uint m_serverMingyueNum;
	public uint m_serverPurpleAmulet;
	public uint m_serverPurpleGem;

	Texture2D texTitle;
	Texture2D ui_bar28;
	Texture2D finishget;
	Texture2D unfinished;
	_ButtonStyle btnlingqu = new _ButtonStyle();
	Vector2 scrollPos = Vector2.zero;
	int scroll_index;
	bool sended = false;

	public override void Start()
	{
		scroll_index = ScrollControl.RegisterInfo();
		base.Start();
	}

	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		AddAsset("ui_premium");
		CollectingStart(false);
		StartLoading();
	}

	protected override void Show()
	{
		AssetBundle asset = BaseAsset.was.GetAsset("ui_premium");
		texTitle = asset.Load("ui_biaoti") as Texture2D;
		ui_bar28 = asset.Load("ui_bar28") as Texture2D;
		finishget = asset.Load("ui_zi_yl") as Texture2D;
		unfinished = asset.Load("ui_zi_wdc") as Texture2D;
		btnlingqu.make(asset, "button_lingqu");
		BaseAsset.lds.Hide();
		EnableAll();
		Visible();
	}

	/// <summary>The group buys of groupon_template by type, then rank.</summary>
	List<_groupon_template> getGroupons()
	{
		List<_groupon_template> rows = new List<_groupon_template>();
		foreach (object o in Global.getTemplates("groupon_template").Values)
		{
			if (o is _groupon_template)
			{
				rows.Add((_groupon_template)o);
			}
		}
		rows.Sort(delegate (_groupon_template a, _groupon_template b) { return a.groupon_type != b.groupon_type ? a.groupon_type.CompareTo(b.groupon_type) : a.rank.CompareTo(b.rank); });
		return rows;
	}

	protected override void Phone_OnGUI()
	{
		if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
		{
			return;
		}
		List<_groupon_template> rows = getGroupons();
		int height = System.Math.Max(6, rows.Count) * 82;
		scrollPos = ScrollControl.infos[scroll_index].scrollpos;
		scrollPos = GUIHacks.BeginScrollView(_rect(300, 100, 374, 492), scrollPos, _rect(0, 0, 374, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index);
		ScrollControl.infos[scroll_index].scrollpos = scrollPos;
		for (int i = 0; i < rows.Count; i++)
		{
			_groupon_template t = rows[i];
			uint count = serverNum(t.groupon_type);
			Box(_rect(0, i * 82, 336, 61), ui_bar28);
			if (count >= t.need_num)
			{
				Label(_rect(14, 9 + i * 82, 200, 20), load_str(21435), _textNLeft, _clrYellow, 12);
			}
			else
			{
				Label(_rect(14, 9 + i * 82, 200, 20), load_str(21430, count, t.need_num), _textNLeft, _clrRed, 12);
			}
			_Treasure award = new _Treasure();
			award.make((byte)t.award_type, 0, t.award_param);
			Label(_rect(14, 32 + i * 82, 200, 20), award.desc + " " + load_str(21069, t.award_param), _textNLeft, _clrCyan, 13);
			if (Global.character_.getGroupOnGot((uint)t.id))
			{
				Box(_rect(215, i * 82, 117, 59), finishget);
			}
			else if (count >= t.need_num)
			{
				if (btnlingqu.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
				{
					cs_groupon_get_award((uint)t.id);
				}
			}
			else
			{
				Box(_rect(227, i * 82, 106, 53), unfinished);
			}
		}
		GUIHacks.EndScrollView();
		if (EndGUI_PHONE())
		{
			MainUI.SetSubUI(null);
		}
	}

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
		MyLoading();
	}

	public void cs_groupon_get_award(uint idgroupon)
	{
		if (!sended)
		{
			sended = true;
			CSGroupOnGetAward_0x397 cs = new CSGroupOnGetAward_0x397();
			cs.idgroupon = idgroupon;
			Global.m_client.Send((ushort)0x397, cs, sc_groupon_get_award);
		}
	}

	/// <summary>
	/// Result 1 is success, as for the premium claims of this series: the award is got, and its
	/// bonus shows.
	/// </summary>
	void sc_groupon_get_award(MemoryStream stream, object arg)
	{
		sended = false;
		if (stream == null)
			return;
		SCGroupOnGetAward_0x397 pkt = JSProtoBuf.Serializer.Deserialize<SCGroupOnGetAward_0x397>(stream);
		if (pkt.result != 1)
			return;
		if (pkt.grouponaward != null)
		{
			GrouponAward award = new GrouponAward();
			award.Set(pkt.grouponaward);
			Global.character_.grouponawards[award.idgroupon] = award;
		}
		if (pkt.bonus != null)
		{
			_Treasure t = new _Treasure();
			t.make(pkt.bonus);
			List<_Treasure> bonus = new List<_Treasure>();
			bonus.Add(t);
			BattleResultUI bui = GetBattleResultUI();
			bui.Set(rmg, string.Empty, string.Empty, 0, 0, bonus, EnableAll);
			bui.MyLoading();
		}
	}
}
