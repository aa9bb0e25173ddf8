/*
 * Handles rune and enchant actions for the selected weapon or armor of the general m_curgen:
 * m_curItem picks equipments[0] or equipments[1]. It draws the rune bag with drag start and the
 * paged list controls, sends network requests for slot opening, rune insert and pull-out, rune
 * rapid upgrade, debug rune adds and enchanting, and applies each reply to the character's local
 * state. Every request sender except the debug one checks the shared sended flag, so only one
 * request is pending at a time; every reply handler clears it first. A pull-out sent with a rune
 * chains into an insert once the reply arrives. drag_runeid is -1 whenever no rune is being
 * dragged.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using Database;


public partial class EquipmentReinforceUI : BaseUI {

	#region Rune拖动宝石
	/// <summary>
	/// Draws the rune bag as a two-column grid inside a scroll view, with at least five rows of
	/// empty slot backgrounds, then draws each rune icon over them and starts a drag on mouse-down.
	/// </summary>
	private void DrawInsertPackage(List<Rune> BagRune)
    {

		// Two columns per row, and small bags are padded to five rows. For 9 runes, 9/2 is 4,
		// which is below 5, so there are 5 rows. For 11 runes, 11/2 is 5, so rows is ceil(5.5) = 6
		// and the content height h is 82*6 = 492.
		int rows = BagRune.Count / 2 < 5 ? 5 : Mathf.CeilToInt(BagRune.Count / 2.0f);
		int h = 82*rows;
		Label(_rect_container(687, 127, 179, 477), string.Empty, _boxnew6Style);
        scrollPos = GUIHacks.BeginScrollView(_rect(687, 132, 179, 467), scrollPos, _rect(0, 0, 179 , h), false, true, new GUIStyle(), _vertScroll1[0]);
        {
            for (int i = 0; i < rows; i++)
            {
				for (int j = 0; j < 2; j++) {
					// Cells are 82 units apart and 50 units square, starting at (23,17) inside the
					// scroll content.
					Label (_rect (23 + j * 82, 17 + i * 82, 50, 50), string.Empty, _icondiStyle);	
				}
            }
        }
        for (int i = 0; i < BagRune.Count; i++)
        {
			// Index i maps to column i%2 and row i/2, matching the background grid; rune 5, for
			// example, lands in column 1, row 2.
			BeginGroup (_rect(23 + i % 2 * 82, 17 + i / 2 * 82, 50, 50));
            Rect rect = new Rect(0, 0, 50, 50);
            // Converts the mouse from screen space, whose origin is bottom-left, into the current
            // group's coordinates using _rcCur, so it can be tested against the local 50x50 rect.
            Vector2 mousePos = new Vector2(Input.mousePosition.x  - _rcCur.x, Screen.height - Input.mousePosition.y  - _rcCur.y);
			// Rune textures are cached by template id. A missing one is queued for loading, and
			// the cell stays blank this frame.
			if (RuneTex.ContainsKey((int)BagRune[i].rtemplate.idrune_template))
            {
                // The tooltip string carries the rune template id, which identifies the rune under
                // the cursor.
                Box(_rect(2, 2, 48, 48), new GUIContent(string.Empty, "rune" + BagRune[i].rtemplate.idrune_template), RuneTex[(int)BagRune[i].rtemplate.idrune_template]);
            }
            else
            {
                AddAssetSub("rune/rune" + BagRune[i].rtemplate.idrune_template);
                StartLoadingSub();
            }

            if (BagRune[i].count > 1)
            {
                // Stack counts are shown only when above one.
                OutlinedLabel(_rect(0, -3, 45, 20), "x" + BagRune[i].count, _textNRight, _clrWhite, 14);
            }
			if(rect.Contains(mousePos)&& IsEnable()){
                GUI.DrawTexture(_rect(-8, -8, 66, 66), runeframelight);
			}

			// A drag starts only when none is active (drag_runeid is -1), so a mouse-down on
			// another cell during a drag is ignored.
			if (Event.current.type == EventType.MouseDown && drag_runeid == -1 && rect.Contains(mousePos)&& IsEnable()) {
				rune_drag = true;
				drag_runeid = BagRune [i].rtemplate.idrune_template;
			}
			EndGroup ();
        }
		// Called after the grid and inside the scroll view, so the dragged icon is drawn over the
		// cells in the scroll view's coordinates.
		DrawRuneDrag ();
        GUIHacks.EndScrollView();
		
    }
	/// <summary>
	/// Draws the dragged rune centred on the cursor during repaint, and ends the drag on mouse-up
	/// by resetting drag_runeid to -1; rune_drag is not reset here.
	/// </summary>
	void DrawRuneDrag(){
		int w = 44;
		int h = 44;
		// Drawing happens only in the repaint pass, and is skipped while the rune's texture is not
		// cached.
		if (Event.current.type == EventType.Repaint && drag_runeid != -1 && RuneTex.ContainsKey(drag_runeid)) {
			// The 44x44 icon is offset by half its size so its centre follows the pointer; a
			// pointer at (100,60) gives a rect at (78,38).
			int left = (int)Event.current.mousePosition.x - w / 2;
			int right = (int)Event.current.mousePosition.y - h / 2;
			
			Rect rt = new Rect(left, right, w, h);
			Box(rt, RuneTex[drag_runeid]);
			
		}
		// Any mouse-up ends the drag, whether or not the pointer is over a slot.
		if (Event.current.type == EventType.MouseUp && drag_runeid != -1 ) {
			drag_runeid = -1;
		}
	}
	#endregion



	#region 列表页面切换
	/// <summary>
	/// Draws the previous and next page buttons and shows the current page number as digit
	/// textures.
	/// </summary>
	private void checkMathPage()
    {

        // Because of short-circuit evaluation, the left button is drawn and clickable only when a
        // previous page exists; the right button likewise needs NowPage below AllPages.
        if (NowPage > 1 && Btn_left.Button(IsEnable(), _rect(402, 370, 17, 18), string.Empty))
        {
            NowPage--;
        }
        if (NowPage < AllPages && Btn_right.Button(IsEnable(), _rect(464, 370, 17, 18), string.Empty))
        {
            NowPage++;
        }
        // Pages above 9 are split into a tens digit and a units digit. Page 23, for example, gives
        // h = 2 and g = 23 - 20 = 3, drawn 8 units apart; single digits are drawn centred at 430.
        if (NowPage > 9)
        {
            int h = NowPage / 10;
            int g = NowPage - h * 10;

            Box(_rect(426, 369, 24, 20), shuzi[h]);
            Box(_rect(434, 369, 24, 20), shuzi[g]);
        }
        else
        {
            Box(_rect(430, 369, 24, 20), shuzi[NowPage]);
        }

    }
	#endregion


	#region 框框为装备赋魂

	/// <summary>
	/// Reply to opening an equipment slot, where arg is the equipment id sent with the request. On
	/// success it deducts money and enchant stones using the price row of the slot being opened,
	/// then increments slot_num.
	/// </summary>
	private void sc_equipment_rune_open_slot(MemoryStream stream, System.Object arg)
    {
        // Cleared first, so an empty or failed reply still lets the next request be sent.
        sended = false;
        if (stream == null) return;
        game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A packet = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCEquipmentRuneOpenSlot_0x38A>(stream);
        if (packet.result == 1)
        {
            byte eid = (byte)arg;
            Equipment eq = Global.character_.getEquipment(eid);
            if (eq != null)
            {
                // The price row is keyed by the new slot number; an item with 2 slots looks up row
                // 3.
                _equipment_slot_price res = Global.getTemplate("equipment_slot_price", eq.slot_num + 1u) as _equipment_slot_price;
                if (res != null)
                {
                    Global.character_.money -= (int)res.money;
                    DrawWndBubble("money", (int)res.money * -1);
                    Global.character_.enchant_stone -= (int)res.enchant;
                    DrawWndBubble("enchant", (int)res.enchant * -1);
                }
                // slot_num grows even when no price row is found, keeping the count in step with
                // the server result.
                eq.slot_num++;
                Global.character_.change_bvscore();
            }
        }

    }

    /// <summary>
    /// Sends a request to insert rune runeid into slot slotid of the selected equipment. Nothing is
    /// sent while an earlier request is pending.
    /// </summary>
    private void cs_equipment_rune_plugin(byte runeid, byte slotid)
    {
        Equipment equipment = null;
        switch (m_curItem)
        {
        case pageItem.weapon:
            if (Global.character_.form_generals_.ContainsKey(m_curgen))
            {
                equipment = Global.character_.form_generals_[m_curgen].equipments[0];
            }
            break;
        case pageItem.armor:
            if (Global.character_.form_generals_.ContainsKey(m_curgen))
            {
                equipment = Global.character_.form_generals_[m_curgen].equipments[1];
            }
            break;
        }
        if(equipment == null){
            return;}

        if (!sended)
        {
            game.net.data.CtoS.CSEquipmentRunePlugin_0x388 packet = new game.net.data.CtoS.CSEquipmentRunePlugin_0x388();
			packet.eid = (uint)equipment.id;
            packet.rid = runeid;
            packet.slot = slotid;
            // runeid travels as the callback argument, so the reply handler knows which rune to
            // remove from the bag.
            RootUI.m_client.Send(904, packet, sc_equipment_rune_plugin, runeid);
            // Set after Send and cleared by the reply handler, so only one request is in flight at
            // a time.
            sended = true;
        }
      
    }

    /// <summary>
    /// On success it replaces the local equipment with a fresh object built from the server's copy,
    /// and removes one of the inserted rune from the bag.
    /// </summary>
    private void sc_equipment_rune_plugin(MemoryStream stream, System.Object arg)
    {
        sended = false;
        if (stream == null) return;
        game.net.data.StoC.SCEquipmentRunePlugin_0x388 packet = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCEquipmentRunePlugin_0x388>(stream);
        if (packet.result == 1)
        {
            byte runeid = (byte)(arg);


			// The id is cut to a byte for the lookup. The existing object only gates the update
			// and is then replaced.
			Equipment eq = Global.character_.getEquipment((byte)packet.equipment.id);
			if (eq != null) {
				eq = new Equipment (packet.equipment);
				eq.make ();
				Global.character_.equipments [eq.id] = eq;
				if (Global.character_.form_generals_.ContainsKey (eq.idgeneral_template)) {
					// Equipment type ids start at 1, so type 1 maps to index 0 and type 2 to index
					// 1, matching the weapon and armor indexes used when sending.
					Global.character_.form_generals_ [eq.idgeneral_template].equipments [eq.main_.idequipment_type - 1] = eq;
				}
				// The rune id comes from the request argument, not from the reply.
				Global.character_.remParam ("rune", runeid, 1);
                Global.character_.change_bvscore();


			}
			
	
        }
	
    }



    /// <summary>
    /// Sends a pull-out request for slotid. When have is true, the rune id and slot go with the
    /// callback, and the reply handler then inserts that rune into the same slot, so a swap takes
    /// two round trips.
    /// </summary>
    private void cs_equipment_rune_pullout(byte runeid, byte slotid, bool have)
    {
        Equipment equipment = null;
        switch (m_curItem)
        {
        case pageItem.weapon:
            if (Global.character_.form_generals_.ContainsKey(m_curgen))
            {
                equipment = Global.character_.form_generals_[m_curgen].equipments[0];
            }
            break;
        case pageItem.armor:
            if (Global.character_.form_generals_.ContainsKey(m_curgen))
            {
                equipment = Global.character_.form_generals_[m_curgen].equipments[1];
            }
            break;
        }
        if (equipment == null) { return; }
        if (!sended)
        {
            game.net.data.CtoS.CSEquipmentRunePullout_0x389 packet = new game.net.data.CtoS.CSEquipmentRunePullout_0x389();
			packet.eid = (uint)equipment.id;
            packet.slot = slotid;
            if (have)
            {
                List<byte> bytes = new List<byte>();
                bytes.Add(runeid);
                bytes.Add(slotid);
                // bytes[0] is the rune to insert next, and bytes[1] is the slot.
                RootUI.m_client.Send(905, packet, sc_equipment_rune_pullout, bytes);
            }
            else
            {
                // No argument is passed here, so the handler receives null and stops after the
                // pull-out.
                RootUI.m_client.Send(905, packet, sc_equipment_rune_pullout);
            }
            sended = true;
        }
    }

    /// <summary>
    /// On success it rebuilds the equipment from the server copy, returns the pulled rune to the
    /// bag, deducts a fixed 5 enchant stones locally, and runs any queued insert.
    /// </summary>
    private void sc_equipment_rune_pullout(MemoryStream stream, System.Object arg)
    {
        sended = false;
        if (stream == null) return;
        game.net.data.StoC.SCEquipmentRunePullout_0x389 packet = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCEquipmentRunePullout_0x389>(stream);
        if (packet.result == 1)
        {
            Equipment eq = Global.character_.getEquipment((byte)packet.equipment.id);
			if (eq != null) {
				eq = new Equipment (packet.equipment);
				eq.make ();
				Global.character_.equipments [eq.id] = eq;
				if (Global.character_.form_generals_.ContainsKey (eq.idgeneral_template)) {
					Global.character_.form_generals_ [eq.idgeneral_template].equipments [eq.main_.idequipment_type - 1] = eq;
				}
				// The rune id comes from the reply's rid, since the request named only the slot.
				Global.character_.addParam("rune", (int)packet.rid, 1);
				Global.character_.change_bvscore ();
				Global.character_.enchant_stone -= 5;
				DrawWndBubble("enchant", -5);
				// sended was reset at the top, so the chained insert request can go out.
				if (arg != null)
				{
					List<byte> bytes = (List<byte>) arg;
					cs_equipment_rune_plugin(bytes[0], bytes[1]);
				}
			}
        }
    }

    #endregion
    #region rune item用的
    /// <summary>
    /// Sends a rapid-upgrade request for the rune in slot. The slot goes with the callback so the
    /// handler can read which rune was there before the change.
    /// </summary>
    private void cs_equipment_rune_rapid_up(byte slot)
    {
        Equipment equipment = null;
        switch (m_curItem)
        {
        case pageItem.weapon:
            if (Global.character_.form_generals_.ContainsKey(m_curgen))
            {
                equipment = Global.character_.form_generals_[m_curgen].equipments[0];
            }
            break;
        case pageItem.armor:
            if (Global.character_.form_generals_.ContainsKey(m_curgen))
            {
                equipment = Global.character_.form_generals_[m_curgen].equipments[1];
            }
            break;
        }
        if (equipment == null) { return; }
        if (!sended)
        {
            game.net.data.CtoS.CSEquipmentRuneRapidUp_0x38C packet = new game.net.data.CtoS.CSEquipmentRuneRapidUp_0x38C();
			packet.eid = (uint)equipment.id;
            packet.slot = slot;
            RootUI.m_client.Send(908, packet, sc_equipment_rune_rapid_up, slot);
            sended = true;
        }
    }
    /// <summary>
    /// Results 1 and 2 both rebuild the equipment and remove four runes of the slot's old type from
    /// the bag. Result 2 also opens the battle result window for a treasure when one is present.
    /// </summary>
    private void sc_equipment_rune_rapid_up(MemoryStream stream, System.Object arg)
    {
        sended = false;
        if (stream == null)
            return;

        // The argument is the byte slot passed by cs_equipment_rune_rapid_up.
        byte slot = (byte)arg;
        game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C packet = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCEquipmentRuneRapidUp_0x38C>(stream);
        if (packet.result == 1 )
        {
			Equipment eq = Global.character_.getEquipment((byte)packet.equipment.id);

			if (eq != null) {
				// The old rune id must be read before the object is replaced, because the server
				// copy holds the changed slot.
				byte rune_id = eq.getSlot(slot);
				// If the slot held rune 7, for example, four of rune 7 leave the bag.
				Global.character_.remParam("rune", rune_id, 4);
				eq = new Equipment (packet.equipment);
				eq.make ();
				Global.character_.equipments [eq.id] = eq;
				if (Global.character_.form_generals_.ContainsKey (eq.idgeneral_template)) {
					Global.character_.form_generals_ [eq.idgeneral_template].equipments [eq.main_.idequipment_type - 1] = eq;
				}
				Global.character_.change_bvscore ();
			}
        }
        else if (packet.result == 2)
        {
            Equipment eq = Global.character_.getEquipment((byte)packet.equipment.id);
            if (eq != null)
            {
                byte rune_id = eq.getSlot(slot);
                Global.character_.remParam("rune", rune_id, 4);
                eq = new Equipment(packet.equipment);
                eq.make();
                Global.character_.equipments[eq.id] = eq;
				if (Global.character_.form_generals_.ContainsKey (eq.idgeneral_template)) {
					Global.character_.form_generals_ [eq.idgeneral_template].equipments [eq.main_.idequipment_type - 1] = eq;
				}
                // The single treasure is wrapped into a one-item list for the result window.
                if (packet.treasures != null)
                {
                    List<_Treasure> ts = new List<_Treasure>();
                    _Treasure t = new _Treasure();
                    t.make(packet.treasures);
                    ts.Add(t);
                    BattleResultUI bru = GetBattleResultUI();
                    // BonusClose is the close callback, and MyLoading then loads the window.
                    bru.Set(rmg, string.Empty, string.Empty, 0, 0, ts, BonusClose);
                    bru.MyLoading();
                }
                Global.character_.change_bvscore();
            }
        }
    }
    #endregion



	/// <summary>
	/// Asks the server to add num runes of type rid, with the reply going to sc_equipment_add_rune.
	/// Unlike the other senders, sended is set before Send.
	/// </summary>
	private void cs_debug_add_rune(byte rid, uint num){
		if (!sended) {
			sended = true;
			game.net.data.CtoS.CSDebugAddRune_0x38D packet = new game.net.data.CtoS.CSDebugAddRune_0x38D();
			packet.rid = rid;
			packet.num = num;
			RootUI.m_client.Send(909, packet, sc_equipment_add_rune);
		}
		
	}

	private void sc_equipment_add_rune(MemoryStream stream, System.Object arg){
		sended = false;
		if (stream == null) return;
		game.net.data.StoC.SCDebugAddRune_0x38D packet = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCDebugAddRune_0x38D>(stream);
		if (packet.result == 1)
		{
			// param0 is used as the rune id and param1 as the count, in the same shape as the
			// other addParam("rune", id, count) calls.
			Global.character_.addParam("rune", packet.rune.param0, packet.rune.param1);
		}
	}

	#region 宝石插入显示
	/// <summary>
	/// Creates the rune insert effect once. It makes upgrade_bg under this UI if that is missing,
	/// then instantiates Insert_rune under it on the same layer. It does nothing while Insert_rune
	/// exists.
	/// </summary>
	private void RuneInsertBg(){

		// The casts to UnityEngine.Object make the comparison use Unity's overloaded equality,
		// which also treats destroyed objects as null.
		if ((UnityEngine.Object)Insert_rune == (UnityEngine.Object)null) {
			if ((UnityEngine.Object)upgrade_bg == (UnityEngine.Object)null) {
				upgrade_bg = BaseAsset.Instantiate_named ("artifact_upgrade2", "ui_item");
				// If the asset cannot be made, the method returns and tries again on the next
				// call.
				if ((UnityEngine.Object)upgrade_bg == (UnityEngine.Object)null) {
					return;
				}
				upgrade_bg.transform.parent = base.transform;
			}
			this.Insert_rune = BaseAsset.Instantiate_named ("ui_fs_qianghua_di", "ui_fs_qianghua_di");
			// The layer is copied recursively so the effect renders with the same camera as its
			// parent.
			BaseAsset.SetLayerRecursively (this.Insert_rune, upgrade_bg.layer);
			this.Insert_rune.transform.parent = upgrade_bg.transform;
		}
	}

	/// <summary>
	/// Clears the field so RuneInsertBg creates the effect anew; upgrade_bg is kept.
	/// </summary>
	private void ClearRune(){
		UnityEngine.Object.Destroy ((UnityEngine.Object)this.Insert_rune);
		this.Insert_rune = null;
	}

	#endregion

	#region 右侧装备强化——手机页面
	/// <summary>
	/// Draws the enchant panel for the selected item: a pulsing background, timed banner
	/// animations, the icon with its level, and stat info. When the next level upgrades the item, a
	/// before/after comparison replaces the stat info. Below come the cost row and the action
	/// button.
	/// </summary>
	void DrawEquipmentEnchant_Phone()
	{
		Equipment equipment = null;
		switch (m_curItem)
		{
		case pageItem.weapon:
			if (Global.character_.form_generals_.ContainsKey(m_curgen))
			{
				equipment = Global.character_.form_generals_[m_curgen].equipments[0];
			}
			break;
		case pageItem.armor:
			if (Global.character_.form_generals_.ContainsKey(m_curgen))
			{
				equipment = Global.character_.form_generals_[m_curgen].equipments[1];
			}
			break;
		}
		if (equipment == null)
		{
			return;
		}
		// Reads the price row for the next level, so an item at +4 reads row 5. A value of up == 1
		// marks a level that changes the item to main_.next_id.
		_enchant_price ee = Global.getTemplate("enchant_price", equipment.enchant_level + 1u) as _enchant_price;
		bool isUpgrade = false;
		
		if (ee != null && ee.up == 1){
			isUpgrade = true;
		}
		
		BeginGroup(_rect(304, 148, 598, 380));
        // m_uiFadeTime is a rolling deadline pushed 2 seconds ahead once passed, so the remaining
        // time cycles from 2 down to 0.
        TimeSpan uiSpan0 = m_uiFadeTime - DateTime.Now;
        if (uiSpan0.TotalSeconds <= 0)
        {
            m_uiFadeTime = DateTime.Now.AddSeconds(2);
        }
        uiSpan0 = m_uiFadeTime - DateTime.Now;
        // For t in [0,2], cos(pi*t) runs from 1 to -1 and back, so alpha moves between 0.3 and
        // 1.0. t = 2 gives 1.0, t = 1 gives 0.3, and t = 0.5 gives 0.65.
        float fadeColor0 = (float)((Math.Cos(uiSpan0.TotalSeconds * Math.PI) + 1) / 2 * 0.7 + 0.3);
        Color color0 = GUI.backgroundColor;
		if (isUpgrade == true)
		{
            GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, fadeColor0);
			Label(_rect(14, 23, 256, 256), string.Empty, ui_icondi2);
            GUI.backgroundColor = color0;	
		}
		else
		{
            GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, fadeColor0);
			Label(_rect(14, 23, 256, 256), string.Empty, ui_icondi);
            GUI.backgroundColor = color0;
		}
		
		// m_UpTime is set 0.9 s ahead after an upgrade reply. For the first 0.5 s the banner
		// shrinks from an enlarged rect to its base rect while alpha rises from 0 to 1. It then
		// holds for 0.2 s and fades out over the last 0.2 s.
		if (m_UpTime > DateTime.Now)
		{
			TimeSpan spanUp = m_UpTime - DateTime.Now;
			double span = spanUp.TotalSeconds;
			if (span > 0.4) {
				// t runs from 1 at span 0.9 to 0 at span 0.4. At span 0.65, t = 0.5, alpha is 0.5,
				// and the rect extends 17.5 wider and 4 taller on each side.
				float t = (float)((span-0.4)/0.5);
				int x = 35;
				int y = 8;
				float alpha = 1.0f - t;
				Color cc = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, alpha);
				GUI.Label (_rect (71 - x * t, 73 - y * t, 130 + 2 * x * t, 42 + 2 * y * t), string.Empty, ui_zi_shengjie);
                GUI.backgroundColor = cc;
			}else if (span > 0.2) {
				GUI.Label (_rect (71, 73, 130, 42), string.Empty, ui_zi_shengjie);
			}else if (span >= 0){
				float alpha = (float)(span/0.2);
				Color cc = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, alpha);
				GUI.Label (_rect (71, 73, 130, 42), string.Empty, ui_zi_shengjie);
                GUI.backgroundColor = cc;
			}
		}
		
		// Uses the same timing as the upgrade banner, driven by m_EnchantTime after a plain
		// enchant.
		if (m_EnchantTime > DateTime.Now)
		{
			TimeSpan spanUp = m_EnchantTime - DateTime.Now;
			double span = spanUp.TotalSeconds;
			if (span > 0.4) {
				float t = (float)((span-0.4)/0.5);
				int x = 35;
				int y = 8;
				float alpha = 1.0f - t;
				Color cc = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, alpha);
				GUI.Label (_rect (71 - x * t, 73 - y * t, 130 + 2 * x * t, 42 + 2 * y * t), string.Empty, ui_zi_qianghua);
                GUI.backgroundColor = cc;
			}else if (span > 0.2) {
				GUI.Label (_rect (71, 73, 130, 42), string.Empty, ui_zi_qianghua);
			}else if (span >= 0){
                double alpha = (double)(span / 0.2);
				Color cc = GUI.backgroundColor;
                GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, (float)alpha);
				GUI.Label (_rect (71, 73, 130, 42), string.Empty, ui_zi_qianghua);
                GUI.backgroundColor = cc;
			}
		}
		
		Label(_rect(92, 103, 96, 96), string.Empty, ui_icon);
		Rect rc = _rect(105, 115, 70, 70);
		// texIcon is cleared after each enchant, so a missing icon is reloaded from "item" plus
		// main_.icon.
		if (equipment.texIcon != null)
		{
			GUI.DrawTexture(rc, equipment.texIcon);
		}
		else
		{
			AddAssetSub("item" + equipment.main_.icon);
			StartLoadingSub();
		}
			
		GUI.Label(rc, new GUIContent(string.Empty, "item" + equipment.id), normalStyle);
		
		
		// The shared style's alignment is swapped and then restored, so other users of _numNRight
		// keep theirs.
		TextAnchor aa = _numNRight.alignment;
		_numNRight.alignment = TextAnchor.UpperRight;
		OutlinedLabel(rc, "+" + equipment.enchant_level, _numNRight, _clrWhite, 20);
		_numNRight.alignment = aa;


		if (isUpgrade == true)
		{
			// The comparison is drawn only when the next main template exists. The preview
			// Equipment is built from next_id at one level higher.
			_equipment_main bb = Global.getTemplate("equipment_main", equipment.main_.next_id) as _equipment_main;
			if (bb != null)
			{
				Equipment cc = new Equipment(equipment.main_.next_id, (byte)(equipment.enchant_level + 1));
				//显示比较
				Rect rect;
				
				Label(_rect(253, 34, 355, 230), string.Empty, ui_beijing2);
				
				rect  = _rect(277, 227 - 11 - _rcCurLocal.y, 181, 170);
				GUI.BeginGroup(rect);
				DrawEquipInfo_Phone(equipment);
				GUI.EndGroup();
				
				rect  = _rect(760 - _rcCurLocal.x, 227 - 11 - _rcCurLocal.y, 181, 170);
				GUI.BeginGroup(rect);
				DrawEquipInfo_Phone(cc, new Color(1.0f, 1.0f, 0.4f, 1.0f));
				GUI.EndGroup();
			}
		}
		else
		{
			Label(_rect(294, 42, 251, 214), string.Empty, ui_beijing);
			GUI.BeginGroup(_rect(317, 68, 251, 214));
			DrawEquipInfo_Phone(equipment);
			DrawEnchantInfo_Phone();
			GUI.EndGroup();
		}
		
		EndGroup();
		
		Label(_rect(445, 454, 339, 17), string.Empty, ui_zi_qhxq);
		Label(_rect(481, 452, 74, 21), string.Empty, ui_qianghuaxuyao);
		GUI.DrawTexture(_rect(564, 452, 23, 23), _iconEnchant);
		GUI.DrawTexture(_rect(656, 452, 23, 23), _iconMoney);
		// The cost row and the button are drawn only when a price row exists for the next level.
		if (ee != null)
		{
			// Amounts the player cannot afford are drawn in red.
			if (ee.enchant <= Global.character_.enchant_stone)
			{
				Label(_rect(593, 452, 71, 22), ee.enchant.ToString(), _numLeft, _clrWhite);
			}
			else
			{
				Label(_rect(593, 452, 71, 22), ee.enchant.ToString(), _numLeft, _clrRed);
			}
			
			uint cost = 0;
			// Type 1 pays the weapon price, and every other type pays the armor price.
			if (equipment.main_.idequipment_type == 1)
			{
				cost = ee.weapon;
			}
			else
			{
				cost = ee.armor;
			}
			if (cost <= Global.character_.money)
			{
				Label(_rect(690, 452, 182, 22), cost.ToString(), _numLeft, _clrWhite);
			}
			else
			{
				Label(_rect(690, 452, 182, 22), cost.ToString(), _numLeft, _clrRed);
			}
			
			btnRc = _rect(509, 495, 146, 36);
			
			if (isUpgrade == true)
			{
				if (button_zhuangbeishengjie.Button(IsEnable(), btnRc, string.Empty))
				{
					callEnchant();
				}
			}
			else
			{
				if (button_qianghua.Button(IsEnable(), btnRc, string.Empty))
				{
					callEnchant();
				}
			}
			// btnRc is kept in screen coordinates for getBtnRc.
			btnRc = GUITOScreen(btnRc);
		}
	}

	
	/// <summary>
	/// Sends the enchant request only when money, enchant stones and level allow it. Each failure
	/// shows a message box, and the money prompt's OK opens the resource exchange.
	/// </summary>
	void callEnchant(){
		
		Equipment equipment = null;
		switch (m_curItem)
		{
		case pageItem.weapon:
			if (Global.character_.form_generals_.ContainsKey(m_curgen))
			{
				equipment = Global.character_.form_generals_[m_curgen].equipments[0];
			}
			break;
		case pageItem.armor:
			if (Global.character_.form_generals_.ContainsKey(m_curgen))
			{
				equipment = Global.character_.form_generals_[m_curgen].equipments[1];
			}
			break;
		}
		if (equipment == null)
		{
			return;
		}
		_enchant_price ee = Global.getTemplate("enchant_price", equipment.enchant_level + 1u) as _enchant_price;
		if (ee != null)
		{
			uint cost = 0;
			if (equipment.main_.idequipment_type == 1)
			{
				cost = ee.weapon;
			}
			else
			{
				cost = ee.armor;
			}
			// The checks run in the order money, stones, level, so only the first unmet one is
			// reported.
			if (cost <= Global.character_.money)
			{
				if (ee.enchant <= Global.character_.enchant_stone)
				{
					// At character level 30, a +29 item passes and a +30 item is refused.
					if (equipment.enchant_level < Global.character_.level)
					{
						cs_equipment_enchant_0x450();
					}
					else
					{
						GetMessageBox().setMessage(string.Empty, load_str(423), rmg);
					}
				}
				else
				{
					GetMessageBox().setMessage(string.Empty, load_str(425), rmg);
				}
			}
			else
			{
				GetMessageBox().setMessage(string.Empty, load_str(424), rmg, OnNoMoney, true);
			}
		}
	}
	
	/// <summary>
	/// Only OK opens the exchange window; exchangeOnClose runs when it closes.
	/// </summary>
	void OnNoMoney(bool bOK, System.Object[] objs)
	{
		if (bOK)
		{
			MainUI._resource_wealth(exchangeOnClose);
		}
	}
	
	/// <summary>
	/// Re-opens this reinforce UI through MainUI and reloads it if that succeeds.
	/// </summary>
	void exchangeOnClose()
	{
		EquipmentReinforceUI all = GetRootUI().GetComponent<EquipmentReinforceUI>();
		if (MainUI.handle_sub_ui(all, string.Empty))
		{
			all.MyLoading();
		}
	}
	
	#endregion
	
	#region 强化
	/// <summary>
	/// Sends the enchant request for the selected equipment, gated by sended.
	/// </summary>
	void cs_equipment_enchant_0x450()
	{
		Equipment equipment = null;
		switch (m_curItem)
		{
		case pageItem.weapon:
			if (Global.character_.form_generals_.ContainsKey(m_curgen))
			{
				equipment = Global.character_.form_generals_[m_curgen].equipments[0];
			}
			break;
		case pageItem.armor:
			if (Global.character_.form_generals_.ContainsKey(m_curgen))
			{
				equipment = Global.character_.form_generals_[m_curgen].equipments[1];
			}
			break;
		}
		if (equipment == null)
		{
			return;
		}
		if (!sended)
		{
			game.net.data.CtoS.CSEquipmentEnchant_0x450 packet = new game.net.data.CtoS.CSEquipmentEnchant_0x450();
			packet.idequipment = (uint)equipment.id;
			RootUI.m_client.Send(1104, packet, sc_equipment_enchant_0x450);
			sended = true;
		}
	}
	/// <summary>
	/// Applies the enchant reply. Using the price row for the old level, it applies any upgrade to
	/// the next main template, starts the matching banner and deducts stones. It then takes the
	/// server's level, rebuilds stats, and applies the money exchange and any cooldown.
	/// </summary>
	void sc_equipment_enchant_0x450(MemoryStream stream, System.Object arg)
	{
		sended = false;
		if (stream == null) return;
		game.net.data.StoC.SCEquipmentEnchant_0x450 packet = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCEquipmentEnchant_0x450>(stream);
		Equipment equipment = Global.character_.getEquipment((byte)packet.idequipment);
		if (equipment != null)
		{
			// The price row has to be read before enchant_level is overwritten below, because it
			// is keyed by the old level plus one.
			_enchant_price ee = Global.getTemplate("enchant_price", equipment.enchant_level + 1u) as _enchant_price;
			if (ee != null)
			{
				if (ee.up == 1)
				{
					// An upgrade swaps in the next main template along with its two accessories.
					equipment.idequipment_main = equipment.main_.next_id;
					_equipment_main eee = Global.getTemplate("equipment_main", equipment.main_.next_id) as _equipment_main;
					equipment.idequipment_acc1 = eee.accessory1;
					equipment.idequipment_acc2 = eee.accessory2;
					m_UpTime = DateTime.Now.AddSeconds(0.9);
				}
				else
				{
					m_EnchantTime = DateTime.Now.AddSeconds(0.9);
				}
				Global.character_.enchant_stone -= (int) ee.enchant;
				if (ee.enchant > 0) {
					DrawWndBubble ("enchant", (int)ee.enchant * -1);
				}
			}
			equipment.enchant_level = (byte)packet.enchant_level;
			equipment.make();
			// Clearing the icon makes the panel load the icon again, which can change after an
			// upgrade.
			equipment.texIcon = null;
			
			
			// Shows new money minus old money, so it must run before HandleExchangeParam updates
			// money; going from 1000 to 700 shows -300.
			DrawWndBubble("money", packet.exchange.money - Global.character_.money);
			RootUI.HandleExchangeParam(packet.exchange);
			if (packet.cooldown != null)
			{
				// The cooldown is stored under its id cut to a byte.
				Global.character_.cooldowns[(byte)packet.cooldown.id] = new Cooldown(packet.cooldown);
			}
			Global.character_.change_bvscore();
		}
	}

	
	#endregion

	/// <summary>
	/// Returns the enchant button rect from the last draw, in screen coordinates.
	/// </summary>
	public Rect getBtnRc()
	{
		return btnRc;
	}


	/// <summary>
	/// Uses green as the default text colour; the comparison view passes yellow for the next level.
	/// </summary>
	void DrawEquipInfo_Phone(Equipment e)
	{
		DrawEquipInfo_Phone(e,_clrGreen);
	}

}
