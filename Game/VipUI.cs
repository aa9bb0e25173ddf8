/*
 * Runs the VIP screen: it shows the character's VIP level and progress toward the next one, a
 * description of any VIP level from 1 to 10 that the player can page through, and a scrolling
 * two-column grid of unclaimed VIP rewards. MyLoading picks the level to browse and queues the
 * "ui_vip" bundle. Show reads styles and buttons from that bundle and calls make_bonus, which
 * fills tempinfo and queues one icon asset per reward type; AssetLoaded then stores those icons. A
 * claim disables the UI and sends request 374. sc_getreward records the claimed ids and shows the
 * result, and ResumeUI rebuilds the list and re-enables the screen.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Database;

public class VipUI : BaseUI {
	private _ButtonStyle btnCoin = new _ButtonStyle();
	private _ButtonStyle btnPrev = new _ButtonStyle();
	private _ButtonStyle btnNext = new _ButtonStyle();
	private Texture2D texTitle = null;
	private Texture2D texBar = null;
	
	/// <summary>
	/// Level shown in the description panel, not the character's own level. MyLoading and the
	/// prev/next buttons keep it between 1 and 10.
	/// </summary>
	private byte vip_level = 1;
	private _vip_template vip_template = null;
	/// <summary>
	/// Both scroll ids are 0 until Start registers real slots in ScrollControl, so the draw methods
	/// need Start to have run first.
	/// </summary>
	private int vipdesc_scrollid = 0;
	private ScenarioSection m_desc = new ScenarioSection();
	private Vector2 scrollPos = Vector2.zero;

	private static _character character_ {
		get { return (_character)Global.character_; }
	}

	public override void Start() {
		base.Start();
		vipdesc_scrollid = ScrollControl.RegisterInfo();
		vipbonus_scrollid = ScrollControl.RegisterInfo();
	}
	
	/// <summary>
	/// Static, so any code can set it; the next Update on this screen then rebuilds the reward list
	/// once and clears the flag.
	/// </summary>
	public static bool vipchanged = false;
	private void Update() {
		if(vipchanged) {
			make_bonus();
			vipchanged = false;
		}
	}
	
	/// <summary>
	/// Draws nothing when BeginGUI_PHONE returns false. The reward panel is placed in its own group
	/// at x 696 so its cell coordinates start at that panel's corner.
	/// </summary>
	protected override void Phone_OnGUI() {
		if(!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
			return;

		GUI.BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
		DrawMainPanel_Phone();
		BeginGroup(_rect(696f, 84f, 250f, 600f));
		DrawBonus_Phone();
		EndGroup();
		GUI.EndGroup();
		
		if( EndGUI_PHONE() ) {
			MainUI.SetSubUI(null);
		}
		
		drawTooltips();
	}
	private void DrawMainPanel_Phone() {
		Label( _rect(32f, 82f, 634f, 165f), String.Empty, _boxnew11Style );

		Label( _rect(317f, 16f, 327f, 51f), String.Empty, _box15Style );
		Label( _rect(389f, 31f, 100f, 30f), String.Empty, curlevel );
		Label( _rect(523f, 22f,  52f,  38f), String.Empty, vipicons[character_.vip_level] );

		Label( _rect(42f, 57f, 466f, 186f), String.Empty, vipbg);
		// vip_next is null past the last defined level; that case only prints a fixed string, and
		// no progress bar or next-level icon is drawn.
		_vip_template vip_temp = Global.getTemplate("vip_template", character_.vip_level) as _vip_template;
		_vip_template vip_next = Global.getTemplate("vip_template", (uint)(character_.vip_level+1)) as _vip_template;
		float orgx = 330f;
		if(vip_next == null) {
			Label(_rect(320f, 108f, 200f, 20f), load_str(20572), _textLeft);
		} else {
			// Payment is scaled by 10 before being compared with template gold. For example, pay
			// 30 gives 300, so a next level needing 500 shows 200 still needed.
			int next_need = (int)vip_next.gold - (int)character_.pay * 10;
			Vector2 sz1 = _textLeft.CalcSize(new GUIContent(load_str(20573)));
			Vector2 sz2 = _textLeft.CalcSize(new GUIContent(load_str(20574, next_need)));
			Vector2 sz3 = _textLeft.CalcSize(new GUIContent(load_str(20575)));
			Label(_rect(orgx, 104f, sz1.x + 50f, 20f), load_str(20573), _textLeft);
			// Each label is placed just after the measured width of the previous text plus fixed
			// padding, so translated strings of any length stay in one row.
			orgx += sz1.x + 25f;
			Label(_rect(orgx, 104f, sz2.x + 50f, 20f), load_str(20574, next_need), _textLeft, _clrYellowLight);
			orgx += sz2.x + 10f + 40f;
			Label(_rect(orgx, 104f, 150f, 20f), load_str(20575), _textLeft);
			orgx += sz3.x + 23f;
			Label(_rect(orgx, 95f, 52f, 38f), String.Empty, vipicons[character_.vip_level+1] );
			// Progress is measured from the current level's threshold and clamped at 0. With
			// current gold 100, next 500 and pay 30, the label reads "200/400".
			int cur_need = (int)character_.pay * 10 - (int)vip_temp.gold;
			if(cur_need < 0) {
				cur_need = 0;
			}
			int total_need = (int)(vip_next.gold - vip_temp.gold);
			Label(_rect(377f, 136f, 168f, 20f), cur_need + "/" + total_need, _numCenter);
		}
		if(btnCoin.Button(true, _rect(347f, 165f, 242f, 66f))) {
			RootUI.Coin();
		}
		
		Label( _rect(130f, 172f, 100f, 54f), String.Empty, vipbig);
		// vipnums only holds digits 0 to 9, so level 10 is drawn as the two digit images 1 and 0.
		if(character_.vip_level == 10) {
			Label( _rect(210f, 175f, 56f, 60f), String.Empty, vipnums[1] );
			Label( _rect(238f, 175f, 56f, 60f), String.Empty, vipnums[0] );
		} else {
			Label( _rect(220f, 175f, 56f, 60f), String.Empty, vipnums[character_.vip_level] );
		}

		Label( _rect(34f, 263f, 630f, 344f), String.Empty, _boxnew11Style );
		
		Label( _rect(63f, 333f, 571f, 243f), String.Empty, _boxnew6Style);
		
		// A browsed level above the character's own level gets a different caption image; the
		// browsed number is drawn over either caption at the same spot.
		if(vip_level > character_.vip_level) {
			Label( _rect(156f, 297f, 351f, 24f), String.Empty, tovip_right);
		} else {
			Label( _rect(200f, 297f, 299f, 24f), String.Empty, vip_right);
		}
		
		Label(_rect(255f, 297f, 23f, 24f), vip_level.ToString(), _numCenter, _clrYellow, 24);

		// The viewport is 9 lines of 20 pixels plus 30, and the vertical scrollbar appears only
		// when the laid-out description is taller than 180.
		const int gap = 20;
		int numHeight = gap * 9;
		
		Rect rect = _rect(80f, 340f, 550f, (float)(numHeight + 30));
		Rect rect2 = _rect(0f, 0f, 380f, m_desc.height);
		Vector2 pos = ScrollControl.infos[vipdesc_scrollid].scrollpos;
		pos = GUIHacks.BeginScrollView(rect, pos, rect2, false, (numHeight < m_desc.height), new GUIStyle(), _vertScroll1[0], gap, 0, vipdesc_scrollid);
		ScrollControl.infos[vipdesc_scrollid].scrollpos = pos;
		// _textLeft is a shared style, so its alignment is switched to UpperLeft only while the
		// description draws and then set back to MiddleLeft.
		_textLeft.alignment = TextAnchor.UpperLeft;
		m_desc.draw(0f, 0f, 380f, 100f, _textLeft);
		_textLeft.alignment = TextAnchor.MiddleLeft;
		GUIHacks.EndScrollView(); 	
		
		// The prev and next buttons appear only inside 1 to 10. Each click rebuilds the
		// description through makeVip.
		if(vip_level > 1) {
			if(btnPrev.Button(true, _rect(58f, 293f, 94f, 28f))) {
				vip_level -= 1;
				makeVip();
			}
		}
		
		if(vip_level < 10) {
			if(btnNext.Button(true, _rect(537f, 293f, 94f, 28f))) {
				vip_level += 1;
				makeVip();
			}
		}
	}
	
	/// <summary>
	/// Eleven icons cover VIP levels 0 to 10, and every index used here is a VIP level.
	/// </summary>
	private GUIStyle[] vipicons = new GUIStyle[11];
	private GUIStyle[] vipnums = new GUIStyle[10];
	
	private bool show_bonus = false;
	private _ButtonStyle b_bonuson = new _ButtonStyle();
	private _ButtonStyle b_bonusoff = new _ButtonStyle();
	private _ButtonStyle b_hover = new _ButtonStyle();
	private _ButtonStyle b_getall = new _ButtonStyle();
	private int vipbonus_scrollid = 0;
	/// <summary>
	/// Keys are treasure type names. A value stays null until AssetLoaded assigns the loaded
	/// texture, and a key's presence is what lets a cell draw its icon.
	/// </summary>
	private Dictionary<string, Texture2D> reward_icons = new Dictionary<string, Texture2D>();
	/// <summary>
	/// Rewards from levels 1 to 10 are packed two per row, so rows is the total rounded up. For
	/// example, 7 rewards give 4 rows of 86, which is 344 pixels of content. The scrollbar shows
	/// beyond 5 rows.
	/// </summary>
	private void DrawBonus_Phone() {
		Label( _rect(0f, 0f, 237f, 480f), String.Empty, _boxnew11Style);
		
			Label(_rect(72f, 32f, 104f, 24f), String.Empty, bonus_desc);
		int total = 0;
		for(uint i = 1; i < 11; i++) {
			if(tempinfo.ContainsKey(i)) {
				total += tempinfo[i].Count;
			}
		}
		const int gap = 86;
		int rows = (total + 1) / 2;
		int numHeight = gap * rows;
		Rect rect = _rect(33, 73, 237, gap * 5 - 33);
		Rect rect2 = _rect(0f, 0f, 237f, (float)(gap * rows));
		Vector2 pos = ScrollControl.infos[vipbonus_scrollid].scrollpos;
		pos = GUIHacks.BeginScrollView(rect, pos, rect2, false, (rows > 5), new GUIStyle(), _vertScroll1[0], gap, 0, vipbonus_scrollid);
		ScrollControl.infos[vipbonus_scrollid].scrollpos = pos;
		int cnt = 0;
		for(uint i = 1; i < 11; i++) {
			if(tempinfo.ContainsKey(i)) {
				foreach(_vip_rewards one in tempinfo[i].Values) {
					// An even counter fills the left column and an odd one the right, and the row
					// is the counter halved. For example, cnt 3 is the right cell at y 86.
					DrawOneReward_Phone(one, (cnt % 2) == 0, (cnt / 2) * gap);
					cnt += 1;
				}
			}
		}
		GUIHacks.EndScrollView();
		// Id 0 asks for every available reward. The screen is disabled before sending so it can't
		// be clicked again until the reply handler re-enables it.
		if(b_getall.Button(true, _rect(4, 473, 230, 48))) {
			Disable();
			cs_getreward(0);
		}
	}
	
	private void DrawOneReward_Phone(_vip_rewards one, bool left, int starty) {
		int xoff = 0;
		// The right column is shifted by one cell width.
		if(!left) xoff = 86;
		Label(_rect(5 + xoff, starty + 4, 78, 78), string.Empty, _icondiStyle2);
		_treasure_type var_type = Global.getTreasureTypeTemplate(one.idtreasure_type);
		if(reward_icons.ContainsKey(var_type.name)) {
			// The "common" prefix marks the tooltip for drawTooltips, which strips it off. Gems
			// and amulets show only their description, and other types also show param1.
			string tipStr = "common";
			switch(var_type.name) {
			case "gem":
			case "amulet":
				tipStr += var_type.desc;
				break;
			default:
				tipStr += var_type.desc + " " + one.param1;
				break;
			}
			GUI.Label(_rect(12 + xoff, starty + 11, 70, 70), new GUIContent(reward_icons[var_type.name], tipStr), normalStyle);
		}
		// The VIP requirement is checked before the character level. A cell becomes a claim button
		// only when both are met, and otherwise it gets a red requirement text.
		if(one.vip_level > character_.vip_level) {
			Label(_rect(12 + xoff, starty + 11, 70, 70), String.Empty, icon_unavailable);
			Label(_rect(12 + xoff, starty + 11, 70, 70), get_string("vip_viplevelreq").Replace(":num:", one.vip_level.ToString()), _textNCenter, Color.red);
		} else if(one.unlock_level > character_.level) {
			Label(_rect(12 + xoff, starty + 11, 70, 70), String.Empty, icon_unavailable);
			Label(_rect(12 + xoff, starty + 11, 70, 70), get_string("vip_levelreq").Replace(":num:", one.unlock_level.ToString()), _textNCenter, Color.red);
		} else {
			if(b_hover.Button(true, _rect(5 + xoff, starty + 4, 78, 78))) {
				Disable();
				cs_getreward(one.id);
			}
		}
		
		Label(_rect(0f + xoff, starty - 5, 52, 38), String.Empty, vipicons[one.vip_level]);
	}
	
	/// <summary>
	/// Maps a VIP level to the reward templates at that level, keyed by template id. Only levels 1
	/// to 10 are ever read back.
	/// </summary>
	public Dictionary<uint, Dictionary<uint, _vip_rewards>> tempinfo = new Dictionary<uint, Dictionary<uint, _vip_rewards>>();
	public override void drawTooltips(string tip) {
		base.drawTooltips(tip);
		
		// Only tips carrying the "common" marker open the common tooltip, 250 wide, after the
		// marker is removed.
		if(tip.Contains("common")) {
			GetTooltipUI().ShowTooltipCommon2(tip.Replace("common", String.Empty), tt_owner, 250);
		}
	}
	
    /// <summary>
    /// Rebuilds the list from all reward templates. It skips ids already claimed and rewards more
    /// than one level above the character. For example, at VIP 3, levels up to 4 stay listed, and
    /// those at level 4 show as locked.
    /// </summary>
    public void make_bonus() {
        tempinfo.Clear();
        Hashtable tp = Global.getTemplates("vip_rewards");
        foreach (DictionaryEntry e in tp)
        {
            uint tempID = (uint)e.Key;
            _vip_rewards temp = e.Value as _vip_rewards;
            if (Global.character_.viprewards.Contains(temp.id))
            {
                continue;
            }
            if(temp.vip_level > character_.vip_level+1) {
                continue;
            }

            _treasure_type var_type = Global.getTreasureTypeTemplate(temp.idtreasure_type);
            // Each reward type's icon is queued as a sub asset and its entry reset to null.
            // StartLoadingSub then runs once after the whole loop.
            AddAssetSub(var_type.name);
            reward_icons[var_type.name] = null;
            if (tempinfo.ContainsKey(temp.vip_level))
            {
                tempinfo[temp.vip_level][tempID] = temp;
            }
            else
            {
                tempinfo[temp.vip_level] = new Dictionary<uint, _vip_rewards>();
                tempinfo[temp.vip_level][tempID] = temp;
            }
        }
        StartLoadingSub();
    }
	
	/// <summary>
	/// A smaller-layout version of DrawBonus_Phone with 66-pixel cells and a viewport of exactly
	/// five rows.
	/// </summary>
	private void DrawBonus() {
		Label( _rect(0f, 0f, 222f, 480f), String.Empty, _bgStyle );
		
			Label(_rect(18, 57, 187, 368), String.Empty, _boxnew11Style);
			Label(_rect(72, 32, 74, 14), String.Empty, bonus_desc);
		int total = 0;
		for(uint i = 1; i < 11; i++) {
			if(tempinfo.ContainsKey(i)) {
				total += tempinfo[i].Count;
			}
		}
		const int gap = 66;
		int rows = (total + 1) / 2;
		int numHeight = gap * rows;
		Rect rect = _rect(44f, 73f, 160f, gap * 5);
		Rect rect2 = _rect(0f, 0f, 130f, (float)(gap * rows));
		Vector2 pos = ScrollControl.infos[vipbonus_scrollid].scrollpos;
		pos = GUIHacks.BeginScrollView(rect, pos, rect2, false, (rows > 5), new GUIStyle(), _vertScroll1[0], gap, 0, vipbonus_scrollid);
		ScrollControl.infos[vipbonus_scrollid].scrollpos = pos;
		int cnt = 0;
		for(uint i = 1; i < 11; i++) {
			if(tempinfo.ContainsKey(i)) {
				foreach(_vip_rewards one in tempinfo[i].Values) {
					DrawOneReward(one, (cnt % 2) == 0, (cnt / 2) * gap);
					cnt += 1;
				}
			}
		}
		GUIHacks.EndScrollView();
		if(b_getall.Button(true, _rect(49, 427, 130, 22))) {
			Disable();
			cs_getreward(0);
		}
	}
	
	private GUIStyle	 icon_unavailable = null;
	/// <summary>
	/// Same rules as DrawOneReward_Phone, using 64-pixel cells and a 24-pixel level icon.
	/// </summary>
	private void DrawOneReward(_vip_rewards one, bool left, int starty) {
		int xoff = 0;
		if(!left) xoff = 66;
		Label(_rect(5 + xoff, starty + 4, 64, 64), string.Empty, _icondiStyle2);
		_treasure_type var_type = Global.getTreasureTypeTemplate(one.idtreasure_type);
		if(reward_icons.ContainsKey(var_type.name)) {
			string tipStr = "common";
			switch(var_type.name) {
			case "gem":
			case "amulet":
				tipStr += var_type.desc;
				break;
			default:
				tipStr += var_type.desc + " " + one.param1;
				break;
			}
			GUI.Label(_rect(12 + xoff, starty + 11, 50, 50), new GUIContent(reward_icons[var_type.name], tipStr), normalStyle);
		}
		if(one.vip_level > character_.vip_level) {
			Label(_rect(12 + xoff, starty + 11, 50, 50), String.Empty, icon_unavailable);
			Label(_rect(12 + xoff, starty + 11, 50, 50), get_string("vip_viplevelreq").Replace(":num:", one.vip_level.ToString()), _textNCenter, Color.red);
		} else if(one.unlock_level > character_.level) {
			Label(_rect(12 + xoff, starty + 11, 50, 50), String.Empty, icon_unavailable);
			Label(_rect(12 + xoff, starty + 11, 50, 50), get_string("vip_levelreq").Replace(":num:", one.unlock_level.ToString()), _textNCenter, Color.red);
		} else {
			if(b_hover.Button(true, _rect(5 + xoff, starty + 4, 64, 64))) {
				Disable();
				cs_getreward(one.id);
			}
		}
		
		Label(_rect(0f + xoff, starty, 24, 24), String.Empty, vipicons[one.vip_level]);
	}

	private GUIStyle curlevel = null;
	private GUIStyle vipbg = null;
	private GUIStyle vipbig = null;
	private GUIStyle vip_right = null;
	private GUIStyle tovip_right = null;
	private GUIStyle bonus_desc = null;

	/// <summary>
	/// Reads the template for the browsed level. The layout width of 380 matches the width used to
	/// draw and scroll the description.
	/// </summary>
	private void makeVip() {
		vip_template = Global.getTemplate("vip_template", vip_level) as _vip_template;
		m_desc.setParams(380, 16, 14);
		m_desc.makes_string("#c=CCFFFF" + vip_template.desc, _textLeft);
	}

	public void MyLoading() {
		// Browsing starts at the next level to show what it unlocks. At VIP 10 this gives 11,
		// which is clamped back to 10.
		vip_level = (byte)(character_.vip_level+1);
		if(vip_level > 10) {
			vip_level = 10;
		}
		makeVip();
		show_bonus = false;
		BaseAsset.lds.Visible_sub();
		// Disables input while the "ui_vip" bundle loads; Show enables it again.
		DisableAll();
		AddAsset("ui_vip");
		CollectingStart(false);
		this.StartLoading();
	}

	protected override void Show() {
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
		
		// Show reads the "ui_vip" bundle by name, so it relies on MyLoading having queued that
		// load.
		AssetBundle ui = BaseAsset.was.GetAsset("ui_vip");
		init_lable(ui, "ui_vip_dangqianjibie", ref curlevel);
		for(int i = 0; i <= 10; i++) {
			init_lable(ui, "icon_v" + i, ref vipicons[i]);
		}
		init_lable(ui, "ui_bar1", ref vipbg);
		init_lable(ui, "ui_vip_big", ref vipbig);
		for(int i = 0; i < 10; i++) {
			init_lable(ui, "ui_vip_" + i, ref vipnums[i]);
		}
		init_lable(ui, "ui_wenzi", ref vip_right);
		init_lable(ui, "ui_zi2", ref tovip_right);
		init_lable(ui, "ui_zi1", ref bonus_desc);
		init_lable(ui, "icon_unable", ref icon_unavailable);
		
		texTitle = (ui.Load("ui_vip") as Texture2D);
		texBar = (ui.Load("ui_vip_experiencebar") as Texture2D);
		
		btnCoin.make(ui, "button_vip_chongzhi", false);
		btnPrev.make(ui, "button_vip_shangyiji", false);
		btnNext.make(ui, "button_vip_xiayiji", false);
		
		b_bonuson.make(ui, "button_dakai");
		b_bonusoff.make(ui, "button_shouqi");
		b_hover.make_nonormal_1pic(ui, "ui_icon_light", 17, 5);
		b_getall.make(ui, "button_quanshi");
		// Built last so the reward grid and its icon loads start only after the styles exist.
		make_bonus();
	}

    protected override void AssetLoaded(string AssetName) {
        // Only names queued by make_bonus are stored, and other loaded assets are ignored here.
        if (reward_icons.ContainsKey(AssetName))
        {
            reward_icons[AssetName] = BaseAsset.LoadTexture(AssetName);
        }
    }
	
	private void cs_getreward(uint id) {
		game.net.data.CtoS.CSGetVipReward_0x176 packet = new game.net.data.CtoS.CSGetVipReward_0x176();
		packet.id = id;
		// The id is also passed as the callback argument. The reply is handled by sc_getreward.
		RootUI.m_client.Send(374, packet, new game.net.tcp_client.delegate_handler(sc_getreward), id);
	}
	
	private void sc_getreward(MemoryStream stream, System.Object arg) {
		// A null stream means no usable reply, so the screen is just re-enabled.
		if (stream == null)
		{
			Enable();
			return;
		}

		game.net.data.StoC.SCGetVipReward_0x176 packet = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGetVipReward_0x176>(stream);
		uint spotnum = 0;
		if(packet.state) {
			List<_Treasure> rewards = new List<_Treasure>();
			// Returned ids join the claimed set once each, which keeps them out of the next
			// make_bonus.
			foreach(uint var in packet.ids) {
				if (!Global.character_.viprewards.Contains(var))
				{
					Global.character_.viprewards.Add(var);
				}
			}
			foreach(game.net.data.StoC.Treasure reward in packet.reward) {
                // Entries of type 44 are not listed as items; their param1 is kept as spotnum,
                // taking the largest one seen.
                if (reward.idtreasure_type != 44)
                {
                    _Treasure treasure = new _Treasure();
                    treasure.make(reward);
                    rewards.Add(treasure);
                }
                else
                {
                    if (spotnum < reward.param1)
                    {
                        spotnum = (uint)reward.param1;
                    }
                }
			}
			if(rewards.Count > 0) {
				// Item rewards go to the battle result screen, and ResumeUI runs when it closes.
				BattleResultUI ruicursed = GetBattleResultUI();
				ruicursed.Set(rmg, String.Empty, String.Empty, 0, 0, rewards, ResumeUI);
				ruicursed.MyLoading();
			}
            if (spotnum > 0)
            {
                bool fail = true;
                // Looks for any available formation whose spotnum already reaches the reward's
                // value. Without one, the special-get screen replaces this sub UI; otherwise a
                // message box shows instead.
                foreach (Formation form in Global.character_.formations_.Values)
                {
                    if(form.availability) {
                        if(form.spotnum >= spotnum) {
                            fail = false;
                            break;
                        }
                    }
                }
                if (fail)
                {
                    SpecialGetUI spui = GetRootUI().GetComponent<SpecialGetUI>();
                    spui.ShowSPGet_Spot(spotnum);
                    MainUI.SetSubUI(spui);
                }
                else
                {
                    GetMessageBox().setMessage(String.Empty,
                                get_string("vip_noformslot").Replace(":num:", spotnum.ToString()), rmg, ResumeUI);
                }
            }
            // The server reported success but sent no item and no slot reward, so only a notice is
            // shown. ResumeUI is passed so the list is rebuilt and the UI is re-enabled when it closes.
            if (rewards.Count == 0 && spotnum == 0)
            {
                GetMessageBox().setMessage(String.Empty, get_string("vip_noreward"), rmg, ResumeUI);
            }
		} else {
			// A refused claim re-enables the screen without changing the list.
			Enable();
		}
	}
	/// <summary>
	/// Rebuilds the list, because claimed ids have changed, and re-enables everything disabled
	/// before the request.
	/// </summary>
	private void ResumeUI() {
		make_bonus();
		EnableAll();
	}
}
