using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The general book, the collection of general groups. The main screen opens it at its start; the
/// formation and star screens and the get popup reopen it at the page (label) and group they were
/// called from, with a group to open when it has just been completed.
/// </summary>
public class GeneralBookUI : BaseUI
{
	/// <summary>
	/// The pages, by the colour of a group's first general, as the recruit screen names its tabs.
	/// </summary>
	private static readonly string[] Labels = new string[] { "blue", "purple", "orange" };

	private const int GroupsShown = 3;

	private string m_label = string.Empty;
	private int m_idgroup = -1;
	private int m_openGroup = -1;
	private int m_first;

	/// <summary>Group ids by page, each page's groups in id order.</summary>
	private Dictionary<string, List<int>> m_pages = new Dictionary<string, List<int>>();

	/// <summary>Each group's generals, in the order of the group rows.</summary>
	private Dictionary<int, List<Database._general_template>> m_groups = new Dictionary<int, List<Database._general_template>>();

	private Dictionary<uint, Texture2D> m_faces = new Dictionary<uint, Texture2D>();

	private Texture2D texTitle;
	private _RadioStyle[] btnLabels = new _RadioStyle[] { new _RadioStyle(), new _RadioStyle(), new _RadioStyle() };
	private _ButtonStyle btnChallenge = new _ButtonStyle();
	private GUIStyle styleFrame = new GUIStyle();

	public void MyLoading()
	{
		MyLoading(string.Empty, -1);
	}

	public void MyLoading(string label, int idgroup)
	{
		MyLoading(label, idgroup, -1, false);
	}

	public void MyLoading(string label, int idgroup, int open_group, bool open)
	{
		m_label = label;
		m_idgroup = idgroup;
		m_openGroup = open ? open_group : -1;
		BaseAsset.lds.Visible_sub();
		DisableAll();
		makeGroups();
		AddAsset("ui_generalbook");
		CollectingStart(false);
		StartLoading();
	}

	/// <summary>
	/// Sorts the general group rows into groups and the groups into pages, and opens the page of
	/// the group asked for (or the label's, or the first with groups).
	/// </summary>
	private void makeGroups()
	{
		m_pages.Clear();
		m_groups.Clear();
		foreach (string label in Labels)
		{
			m_pages[label] = new List<int>();
		}
		List<int> ids = new List<int>();
		foreach (DictionaryEntry de in Global.getTemplates("general_group"))
		{
			ids.Add((de.Value as Database._general_group).id);
		}
		ids.Sort();
		foreach (int id in ids)
		{
			Database._general_group group = Global.getTemplate("general_group", (uint)id) as Database._general_group;
			Database._general_template gt = Global.getTemplate("general_template", (uint)group.idgen) as Database._general_template;
			if (gt == null)
			{
				continue;
			}
			if (!m_groups.ContainsKey(group.idgroup))
			{
				m_groups[group.idgroup] = new List<Database._general_template>();
				// Colours 3 to 5 are blue, purple and orange.
				m_pages[Labels[(int)Mathf.Clamp(gt.color - 3, 0, 2)]].Add(group.idgroup);
			}
			m_groups[group.idgroup].Add(gt);
			AddAssetSub("face" + gt.icon);
		}
		foreach (string label in Labels)
		{
			m_pages[label].Sort();
			if (m_pages[label].Contains(m_idgroup))
			{
				m_label = label;
			}
		}
		if (!m_pages.ContainsKey(m_label ?? string.Empty) || m_pages[m_label].Count == 0)
		{
			m_label = Labels[0];
			foreach (string label in Labels)
			{
				if (m_pages[label].Count > 0)
				{
					m_label = label;
					break;
				}
			}
		}
		m_first = Mathf.Max(0, m_pages[m_label].IndexOf(m_idgroup)) / GroupsShown * GroupsShown;
	}

	protected override void Show()
	{
		base.Show();
		AssetBundle ab = BaseAsset.was.GetAsset("ui_generalbook");
		texTitle = ab.Load("ui_biaoti") as Texture2D;
		btnLabels[0].make(ab, "button_lanjiang");
		btnLabels[1].make(ab, "button_zijiang");
		btnLabels[2].make(ab, "button_chengjiang");
		btnChallenge.make(ab, "button_tiaozhan");
		init_lable(ab, "ui_di1", ref styleFrame);
		StartLoadingSub();
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
		// A group just completed by a fight: its award is announced in the book's place, whose OK
		// brings the book back.
		if (m_openGroup >= 0)
		{
			m_openGroup = -1;
			GeneralBookGetUI getUI = GetRootUI().GetComponent<GeneralBookGetUI>();
			MainUI.SetSubUI(getUI);
			getUI.MyLoading(m_label, m_idgroup, true);
		}
	}

	protected override void AssetLoaded(string AssetName)
	{
		if (AssetName.StartsWith("face"))
		{
			m_faces[uint.Parse(AssetName.Replace("face", string.Empty))] = BaseAsset.LoadTexture(AssetName);
		}
	}

	protected override void Phone_OnGUI()
	{
		if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
		{
			return;
		}
		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		int page = 0;
		for (int i = 0; i < Labels.Length; i++)
		{
			// Pages with no group have no tab, and the later tabs move left.
			if (m_pages[Labels[i]].Count == 0)
			{
				continue;
			}
			if (btnLabels[i].Button(m_label != Labels[i], _rect(page * 160f + 30f, 65f, 160f, 38f), string.Empty))
			{
				m_label = Labels[i];
				m_first = 0;
			}
			page++;
		}
		Label(_rect(13f, 96f, 934f, 456f), string.Empty, _boxnew11Style);
		List<int> groups = m_pages[m_label];
		for (int i = m_first; i < groups.Count && i < m_first + GroupsShown; i++)
		{
			drawGroup(groups[i], 110f + (i - m_first) * 146f);
		}
		if (m_first > 0 && _btnPageDown5.Button(IsEnable(), _rect(0, 280, 48, 61), string.Empty))
		{
			m_first -= GroupsShown;
		}
		if (m_first + GroupsShown < groups.Count && _btnPageUp5.Button(IsEnable(), _rect(909, 287, 48, 61), string.Empty))
		{
			m_first += GroupsShown;
		}
		EndGroup();
		if (EndGUI_PHONE())
		{
			MainUI.SetSubUI(null);
		}
	}

	/// <summary>
	/// One group: its award, lit once every general's book is finished, and its generals, each
	/// with whether the player has it and, when it can be fought, the button to its formation
	/// fight.
	/// </summary>
	private void drawGroup(int idgroup, float y)
	{
		BeginGroup(_rect(30f, y, 900f, 140f));
		Label(_rect(0, 0, 900, 140), string.Empty, styleFrame);
		bool complete = true;
		foreach (Database._general_template gt in m_groups[idgroup])
		{
			complete &= Global.character_.generalbooks.ContainsKey(gt.id) && Global.character_.generalbooks[gt.id].finish;
		}
		Database._general_group_bonus bonus = Global.getTemplate("general_group_bonus", (uint)idgroup) as Database._general_group_bonus;
		if (bonus != null)
		{
			Label(_rect(16, 10, 220, 26), bonus.name, _textLeft, _clrYellow, 22);
			short[] types = new short[] { bonus.param1_type, bonus.param2_type, bonus.param3_type };
			short[] values = new short[] { bonus.param1, bonus.param2, bonus.param3 };
			for (int i = 0; i < 3; i++)
			{
				if (types[i] > 0)
				{
					Label(_rect(16, 40 + i * 26, 220, 24), load_str(IxroDex.BaseFunc.getStringIdByParamType((byte)types[i]), values[i]), _textLeft, complete ? _clrGreen : _clrDark, 20);
				}
			}
		}
		if (complete)
		{
			Label(_rect(16, 112, 220, 24), get_string("generalbook_complete"), _textLeft, _clrGreen, 20);
		}
		int x = 250;
		foreach (Database._general_template gt in m_groups[idgroup])
		{
			if (m_faces.ContainsKey((uint)gt.icon))
			{
				GUI.Label(_rect(x + 17, 6, 96, 96), m_faces[(uint)gt.icon], normalStyle);
			}
			Label(_rect(x, 102, 130, 24), gt.name, _textCenter, clrQuality((uint)gt.color), 20);
			if (Global.character_.generalbooks.ContainsKey(gt.id) && Global.character_.generalbooks[gt.id].finish)
			{
				Label(_rect(x, 6, 130, 24), get_string("generalbook_finish"), _textCenter, _clrGreen, 20);
			}
			else if (!Global.character_.form_generals_.ContainsKey(gt.id) && !Global.character_.GeneralsOutSquad.Exists(g => g.id == gt.id))
			{
				Label(_rect(x, 6, 130, 24), get_string("generalbook_norecruit"), _textCenter, _clrRed, 20);
			}
			else if (btnChallenge.Button(IsEnable() && GeneralBookFormationUI.CheckGeneralbook(gt.id), _rect(x + 20, 40, 90, 40), string.Empty))
			{
				MainUI.SetSubUI(null);
				GetRootUI().general_book_formation_enter(gt.id, m_label, idgroup);
			}
			x += 140;
		}
		EndGroup();
	}
}
