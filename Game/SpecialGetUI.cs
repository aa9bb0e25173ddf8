/*
 * Pops up a dialog announcing a newly obtained general, army, skill, spirit skill, formation,
 * artifact or spot. Each ShowSPGet_ method looks up its template, fills the shared name, message,
 * icon and id fields, and queues the icon asset where needed. It then calls startui, which queues
 * the ui_specialget bundle and starts loading. Show runs after loading, building styles and
 * resolving the icon texture. Phone_OnGUI picks title and layout from showtype and draws one
 * button that hides the dialog and opens a related panel.
 */
using UnityEngine;

using Database;

public class SpecialGetUI : BaseUI
{
	/// <summary>
	/// Set by each ShowSPGet_ method; selects title, layout and button in Phone_OnGUI.
	/// </summary>
	string showtype = string.Empty;
	string showname = string.Empty;
	string msg1 = string.Empty;
	string msg2 = string.Empty;
	string iconstr = string.Empty;
	int name_width;

	GUIStyle title_gen = new GUIStyle();
	GUIStyle title_army = new GUIStyle();
	GUIStyle title_skill = new GUIStyle();
	GUIStyle title_form = new GUIStyle();

	/// <summary>
	/// Starts green and is changed only by ShowSPGet_Artifact, which applies the forge quality
	/// colour.
	/// </summary>
	Color name_clr = _clrGreen;

	GUIStyle title_art;
	GUIStyle title_spot;
	GUIStyle icon_panel;

	/// <summary>
	/// Index 0 titles the spirit skill dialog when upskill is false, index 1 when it is true.
	/// </summary>
	GUIStyle[] title_spskill = new GUIStyle[2];
	GUIStyle t_wrap = new GUIStyle();

	_ButtonStyle b_gobattle = new _ButtonStyle();
	_ButtonStyle b_check = new _ButtonStyle();
	_ButtonStyle b_close = new _ButtonStyle();
	_ButtonStyle b_check2 = new _ButtonStyle();
	Texture2D icon;
	Texture2D[] formicon = new Texture2D[8];
	/// <summary>
	/// Copied to FormationUI.showCloseTip by the general button; true only for general id 104.
	/// </summary>
	bool showFormClose;

	uint tempid;

	bool upskill;
	int skills_id;
	Database.Spirit m_spirit;

	public override void Start()
	{
		base.Start();
	}
	void Update()
	{
	}

	/// <summary>
	/// A missing template returns before any asset is queued, so no dialog opens, though showtype
	/// has already changed.
	/// </summary>
	public void ShowSPGet_General(uint genid)
	{
		showtype = "general";
		Database._general_template template = Global.getTemplate("general_template", genid) as Database._general_template;
		if (template == null)
			return;
		showname = load_str(20440, template.name);
		// name_width is read only in the spirit skill layout, where the name label is name_width +
		// 80 wide.
		name_width = (int)(normalStyle.CalcSize(new GUIContent(showname)).x + 1);
		msg1 = load_str(20438);
		Database._skill skill = (Database._skill)Global.getSkillTemplate((uint)template.first_skill1);
		msg2 = load_str(20439) + skill.name;
		iconstr = "face" + template.icon;
		tempid = genid;
		if (genid == 104)
			showFormClose = true;
		else
			showFormClose = false;

		AddAsset(iconstr);
		startui();
	}

	/// <summary>
	/// Shared tail of every ShowSPGet_ method. The bundle joins any icon asset already queued, the
	/// loading overlay appears, and Show runs when loading ends.
	/// </summary>
	void startui()
	{
		AddAsset("ui_specialget");
		CollectingStart(false);
		BaseAsset.lds.Visible_sub();
		StartLoading();
	}

	public void ShowSPGet_Army(uint armyid)
	{
		showtype = "army";
		Database._army_template template = Global.getTemplate("army_template", armyid) as Database._army_template;
		if (template == null)
			return;
		showname = load_str(20440, template.name);
		name_width = (int)(normalStyle.CalcSize(new GUIContent(showname)).x + 1);
		msg1 = string.Empty;
		msg2 = template.desc_common;
		iconstr = "army" + template.icon;
		tempid = armyid;
		AddAsset(iconstr);
		startui();
	}

	public void ShowSPGet_Skill(uint skillid)
	{
		showtype = "skill";
		Database._skill template = Global.getSkillTemplate(skillid);
		showname = load_str(20440, template.name);
		name_width = (int)(normalStyle.CalcSize(new GUIContent(showname)).x + 1);
		msg1 = string.Empty;
		msg2 = template.desc_common;
		iconstr = "skill" + template.icon;
		tempid = skillid;
		AddAsset(iconstr);
		startui();
	}

	public void ShowSPGet_SpiritSkill(uint id)
	{
		showtype = "spiritskill";
		Database._spirit_skill template_skill = Global.getTemplate("spirit_skill", id) as Database._spirit_skill;
		if (template_skill == null)
			return;
		Database._skill temp = (Database._skill)Global.getSkillTemplate((uint)template_skill.idskill);
		showname = load_str(781, temp.name);
		name_width = (int)(normalStyle.CalcSize(new GUIContent(showname)).x + 1);
		msg1 = string.Empty;
		msg2 = temp.desc_common;
		iconstr = "skill" + temp.icon;
		tempid = id;
		upskill = GetUpskill(id);
		skills_id = GetSkillsIdx(id);
		AddAsset(iconstr);
		startui();
	}
	/// <summary>
	/// Scans the character's spirit skills for entries whose idspirit_skill matches the template
	/// id, and the last match decides. comprehend_level 1 gives false, and any other level gives
	/// true. No match or no template gives false.
	/// </summary>
	private bool GetUpskill(uint idx)
	{
		bool _bl = false;
		Database._spirit_skill skill = Database.Global.getTemplate("spirit_skill", idx) as Database._spirit_skill;
		if (skill == null)
		{
			return _bl;
		}
		for (int i = 0; i < Database.Global.character_.spirit.skills.Count; i++)
		{
			if (skill.id == Database.Global.character_.spirit.skills[i].idspirit_skill)
			{
				if (Database.Global.character_.spirit.skills[i].comprehend_level == 1)
				{
					_bl = false;
				}
				else
				{
					_bl = true;
				}
			}
		}
		return _bl;
	}

	/// <summary>
	/// Returns the list index of the first matching spirit skill, or 0 when there is none, which
	/// looks the same as a real match at index 0.
	/// </summary>
	private int GetSkillsIdx(uint idx)
	{
		int _idx = 0;
		Database._spirit_skill skill = Database.Global.getTemplate("spirit_skill", idx) as Database._spirit_skill;
		if (skill == null)
		{
			return _idx;
		}
		for (int i = 0; i < Database.Global.character_.spirit.skills.Count; i++)
		{
			if (skill.id == Database.Global.character_.spirit.skills[i].idspirit_skill)
			{
				_idx = i;
				break;
			}
		}
		return _idx;
	}

	/// <summary>
	/// The formation icon is loaded from the ui_specialget bundle in Show, so no separate asset is
	/// queued here.
	/// </summary>
	public void ShowSPGet_Form(uint formid)
	{
		showtype = "formation";
		Database._formation_template template = Global.getTemplate("formation_template", formid) as Database._formation_template;
		if (template == null)
			return;
		showname = load_str(20440, template.name);
		name_width = (int)(normalStyle.CalcSize(new GUIContent(showname)).x + 1);
		msg1 = string.Empty;
		msg2 = template.desc;
		iconstr = "icon_zhenxing" + template.icon;
		startui();
	}

	/// <summary>
	/// Name, colour, description and icon come from the forge info; both it and the template must
	/// exist.
	/// </summary>
	public void ShowSPGet_Artifact(uint artid)
	{
		showtype = "artifact";
		Database._artifact_template template = Global.getArtifactTemplate(artid);
		Database._artifact_forge_info forge = Database.Artifact.get_forge_info(artid, (byte)0);
		if (template == null || forge == null)
			return;
		showname = load_str(20440, forge.name);
		name_clr = clrQuality((uint)forge.color);
		name_width = (int)(normalStyle.CalcSize(new GUIContent(showname)).x + 1);
		msg1 = string.Empty;
		msg2 = forge.desc;
		iconstr = "item" + forge.icon;
		AddAsset(iconstr);
		startui();
	}

	/// <summary>
	/// Only msg1 is filled, with :num: replaced by the spot value. The empty name shifts the text
	/// left in Phone_OnGUI.
	/// </summary>
	public void ShowSPGet_Spot(uint spot)
	{
		showtype = "spot";
		showname = string.Empty;
		name_width = 0;
		msg1 = get_string("spget_spot").Replace(":num:", spot.ToString());
		msg2 = string.Empty;
		iconstr = "ui_icon";
		startui();
	}

	protected override void Show()
	{
		base.Show();

		AssetBundle uibundle = BaseAsset.was.GetAsset("ui_specialget");

		m_spirit = Global.character_.spirit;
		init_lable(uibundle, "ui_zi_wujiang", ref title_gen);
		title_army.normal.background = uibundle.Load("ui_zi_bingzhong") as Texture2D;
		title_skill.normal.background = uibundle.Load("ui_zi_jineng") as Texture2D;
		title_form.normal.background = uibundle.Load("ui_zi_zhenxing") as Texture2D;

		t_wrap.wordWrap = true;
		init_lable(uibundle, "ui_zi_fabao", ref title_art);
		init_lable(uibundle, "ui_zi_wujiangshu", ref title_spot);
		init_lable(uibundle, "ui_kuang", ref icon_panel);
		for (int i = 0; i < 2; i++)
		{
			title_spskill[i] = new GUIStyle();
			init_lable(uibundle, "ui_zi_lingshou" + (i + 1), ref title_spskill[i]);
		}

		//button.
		b_gobattle.make(uibundle, "button_lijicanzhan");
		b_check.make(uibundle, "button_chakan");
		b_check2.make(uibundle, "button_guanbi");

		for (int i = 0; i < 8; i++)
			formicon[i] = uibundle.Load("icon_zhenxing" + (i + 1)) as Texture2D;

		// Formation icons and ui_icon come from the ui_specialget bundle; every other icon was
		// queued with AddAsset and is fetched with LoadTexture.
		if (iconstr.Contains("icon_zhenxing"))
			icon = uibundle.Load(iconstr) as Texture2D;
		else if (iconstr == "ui_icon")
			icon = uibundle.Load(iconstr) as Texture2D;
		else
			icon = LoadTexture(iconstr);

		BaseAsset.lds.Hide();
		Visible();
		Enable();
	}

	//===========================================GUI LOOP
	protected override void Phone_OnGUI()
	{
		Debug.Log("showtype : " + showtype);
		int width = 522;
		int height = 311;
		// A 522 by 311 dialog at message depth; nothing is drawn when BeginGUI returns false.
		if (!BeginGUI(width, height, UIDepth_Message, _boxmsgStyle, null))
			return;

		Label(_rect_container(15, 76, 491, 151), "", _box3Style);
		if (showtype == "general")
			Label(_rect(6, 8, 510, 60), "", title_gen);
		else if (showtype == "army")
			Label(_rect(6, 8, 510, 60), "", title_army);
		else if (showtype == "skill")
			Label(_rect(6, 8, 510, 60), "", title_skill);
		else if (showtype == "formation")
			Label(_rect(6, 8, 510, 60), "", title_form);
		else if (showtype == "artifact")
			Label(_rect(6, 8, 510, 60), "", title_art);
		else if (showtype == "spot")
			Label(_rect(6, 8, 510, 60), "", title_spot);
		else if (showtype == "spiritskill")
		{
			if (!upskill)
			{
				Label(_rect(6, 8, 510, 60), "", title_spskill[0]);
			}
			else
			{
				Label(_rect(6, 8, 510, 60), "", title_spskill[1]);
			}
		}

		if (showtype == "spiritskill")
		{
			Label(_rect(30, 99, 100, 100), "", icon_panel);
			// The tooltip text "skill" plus skills_id is parsed back into a list index by
			// drawTooltips.
			Box(_rect(35, 104, 90, 90), new GUIContent("", "skill" + skills_id), icon);
			if (upskill)
			{
				// For an upgrade, the line formats the skill name with comprehend_level - 1 and
				// comprehend_level.
				Label(_rect(154, 126, 250, 20), string.Format(load_str(20736), ((Database._skill)m_spirit.skills[skills_id]).name, m_spirit.skills[skills_id].comprehend_level - 1, m_spirit.skills[skills_id].comprehend_level), _textNLeft, _clrCyan, 20);
			}
			else
			{
				Label(_rect(154, 126, name_width + 80, 20), showname, _textNLeft, _clrCyan, 20);
			}
		}
		else
		{

			Label(_rect(30, 99, 100, 100), "", icon_panel);
			GUI.DrawTexture(_rect(35, 104, 90, 90), icon);

			// The name takes 140 wide from x 135, so the text starts at 275 and is 215 wide. With
			// no name, bx drops to 175 and the text is 315 wide.
			int bx = 135;
			Label(_rect(bx, 106, 140, 60), showname, t_wrap, name_clr, 20);
			bx += 140;

			if (showname == null || showname == string.Empty)
				bx -= 100;

			// Without msg1, msg2 gets the whole 72-high block at y 106. Otherwise msg1 takes one
			// line and msg2 starts at y 130.
			if (msg1 == null || msg1 == string.Empty)
			{
				Debug.Log("msg1 == null");
				Label(_rect(bx, 106, 490 - bx, 72), msg2, t_wrap, _clrCyan, 20);
			}
			else
			{
				Label(_rect(bx, 106, 490 - bx, 20), msg1, _textNLeft, _clrCyan, 20);
				Label(_rect(bx, 130, 490 - bx, 72), msg2, t_wrap, _clrCyan, 20);
			}
		}

		switch (showtype)
		{
			case "general":
				if (b_gobattle.Button(true, _rect(187, 236, 148, 56), ""))
				{
					// The general is auto-equipped in attack mode only if adding it to the current
					// formation succeeds; the formation panel opens either way.
					if (Global.character_.AddOneGenToCurForm(tempid))
					{
						EquipmentUI equipment_ = ((Component)GetRootUI()).GetComponent<EquipmentUI>();
						if (equipment_ != null)
							equipment_.cs_general_auto_equip((int)tempid, EquipmentUI.enumGeneralAutoEquipMode.Attack);
					}
					Hide();
					FormationUI panel = ((Component)GetRootUI()).GetComponent<FormationUI>();
					// The panel is loaded only when handle_sub_ui returns true.
					if (MainUI.handle_sub_ui(panel, "Formation"))
					{
						panel.FormSubLoading();
						panel.showCloseTip = showFormClose;
					}
				}

				break;
			case "army":
			case "skill":
			case "formation":
			case "spot":
				if (b_check.Button(true, _rect(187, 236, 148, 56), ""))
				{
					Hide();
					FormationUI panel = ((Component)GetRootUI()).GetComponent<FormationUI>();
					if (MainUI.handle_sub_ui(panel, "Formation"))
					{
						panel.FormSubLoading();
					}
				}

				break;
			case "artifact":
				if (b_check.Button(true, _rect(187, 236, 148, 56), ""))
				{
					Hide();

					//跳转到装备合成

					EquipmentUI panel = ((Component)GetRootUI()).GetComponent<EquipmentUI>();
					if (MainUI.handle_sub_ui(panel, "equipment"))
					{
						panel.MyLoading();
						panel.setShowZB(false);
					}
				}
				break;
			case "spiritskill":
				if (b_check.Button(true, _rect(187, 236, 148, 56), ""))
				{
					Hide();
					// At spirit level 41 and above, SpiritUI_2 is told which skill to show and is
					// opened if not already visible. Lower levels open the other spirit panel.
					if (Global.character_.spirit.level >= 41)
					{
						SpiritUI_2 sp2 = ((Component)GetRootUI()).GetComponent<SpiritUI_2>();
						sp2.ReGetShowSkill(skills_id, upskill);
						if (!sp2.IsVisible())
						{
							MainUI._spirit2();
						}
					}
					else
					{
						SpiritUI sp = ((Component)GetRootUI()).GetComponent<SpiritUI>();
						MainUI._army_spirit();
					}
				}
				break;
		}// end switch

		EndGUI();
	}//end OnGUI()

	/// <summary>
	/// Only tips containing skill are handled; what remains after removing skill is parsed as a
	/// ushort index into m_spirit.skills.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltip = GetTooltipUI();
		if (tip.Contains("skill"))
		{
			ushort index = ushort.Parse(tip.Replace("skill", string.Empty));
			tooltip.ShowTooltipSkill(string.Empty, ((Database._skill)m_spirit.skills[index]).id, load_str(20444), string.Empty);
		}
	}
}
