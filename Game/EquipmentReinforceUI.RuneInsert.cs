/*
 * Drives the equipment reinforcement screen on phone layouts, with most of its weight on the rune
 * insertion page. Phone_OnGUI draws the general panel and four item buttons, passes a viewport to
 * child components on repaint, then picks a page by m_curItem. For weapons and armor,
 * DrawEquipment_Phone picks a tab. The Insert tab runs DrawEquipmentInsert_Phone, then
 * DrawInsertLeft_Phone, GetInsertData and DrawEightSlot for the slots, and DrawInsertRight_Phone,
 * SelectInsertType and GetInsertPackage for the rune bag. EightSlot and PackRunes are rebuilt
 * every frame, while RuneTex and item icons are filled in later by AssetLoaded after AddAssetSub
 * and StartLoadingSub queue them. Confirm dialogs call DisableAll first, and their callbacks call
 * EnableAll before any request is sent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using game.net.data.CtoS;

public partial class EquipmentReinforceUI : BaseUI {

	/// <summary>
	/// Picks a branch by substring of the loaded asset name. For example, "face12" becomes icon
	/// index 12, and every general whose template icon is 12 gets the texture under its
	/// idgeneral_template key.
	/// </summary>
	protected override void AssetLoaded(string AssetName){
		if (AssetName.Contains("face")) {
			int iconindex = int.Parse(AssetName.Replace("face", string.Empty));
			
			foreach (Database.FormGeneral val in Global.character_.form_generals_.Values){
				if (val.template.icon == iconindex) {
					gen_faces[val.idgeneral_template] = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
		else if(AssetName.Contains("item")){
			int iconindex = int.Parse(AssetName.Replace("item",string.Empty));
			foreach (Database.Equipment e in Global.character_.equipments.Values) {
				// Only icons that are still null and whose iconname matches the asset name exactly
				// are filled, so a texture is assigned once per object.
				if (e.texIcon == null&&e.iconname == AssetName) {
					e.texIcon = BaseAsset.LoadTexture(AssetName);
				}
			}
			foreach (Database.Artifact e in Global.character_.artifacts.Values) {
				if (e.icon == null&&e.iconname == AssetName) {
					e.icon = BaseAsset.LoadTexture(AssetName);
				}
			}

			// Throwaway Equipment objects built with 11 and 1 are used only to read their
			// iconname, so armortex and weapontex can be matched against the loaded asset.
			Database.Equipment temp1 = new Database.Equipment(11, 0);
			if (armortex == null&&temp1.iconname == AssetName) {
				armortex = BaseAsset.LoadTexture(AssetName);
			}
			temp1 = new Database.Equipment(1,0);
			if (weapontex == null&&temp1.iconname == AssetName) {
				weapontex = BaseAsset.LoadTexture(AssetName);
			}
		} else if (AssetName.Contains("amulet")) {
			foreach (Database.Amulet e in Global.character_.amulets.Values) {
				if (e.texIcon == null&&e.iconname == AssetName) {
					e.texIcon = BaseAsset.LoadTexture(AssetName);
				}
			}
		} else if (AssetName.Contains("rune/rune")) {
			// "rune/rune7" becomes key 7, which is the same idrune_template key DrawEightSlot
			// looks up in RuneTex; each key is loaded only once.
			int type = int.Parse (AssetName.Replace ("rune/rune", string.Empty));
			if (!RuneTex.ContainsKey (type)) {
				RuneTex.Add (type, BaseAsset.LoadTexture ("rune/rune" + type));
			}
		}
	}

	/// <summary>
	/// 装备强化主页面绘制
	/// </summary>
	protected override void Phone_OnGUI(){
		// Returning here happens before BeginGroup, so no EndGroup or EndGUI call is needed on
		// this path.
		if(!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, texTitle)) {
			return;
		}
		BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));

		// While the overlay is shown, the main controls are disabled; they are enabled again just
		// before DrawDown_Phone draws the overlay at the end.
		if(m_showDown){
			Disable();
		}else{
			Enable();
		}

		Label(_rect(167f, 55f, 135f, 583f), string.Empty, ui_qianghua_di);
		DrawGeneralPanel_Phone();
		// amulet_slots is cleared and refilled every frame; only amulets whose idgeneral_template
		// is 65535 and whose slot is below 16 are placed, indexed by their own slot.
		for(int i=0;i<amulet_slots.Length;i++){
			amulet_slots[i] = null;
		}
		foreach(Database.Amulet i in Global.character_.amulets.Values){
			if(i.idgeneral_template==65535 && i.slot<16){
				amulet_slots[i.slot] = i;
			}
		}
		DrawState_Phone();

		if (Global.character_.form_generals_.ContainsKey(m_curgen)) {
			Database.FormGeneral curg = Global.character_.form_generals_[m_curgen];
			if (curg.equipments [0] != null) {
				Database.Equipment equip0 = curg.equipments [0];
				DrawOneEquipment (_rect (205f, 142f, 70f, 70f), equip0);
			}
			// Each item button resets forgeUpgradeId and the level state before switching
			// m_curItem, so values from the previous item do not carry over.
			if (chk_icon.Button (true, m_curItem != pageItem.weapon, _rect (192f, 129f, 96f, 96f), string.Empty)) {  // 武器头像按钮
				forgeUpgradeId=-1;
				ClearLevel();
				m_curItem = pageItem.weapon;
				if (curg.equipments [0] != null) {
					// The rune data is refreshed only when the Insert tab is active and the slot
					// holds an item; an empty slot clears the rune state instead.
					if(m_curEquipPage==EquipmentPage.Insert){
						RuneInsertBg();
					}
				} else {
					ClearRune();
				}
			}

			if (curg.equipments [1] != null) {
				Database.Equipment equip1 = curg.equipments [1];
				DrawOneEquipment (_rect (205f, 233f, 70f, 70f), equip1);
			}
			if (chk_icon.Button (true, m_curItem != pageItem.armor, _rect (192f, 220f, 96f, 96f), string.Empty)) {  // 防具头像按钮
				forgeUpgradeId=-1;
				ClearLevel();
				m_curItem = pageItem.armor;
				if (curg.equipments [1] != null) {
					if(m_curEquipPage==EquipmentPage.Insert){
						RuneInsertBg();
					}
				} else {
					ClearRune();
				}
			}
			
			if (curg.artifact != null) {
				Database.Artifact artif = curg.artifact;
				DrawOneArtifact (_rect (205f, 372f, 70f, 70f), artif);
			}
			// For the artifact, its exp_pool and level_advanced are copied into curexp and
			// curlevel before the level state is cleared.
			if (chk_icon.Button (true, m_curItem != pageItem.artifact, _rect (192f, 359f, 96f, 96f), string.Empty)) {  // 宝物头像按钮
				forgeUpgradeId=-1;
				m_curItem = pageItem.artifact;
				if(curg.artifact!=null){
					curexp = curg.artifact.exp_pool;
					curlevel = curg.artifact.level_advanced;
				}
				ClearLevel();
				ClearRune();
			}
			
			
			if (curg.amulet != null) {
				Database.Amulet amu1 = curg.amulet;
				DrawOneAmulet (_rect (205f, 509f, 70f, 70f), amu1);
			}
			if (chk_icon.Button (true, m_curItem != pageItem.amulet, _rect (192f, 496f, 96f, 96f), string.Empty)) {  // 护身符头像按钮
				forgeUpgradeId=-1;
				m_curItem = pageItem.amulet;
				ClearLevel();
				ClearRune();
			}
		}
		// The viewport is worked out only on Repaint. The box is shrunk by 9 px on each side,
		// moved into screen space by _rcCur, and its y is flipped because GUI y runs down while
		// the viewport y runs up. For example, with _rect unchanged, _rcCur zero and a screen
		// height of 640, y 68 and height 546 give 640 - 68 - 546 = 26.
		if(Event.current.type==EventType.Repaint){
			Rect rect = _rect(307f, 59f, 640f, 564f);
			rect.x += 9f;
			rect.y += 9f;
			rect.width -= 9*2;
			rect.height -= 9*2;
			m_viewportRc = rect;
			m_viewportRc.x += __BaseUI._rcCur.x;
			m_viewportRc.y += __BaseUI._rcCur.y;
			m_viewportRc.y = (float)Screen.height - m_viewportRc.y - m_viewportRc.height;
			// DontRequireReceiver means no error is raised if no child component handles
			// SetViewport or InGUIRender.
			base.BroadcastMessage("SetViewport", m_viewportRc, SendMessageOptions.DontRequireReceiver);
			base.BroadcastMessage("InGUIRender", SendMessageOptions.DontRequireReceiver);
		}

		if (Global.character_.form_generals_.ContainsKey(m_curgen)) {
			Database.FormGeneral curg = Global.character_.form_generals_[m_curgen];
			switch (m_curItem) {
			case pageItem.weapon:  // 显示武器
				if (curg.equipments [0] != null) {
					DrawEquipment_Phone ();
				} else {
					DrawNoEquipment_Phone();
				}
				break;
			case pageItem.armor:  // 显示铠甲
				if (curg.equipments [1] != null) {
					DrawEquipment_Phone ();
				} else {
					DrawNoEquipment_Phone();
				}
				break;
			case pageItem.artifact:  // 宝物界面
				if(Global.character_.checkUI(42u)){
					if (curg.artifact != null) {
						// Only forge levels 0 and 1 have a page; any other value draws nothing
						// here.
						if (curg.artifact.forge_level==0) {
							DrawArtifact_Phone();
						} else if (curg.artifact.forge_level==1) {
							DrawArtifact_advanced_Phone();
						}
					} else {
						DrawNoArtifact_Phone();
					}
				}else{
					drawNoArtifactOpen();
				}
				break;
			case pageItem.amulet:
				if(Global.character_.checkUI(49u)){
					if (curg.amulet != null) {
						DrawAmulet_Phone();
					} else {
						DrawNoAmulet_Phone();
					}
				}else{
					drawNoAmuletOpen();
				}
				break;
			}
		}
		// The frame is drawn after the page content so that it sits on top of it.
		Label(_rect(307f, 59f, 640f, 564f), string.Empty, _boxnew4Style);
		if(m_showDown){
			Enable();
			DrawDown_Phone();
		}
		EndGroup();
		if (EndGUI() && OnClose != null) {
			OnClose = null;
		}
	}

	private void DrawEquipment_Phone(){
		Label (_rect (317f, 70f, 620f, 55f), string.Empty, ui_qianghua_di3);
		// When the Forge tab is shown, the Insert tab moves 133 px to the right, from x 469 to
		// 602; otherwise the Insert tab takes x 469.
		int i = 0;
		if (button_fenye_qianghua.Button(true, m_curEquipPage != EquipmentReinforceUI.EquipmentPage.Enchant, _rect(336f, 70f, 116f, 60f), string.Empty)) {
			m_curEquipPage = EquipmentReinforceUI.EquipmentPage.Enchant;
			ClearRune();
		}
		if (Global.character_.checkUI(64u)) {
			if (button_fenye_lianhua.Button(true, m_curEquipPage != EquipmentReinforceUI.EquipmentPage.Forge, _rect(469f, 70f, 116f, 60f), string.Empty)) {
				m_curEquipPage = EquipmentReinforceUI.EquipmentPage.Forge;
				ClearRune();
			}
			i += 133;
		}
		// The Insert tab is offered only when the character is level 40 or higher; choosing it
		// calls RuneInsertBg to load the rune view.
		if(Global.character_.level >=40){
			if (button_fenye_fushi.Button(true, m_curEquipPage != EquipmentReinforceUI.EquipmentPage.Insert, _rect((469 + i), 70f, 116f, 60f), string.Empty)) {
				m_curEquipPage = EquipmentReinforceUI.EquipmentPage.Insert;
				RuneInsertBg();
			}
		}
		switch (m_curEquipPage ){
		case EquipmentReinforceUI.EquipmentPage.Enchant:
			DrawEquipmentEnchant_Phone();
			break;
		case EquipmentPage.Forge:
			DrawEquipmentForge_Phone();
			break;
		case EquipmentPage.Insert:
			DrawEquipmentInsert_Phone();
			break;
		}
	}

	//取到装备插槽的数据
	//获取物品的插槽数据
	void GetInsertData(Database.Equipment e,int ietype){
		// eightidx holds the rune template ids from slot1 to slot8 in order; 0 marks an empty
		// slot.
		eightidx.Clear ();
		eightidx.Add ((int)e.slot1);
		eightidx.Add ((int)e.slot2);
		eightidx.Add ((int)e.slot3);
		eightidx.Add ((int)e.slot4);
		eightidx.Add ((int)e.slot5);
		eightidx.Add ((int)e.slot6);
		eightidx.Add ((int)e.slot7);
		eightidx.Add ((int)e.slot8);

		EightSlot.Clear ();
		// Slots below slot_num are open. For example, with slot_num 3, indices 0–2 are active and
		// 3–7 are locked, and each locked slot carries the price entry whose slot equals i + 1 and
		// whose equipment type equals ietype.
		for (int i = 0; i < 8; i++) {
			Slot s = new Slot ();
			s.rt = new Rect (eightpos [i].x, eightpos [i].y, 96, 116);
			if (i < e.slot_num) {
				if (eightidx [i] != 0) {
					//取到保存的符文数据
					Database._rune_template tp = Global.getTemplate ("rune_template", (uint)eightidx [i]) as Database._rune_template;
					// An id with no template leaves rttemplate null, so the slot draws as open and
					// empty.
					if (tp != null) {
						//保存该符文的数据
						s.rttemplate = tp;
					}
				}
				s.active = true;
			} else {
				//通过插槽的序号和装备的类型来匹配相应的开槽价格
				Hashtable tblists = Global.getTemplates("equipment_slot_price");
				foreach (DictionaryEntry item in tblists) {
					Database._equipment_slot_price tp = item.Value as Database._equipment_slot_price;
					// If more than one price entry matches, the last one met in hashtable order is
					// kept.
					if (i + 1 == tp.slot && ietype == tp.idequipment_type) {
						s.esptemplate = tp;
					}
				}
				s.active = false;
			}
				
			//将装备插槽保存起来
			EightSlot.Add (s);
		}
		DrawEightSlot (e.slot_num);
		Hashtable table = Global.getTemplates ("rune_set");
		int fx = 0;//发光
		// rune_set ids are looked up from the table's count down to 1, and the loop stops at the
		// first nonzero result, so higher ids are tested first.
		for (int i = table.Count; i > 0; i--) {//判断发光的符文种类,优先高级的
			Database._rune_set tp = Global.getTemplate ("rune_set", (uint)i) as Database._rune_set;//依次查找符文等级
			if (tp != null) {
				fx = CheckActiveRuneLevel (tp.level, tp.num, e.slot_num);
				if (fx != 0) {
					break;
				}
			}
		}
		// fx 0 shows one inactive indicator. A capped fx shows one active indicator. Otherwise the
		// current bonus and the next one are shown side by side, with the next greyed out.
		if (fx == 0) {//背景板
			Box (_rect ((560f - __BaseUI._rcCurLocal.x), (550f - __BaseUI._rcCurLocal.y), 39f, 37f), new GUIContent (string.Empty, "active5|2"), gongmingno);
			Box (_rect ((560f - __BaseUI._rcCurLocal.x), (585f - __BaseUI._rcCurLocal.y), 44f, 22f), levelno [0]);//数值
		} else if (fx != Global.character_.GetRuneMaxScore ()) {
			// Here fx is nonzero but below the maximum; when the maximum is 5, a single active
			// indicator with Levelok[0] is drawn.
			if (Global.character_.GetRuneMaxScore () - 5 == 0) {
				Box (_rect ((560f - __BaseUI._rcCurLocal.x), (550f - __BaseUI._rcCurLocal.y), 39f, 37f), new GUIContent (string.Empty, "active5|1"), gongmingok);
				Box (_rect ((560f - __BaseUI._rcCurLocal.x), (585f - __BaseUI._rcCurLocal.y), 44f, 22f), Levelok [0]);
			} else {
				// For example, with fx 6 and a maximum of 8, this draws Levelok[1] with tooltip
				// "active6|1" and levelno[2] with tooltip "active7|2"; the fx - 5 indexing expects
				// fx to be at least 5 here.
				for (int i = 0; i < 2; i++) {
					//背景框
					Box (_rect ((560f - __BaseUI._rcCurLocal.x + i * 59), (550f - __BaseUI._rcCurLocal.y), 39f, 37f), new GUIContent (string.Empty, "active" + (fx + i) + "|" + (i + 1)), (i == 1) ? gongmingno : gongmingok);
					//加分
					Box (_rect ((560f - __BaseUI._rcCurLocal.x + i * 59), (585f - __BaseUI._rcCurLocal.y), 44f, 22f), (i == 1) ? levelno [fx + 1 - 5] : Levelok [fx - 5]);
				}
			}
		} else {
			Box (_rect ((560f - __BaseUI._rcCurLocal.x), (550f - __BaseUI._rcCurLocal.y), 39f, 37f), new GUIContent (string.Empty, "active" + fx + "|" + 1), gongmingok);
			Box (_rect ((560f - __BaseUI._rcCurLocal.x), (585f - __BaseUI._rcCurLocal.y), 44f, 22f), Levelok [fx - 5]);
		}
	}
	//得到满足和套装数值
	int CheckActiveRuneLevel(int level,int num,int slotnum){//slotnum是当前插槽,num进阶的数量
		// When fewer slots are open than the set requires, the result is 0 without counting
		// anything.
		if (slotnum < num) {
			return 0;
		}
		int fx = 0;
		int total = 0;
		// Counts slots whose rune rank is at least level. For example, with level 6 and num 4,
		// five such runes give 6, capped at GetRuneMaxScore.
		for (int i = 0; i < EightSlot.Count; i++) {//遍历八个插槽
			if (EightSlot [i].rttemplate != null && EightSlot [i].rttemplate.rank >= level) {
				total++;
			}
		}
		if (total >= num) {
			fx = level;
		}
		if (fx > Global.character_.GetRuneMaxScore ()) {
			fx = Global.character_.GetRuneMaxScore ();
		}
		return fx;//返回匹配值
	}
	//绘制八个插槽
	private void DrawEightSlot(int num){
		for (int i = 0; i < EightSlot.Count; i++) {
			BeginGroup (EightSlot [i].rt);
			// Input.mousePosition has its origin at the bottom-left, so y is flipped and _rcCur is
			// subtracted to get coordinates local to this slot's group; rt is the unscaled drop
			// area inside the group.
			Vector2 mousePos = new Vector2 (Input.mousePosition.x - __BaseUI._rcCur.x, Screen.height - Input.mousePosition.y - __BaseUI._rcCur.y);
			Rect rt = new Rect (6f, 6f, 60f, 60f);
			if (EightSlot [i].active) {
				Label (_rect (6f, 6f, 60f, 60f), string.Empty, kai);
				if (EightSlot [i].rttemplate != null) {
					if (RuneTex.ContainsKey ((int)EightSlot [i].rttemplate.idrune_template)) {
						Box (_rect (13f, 13f, 44f, 44f), new GUIContent (string.Empty, "rune" + EightSlot [i].rttemplate.idrune_template), RuneTex [(int)EightSlot [i].rttemplate.idrune_template]);
					} else {
						// If the texture is missing, a load is queued; AssetLoaded later stores it
						// in RuneTex under the same id.
						AddAssetSub ("rune/rune" + EightSlot [i].rttemplate.idrune_template);
						StartLoadingSub ();
					}
					// The quick-upgrade confirm passes the 1-based slot number, i + 1, which
					// FastUpRuneRecall reads back as an int.
					if (CheckPackageUp (EightSlot [i].rttemplate.idrune_template) && Btn_up.Button (IsEnable (), _rect (0f, 68f, 28f, 28f), new GUIContent (string.Empty, "fast"))) {
						DisableAll ();
						__BaseUI.GetMessageBox ().setMessage (string.Empty, __BaseUI.load_str (21292u), rmg, FastUpRuneRecall, true, new object[]{ i + 1 });
					}
					// Clicking a filled slot asks to remove the rune; the template id and the
					// 1-based slot are passed to PullOutRecall.
					if (Btn_slot.Button (IsEnable (), _rect (-1f, -1f, 74f, 73f), string.Empty)) {
						DisableAll ();
						__BaseUI.GetMessageBox ().setMessage (string.Empty, __BaseUI.load_str (21310u, new object[]{ 5 }), rmg, PullOutRecall, true, new object[]{ EightSlot [i].rttemplate.idrune_template, (byte)(i + 1) });
					}
					if (CheckPackageUp (EightSlot [i].rttemplate.idrune_template)) {
						Btn_up.Button (IsEnable (), _rect (0f, 68f, 28f, 28f), string.Empty);
					}
				}
				// A drop is handled on MouseUp inside the slot area while a drag is active; the
				// drag ends whether or not a rune id was set, and drag_runeid is reset afterwards.
				if (Event.current.type == EventType.MouseUp && rt.Contains (mousePos) && rune_drag) {
					rune_drag = false;
					if (drag_runeid != -1) {
						// An empty slot refuses the rune if any slot already holds one of the same
						// rune_type; otherwise the plugin request goes out with the 1-based slot.
						if (EightSlot [i].rttemplate == null) {
							//镶嵌符文的判断
							bool sametype = false;
							Database._rune_template rttemp = Global.getTemplate ("rune_template", (uint)drag_runeid) as Database._rune_template;
							foreach (Slot s in EightSlot) {
								if (s.rttemplate != null && s.rttemplate.rune_type == rttemp.rune_type) {
									sametype = true;
									break;
								}
							}
							if (sametype) {
								__BaseUI.GetMessageBox ().setMessage (string.Empty, __BaseUI.load_str (21281u), rmg);
							} else {
								cs_equipment_rune_plugin ((byte)drag_runeid, (byte)(i + 1));
							}
						} else {
							//替换符文的判断
							Database._rune_template rttemp = Global.getTemplate ("rune_template", (uint)drag_runeid) as Database._rune_template;
							// On a filled slot, the same type at the same rank is refused, and the
							// same type at a different rank asks to replace. A different type is
							// refused if another slot already holds that type; otherwise it asks
							// to replace.
							if (EightSlot [i].rttemplate.rune_type == rttemp.rune_type) {
								if (EightSlot [i].rttemplate.rank == rttemp.rank) {
									__BaseUI.GetMessageBox ().setMessage (string.Empty, __BaseUI.load_str (21290u), rmg);
								} else {
									__BaseUI.GetMessageBox ().setMessage (string.Empty, __BaseUI.load_str (21311u, new object[]{ 5 }), rmg, ChangeOutRecall, true, new object[]{ (byte)drag_runeid, (byte)(i + 1) });
								}
							} else {
								bool sametype = false;
								foreach (Slot s in EightSlot) {
									if (s.rttemplate != null && s.rttemplate.rune_type == rttemp.rune_type) {
										sametype = true;
										break;
									}
								}
								if (sametype) {
									__BaseUI.GetMessageBox ().setMessage (string.Empty, __BaseUI.load_str (21281u), rmg);
								} else {
									__BaseUI.GetMessageBox ().setMessage (string.Empty, __BaseUI.load_str (21311u, new object[]{ 5 }), rmg, ChangeOutRecall, true, new object[]{ (byte)drag_runeid, (byte)(i + 1) });
								}
							}
						}
					}
					drag_runeid = -1;
				}
				// The slot is highlighted while a dragged rune hovers over it.
				if (rt.Contains (mousePos) && rune_drag) {
					GUI.DrawTexture (_rect (-1f, -1f, 74f, 73f), slotlight);
				}
			} else {
				Label (_rect (6f, 6f, 60f, 60f), new GUIContent (string.Empty, "slot" + i + "|" + num), weikai, GUI.color);
				// Only the first locked slot, where i equals num, can be clicked, and only at the
				// required level. For example, with slot_num 3, only index 3, the fourth slot,
				// opens.
				if (Global.character_.level >= EightSlot [i].esptemplate.req_level && i == num && Btn_slot.Button (IsEnable (), _rect (-1f, -1f, 74f, 73f), string.Empty)) {
					DisableAll ();
					//金钱足够,强化石足够
					if (Global.character_.money >= EightSlot [i].esptemplate.money && Global.character_.enchant_stone >= EightSlot [i].esptemplate.enchant) {
						__BaseUI.GetMessageBox ().setMessage (string.Empty, __BaseUI.load_str (21280u, new object[]{ EightSlot [i].esptemplate.money / 10000u, EightSlot [i].esptemplate.enchant }), rmg, OpenSlotRecall, true);
					} else {//金钱不足,强化石不足
						__BaseUI.GetMessageBox ().setMessage (string.Empty, __BaseUI.load_str (726u), rmg);
					}
				}
			}
			EndGroup ();
		}
	}
	//检查符文是否可以快速升级
	private bool CheckPackageUp(int id){
		Database._rune_template rt = Global.getTemplate ("rune_template", (uint)id) as Database._rune_template;
		// Returns false when the rune's rank is at least the maximum score. For example, with a
		// maximum of 8, rank 8 is refused, while rank 7 qualifies if the bag holds more than 3 of
		// it; a missing template skips the rank test.
		if (rt != null && rt.rank > (Global.character_.GetRuneMaxScore () - 1)) {
			return false;
		}
		foreach (KeyValuePair<byte,Database.Rune> ru in Global.character_.runes) {
			if (ru.Value.id_rune == id && ru.Value.num > 3) {
				return true;
			}
		}
		return false;
	}

	//请求开槽
	private void OpenSlotRecall(bool bOK,object[]objs){
		// Both branches call EnableAll to undo the DisableAll made when the dialog opened; only OK
		// sends the request.
		if (bOK) {
			EnableAll ();
			cs_equipment_rune_open_slot ();
		} else {
			EnableAll ();
		}
	}
	///请求开槽方法
	private void cs_equipment_rune_open_slot(){
		Database.Equipment euq = null;
		switch (m_curItem) {
		case pageItem.weapon:  // 显示武器
			if (Global.character_.form_generals_.ContainsKey (m_curgen)) {
				euq = Global.character_.form_generals_ [m_curgen].equipments [0];
			}
			break;
		case pageItem.armor:  // 显示铠甲
			if (Global.character_.form_generals_.ContainsKey (m_curgen)) {
				euq = Global.character_.form_generals_ [m_curgen].equipments [1];
			}
			break;
		}
		if (euq == null) {
			return;
		}
		// Once the request is sent, sended is set, so further confirms send nothing while it stays
		// true; the equipment id is passed to the reply handler.
		if (!sended) {
			CSEquipmentRuneOpenSlot_0x38A tp = new CSEquipmentRuneOpenSlot_0x38A ();
			tp.eid = (uint)euq.id;
			RootUI.m_client.Send (906, tp, sc_equipment_rune_open_slot, euq.id);
			sended = true;
		}
	}

	//请求脱符文
	private void PullOutRecall(bool bOK,object[]objs){
		if (bOK) {
			EnableAll ();
			// objs holds the values passed to setMessage in the same order: the rune id, then the
			// 1-based slot.
			byte id = (byte)objs [0];
			byte index = (byte)objs [1];
			cs_equipment_rune_pullout (id, index, false);
		} else {
			EnableAll ();
		}
	}
	//请求替换符文
	private void ChangeOutRecall(bool bOK,object[]objs){
		if (bOK) {
			EnableAll ();
			byte id = (byte)objs [0];
			byte index = (byte)objs [1];
			// Uses the same request as removal, but with the flag set to true for a replacement.
			cs_equipment_rune_pullout (id, index, true);
		} else {
			EnableAll ();
		}
	}
	///请求快速升级
	private void FastUpRuneRecall(bool bOK,object[]objs){
		if (bOK) {
			EnableAll ();
			// objs[0] is the boxed int slot number from the quick-upgrade button.
			int tp = (int)objs [0];
			cs_equipment_rune_rapid_up ((byte)tp);
		} else {
			EnableAll ();
		}
	}

	/// <summary>
	/// ietype 1 for the weapon and 2 for the armor is used to match the equipment_slot_price
	/// entries; with no item, neither panel is drawn.
	/// </summary>
	private void DrawEquipmentInsert_Phone(){
		Database.Equipment euq= null;
		int ietype = 0;
		switch(m_curItem){
		case pageItem.weapon:
			if (Global.character_.form_generals_.ContainsKey (m_curgen)) {
				euq = Global.character_.form_generals_ [m_curgen].equipments [0];
				ietype = 1;
			}
			break;
		case pageItem.armor:
			if (Global.character_.form_generals_.ContainsKey (m_curgen)) {
				euq = Global.character_.form_generals_ [m_curgen].equipments [1];
				ietype = 2;
			}
			break;
		}
		if (euq == null) {
			return;
		}
		// Drawing inside this group shifts coordinates, which is why DrawInsertLeft_Phone
		// subtracts _rcCurLocal to place its buttons by screen layout.
		BeginGroup (_rect(309f, 117f, 640f, 534f));
		DrawInsertLeft_Phone (euq,ietype);
		EndGroup ();
		DrawInsertRight_Phone();
	}
	///检查符文是否有高一级的
	private bool CheckRuneNum(){
		// Returns true as soon as any bag entry holds more than one rune. Otherwise, for each
		// rune_names type, it sums the counts of that type's runes that are not rank 10 and
		// returns true once the sum exceeds 1.
		Hashtable table = Global.getTemplates ("rune_names");
		foreach(DictionaryEntry item in table){
			Database._rune_names temp = item.Value as Database._rune_names;
			int nums = 0;
			foreach(KeyValuePair<byte,Database.Rune> i in Global.character_.runes){
				Database._rune_template tp = Global.getTemplate("rune_template",(uint)i.Value.id_rune) as Database._rune_template;
				if(i.Value.num>1){
					return true;
				}
				if(temp.type == tp.rune_type && tp.rank!=10){
					nums+=(int)i.Value.num;
				}
				if(nums>1){
					return true;
				}
			}
		}
		return false;
	}
	//绘制镶嵌 左区
	private void DrawInsertLeft_Phone(Database.Equipment e,int ietype){
		//合成按钮
		if (Btn_hecheng.Button (IsEnable (), _rect (336f - __BaseUI._rcCurLocal.x, 148f - __BaseUI._rcCurLocal.y, 55, 32), string.Empty)) {
			// Compose and Buy each fetch a UI component from the root object, make it the sub UI
			// and start its loading.
			RuneComposeUI run = (RuneComposeUI)(((Component)BaseUI.GetRootUI()).GetComponent(typeof(RuneComposeUI)));
			MainUI.SetSubUI(run);
			run.MyLoading();
		}
		//购买按钮
		if (Btn_buy.Button (IsEnable (), _rect (578f - __BaseUI._rcCurLocal.x, 148f - __BaseUI._rcCurLocal.y, 55, 32), string.Empty)) {
			ShopDiamondUI sdu =(ShopDiamondUI)(((Component)BaseUI.GetRootUI()).GetComponent(typeof(ShopDiamondUI)));
			MainUI.SetSubUI(sdu);
			sdu.SubLoading();
		}
		//绘制装备背景框
		Box (_rect (158f, 205f, 70f, 70f), zhuangbeiframe);
		//判断装备的背景图标是否为空
		if (e.texIcon != null) {
			Box (_rect (168f, 215f, 50f, 50f), new GUIContent (string.Empty, "item" + e.id), e.texIcon);
		} else {
			AddAssetSub ("item" + e.main_.icon);
			StartLoadingSub ();
		}
		//获取装备信息
		GetInsertData (e,ietype);//执行此装备存储的插槽数据
	}
	//绘制镶嵌 右区
	private void DrawInsertRight_Phone(){
		Label (_rect (677f, 118f, 260f, 496f), string.Empty,righttexbg);
		// Each of the 10 tabs maps its index to a RunePackType; switching tabs resets NowPage to
		// 1.
		for(int i=0;i<10;i++){
			if (Rs_Page [i].Button (!((int)RP_Type == i), _rect (866f, (125 + i * 48), 72f, 48f), string.Empty)) {
				RP_Type = (RunePackType)i;
				NowPage = 1;//页数为第一页
			}
		}
		SelectInsertType ();
	}
	private void BuyRecall(){
		EquipmentReinforceUI curr = (EquipmentReinforceUI)(((Component)BaseUI.GetRootUI()).GetComponent(typeof(EquipmentReinforceUI)));
		MainUI.SetSubUI(curr);
		curr.MyLoading();
	}
	//选择符文的类型
	private void SelectInsertType(){
		// Maps each tab to a spec filter value; -1 shows all runes.
		switch(RP_Type){
		case RunePackType.quanbu://全部
			GetInsertPackage (-1);
			break;
		case RunePackType.shanghai:
			GetInsertPackage (16);
			break;
		case RunePackType.mianshang:
			GetInsertPackage (17);
			break;
		case RunePackType.gushang:
			GetInsertPackage (14);
			break;
		case RunePackType.gumian:
			GetInsertPackage (15);
			break;
		case RunePackType.wuli://物理
			GetInsertPackage (1);
			break;
		case RunePackType.zhili://智力
			GetInsertPackage (3);
			break;
		case RunePackType.tongshuai://统帅
			GetInsertPackage (2);
			break;
		case RunePackType.yingyong://英勇
			GetInsertPackage (12);
			break;
		case RunePackType.renxing:
			GetInsertPackage (13);
			break;
		}
	}
	//从背包里获取到镶嵌的符文
	private void GetInsertPackage(int spec){
		//清空镶嵌的符文数据
		PackRunes.Clear();
		// PackRunes is rebuilt every frame from the bag; entries with a zero count or an unknown
		// template are skipped, and idx keeps the bag key.
		foreach(KeyValuePair<byte,Database.Rune> i in Global.character_.runes){
			Database._rune_template tp = Global.getTemplate("rune_template",(uint)i.Value.id_rune) as Database._rune_template;
			if(spec==-1){//-1为全部
				if(i.Value.num !=0 ){
					if(tp!=null){
						//将满足条件的数据保存在镶嵌符文中,保存的是一个封包
						Rune r = new Rune();
						r.idx = i.Key;
						r.rtemplate = tp;
						r.count = (int)i.Value.num;
						PackRunes.Add(r);
					}
				}
			}else{
				if(tp!=null && tp.spec == spec && i.Value.num !=0 ){
					Rune r = new Rune();
					r.idx = i.Key;
					r.rtemplate = tp;
					r.count = (int)i.Value.num;
					PackRunes.Add(r);
				}
			}
		}
		//将符文按照编号进行排序
		SortRune ();
		// Rounds up to pages of 10, with at least one page: 23 runes give 3 pages, 20 give 2, and
		// 0 gives 1.
		AllPages = PackRunes.Count % 10 == 0 ? PackRunes.Count / 10 : (PackRunes.Count / 10 + 1);
		AllPages = AllPages == 0 ? 1 : AllPages;
		DrawInsertPackage (PackRunes);
		//检测如果为gm账号,增加添加符文的获取
		if(Global.character_.gm&&spec!=-1){
			Hashtable table = Global.getTemplates ("rune_template");
			string name = string.Empty;
			foreach(DictionaryEntry item in table){
				Database._rune_template tp= item.Value as Database._rune_template;
				if(tp.spec == spec&&tp.rank==1){
					Database._rune_names rn = Global.getTemplate("rune_names",(uint)tp.rune_type) as Database._rune_names;
					name = __BaseUI.load_str(rn.name);
					if(GUI.Button(_rect(404f,32f,100f,20f),name)){
						cs_debug_add_rune(tp.idrune_template,1);
					}
					break;
				}
			}
		}
	}
	//符文排序的方法
	private void SortRune(){
		// Sorting ascending by template id keeps the page contents in the same order every frame.
		PackRunes.Sort(delegate(Rune a,Rune b){
			return a.rtemplate.idrune_template.CompareTo(b.rtemplate.idrune_template);
		});
	}
}
