/*
 * Drives the convoy formation screen. It shows a 4 by 4 grid of spots inside a 3D battlefield
 * scene, where the player's own character (code 0), up to three generals and NPC guards are
 * placed, dragged and swapped. The screen also shows the guard-level panel and sends the request
 * that saves the layout and can start the convoy. Show builds the scene and calls PrepareGroup,
 * which reads the sixteen convoy spots, normalises them and mirrors them into group_layout; models
 * are created at once or, after their asset loads, in create_loaded_asset. Update runs a drag
 * state machine whose drops write changes back through convoy.setGen. save_formation sends the
 * occupied spots, its reply may chain into cs_convoy_start, and that reply updates the cached
 * convoy record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using JSProtoBuf;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class ConvoyFormationUI : BaseUI
{
	private int devilId = 0;
	public int DevilId {
		get {
			return devilId;
		}
		set {
			devilId = value;
		}
	}
	
	private int lineIndex = 0;
	public int LineIndex {
		get {
			return lineIndex;
		}
		set {
			lineIndex = value;
		}
	}
	
	/// <summary>
	/// Set while a formation-save request is in flight, so repeated clicks send only one request;
	/// Show and the reply handler sc_convoy_formation_Set clear it.
	/// </summary>
	bool sended = false;
	
	public override void Start()
	{
		visible_count = false;
		base.Start();
	}
	
	/// <summary>
	/// Queues the UI bundles and battlefield models only for the "ConvoyFormation" id; any other id
	/// is ignored. InitUIResource later reads ui_main, ui_convoy and ui_share2 from these bundles,
	/// so they must be loaded before Show runs.
	/// </summary>
	public override void PrepareLoading(string id)
	{
	
		if (id == "ConvoyFormation") {
			AddAsset("ui_main");
			AddAsset("ui_convoy");
			AddAsset("ui_share2");
			PrepareFixAsset();
			CollectingStart();
		}
	}
	
	/// <summary>
	/// Adds the battlefield prefab named by battle_field template 18, plus the cubeline and cubeff
	/// models; InitScene instantiates the same battlefield name and uses cubeff as the drop
	/// highlight.
	/// </summary>
	void PrepareFixAsset(){
		
		Database._battle_field pbtp = Global.getTemplate("battle_field",18) as Database._battle_field;
		AddAsset("battle/battle"+pbtp.field);
        AddAsset("battle/cubeline");
        AddAsset("battle/cubeff");
	}

    /// <summary>
    /// Normalises the sixteen convoy spots and syncs the 3D grid to them. Spot codes as used here:
    /// -1 empty, 0 the player's own character, -2 an NPC guard, positive a general id from
    /// form_generals_. Afterwards there are at most three generals and one code-0 entry, and NPC
    /// guards are topped up to four where empty spots allow. New model assets are only queued with
    /// AddAssetSub, so the drop and guard-select paths follow this with StartLoadingSub.
    /// </summary>
    public void PrepareGroup()
    {
        // Leaves the grid untouched while this component is disabled.
        if (!enabled)
            return;

        int[] ids = {   ( (Database._character_convoy)Global.character_.convoy ).spot1,
                        ( (Database._character_convoy)Global.character_.convoy ).spot2,
                        ( (Database._character_convoy)Global.character_.convoy ).spot3,
                        ( (Database._character_convoy)Global.character_.convoy ).spot4,
                        ( (Database._character_convoy)Global.character_.convoy ).spot5,
                        ( (Database._character_convoy)Global.character_.convoy ).spot6,
                        ( (Database._character_convoy)Global.character_.convoy ).spot7,
                        ( (Database._character_convoy)Global.character_.convoy ).spot8,
                        ( (Database._character_convoy)Global.character_.convoy ).spot9,
                        ( (Database._character_convoy)Global.character_.convoy ).spot10,
                        ( (Database._character_convoy)Global.character_.convoy ).spot11,
                        ( (Database._character_convoy)Global.character_.convoy ).spot12,
                        ( (Database._character_convoy)Global.character_.convoy ).spot13,
                        ( (Database._character_convoy)Global.character_.convoy ).spot14,
                        ( (Database._character_convoy)Global.character_.convoy ).spot15,
                        ( (Database._character_convoy)Global.character_.convoy ).spot16};

        // A convoy with no spot set at all is seeded from the player's current formation before
        // validation.
        bool all_empty = true;
        for (int i = 0; i < 16; i++)
        {
            if (ids[i] != -1)
            {
                all_empty = false;
                break;
            }
        }

        if (all_empty)
        {
            Database.Formation f = Global.character_.formations_[Global.character_.cur_form] as Database.Formation;
            if (f != null)
            {
                // location1..location8 map each spotgen index to a 1-based convoy spot, so spotgen
                // entry i lands in ids[generals_ft[i] - 1].
                Database._formation_template ft = Global.getTemplate("formation_template", (uint)f.id) as Database._formation_template;
                byte[] generals_ft = new byte[8]{ft.location1, ft.location2, ft.location3, ft.location4,ft.location5,ft.location6,ft.location7,ft.location8};
                // Only the first spotgen entry equal to 0 is placed, as the player's own
                // character.
                for (int i = 0; i < f.spotgen.Count; i++)
                {
                    if (f.spotgen[i] == 0)
                    {
                        ids[generals_ft[i] - 1] = 0;
                        break;
                    }
                }
                // Copies at most three non-zero spotgen ids in spotgen order; i counts placements
                // while j walks the list.
                for (int i = 0, j = 0; j < f.spotgen.Count && i < 3; j++)
                {
                    if (f.spotgen[j] != 0)
                    {
                        ids[(int)(generals_ft[j] - 1)] = f.spotgen[j];
                        i++;
                    }
                }
            }
            // Marks up to four empty spots as NPC guards, scanning backward from spot 16 to spot 2
            // (j stops at 14). On an otherwise empty grid, spots 16, 15, 14 and 13 become -2.
            for (int i = 0, j = 0; j < 15 && i < 4; j++)
                if (ids[15 - j] == -1)
                {
                    ids[15 - j] = -2;
                    i++;
                }
        }

        // Validation pass in spot order. Counters cap generals at three, NPCs at four and code-0
        // entries at one; anything past a cap, and any general id missing from form_generals_,
        // becomes -1. Lower spots win, so a fourth general at spot 12 is dropped while those at
        // lower spots stay.
        int gen_dup = 0;
        int npc_dup = 0;
        int leader_dup = 0;
        bool need_leader = false;
        for (int i = 0; i < 16; i++)
        {
            if (ids[i] > 0)
            {
                if (!Global.character_.form_generals_.ContainsKey((ushort)ids[i]))
                {
                    ids[i] = -1;
                }
                else
                {
                    if (gen_dup == 3)
                        ids[i] = -1;
                    else
                        gen_dup++;
                }
            }
            else if (ids[i] == -2)
            {
                if (npc_dup == 4)
                    ids[i] = -1;
                else
                    npc_dup++;
            }
            else if (ids[i] == 0)
            {
                // need_leader becomes true whenever a 0 entry is seen, not when one is missing.
                need_leader = true;
                if (leader_dup == 1)
                    ids[i] = -1;
                else
                    leader_dup++;
            }
        }

        // With no 0 entry present, the first empty spot is given to the player's own character.
        if (!need_leader)
        {
            for (int i = 0; i < 16; i++)
                if (ids[i] == -1)
                {
                    ids[i] = 0;
                    break;
                }
        }
        // Tops NPC guards up to four using the lowest-numbered empty spots; if the grid runs out
        // of empty spots, fewer remain.
        if (npc_dup < 4)
        {
            for (int i = 0; i < 16 && npc_dup < 4; i++)
                if (ids[i] == -1)
                {
                    ids[i] = -2;
                    npc_dup++;
                }
        }

        //remove old
        List<byte> remove_list = new List<byte>();
        // Destroys models standing on spots that are now empty. Keys are collected first and
        // removed afterwards, because a Dictionary can't be changed while it is being enumerated.
        foreach (var kvp in group_layout)
        {
            if (ids[kvp.Key - 1] == -1)
            {
                GameObject.Destroy(kvp.Value.obj);
                remove_list.Add(kvp.Key);
            }
        }
        for (int i = 0; i < remove_list.Count; i++)
        {
            group_layout.Remove(remove_list[i]);
        }

        //add new
        for (int i = 0; i < 16; i++)
        {
            // Every spot, empty ones included, is written back so the convoy record matches the
            // normalised ids.
            Global.character_.convoy.setGen((i + 1), ids[i]);
            if (ids[i] != -1)
            {
                // Existing entries are re-initialised in place; Init only raises need_update when
                // the model asset name changes.
                if (group_layout.ContainsKey((byte)(i + 1)))
                {
                    group_layout[(byte)(i + 1)].Init(ids[i]);
                }
                else
                {
                    group_layout[(byte)(i + 1)] = new GeneralDisplayData(ids[i]);
                }
            }
        }

        // Entries with no model name get an empty placeholder object right away; the rest queue
        // their asset, and create_loaded_asset builds them when it arrives.
        foreach (var gdata in group_layout)
        {
            if (gdata.Value.need_update)
            {
                if (gdata.Value.asset_name == string.Empty)
                {
                    GameObject.Destroy(gdata.Value.obj);
                    setup_general_obj(gdata.Key, gdata.Value, null);
                }
                else
                {
                    AddAssetSub(gdata.Value.asset_name);
                }
            }
        }

        // Remembers the NPC level this layout was built for, so the guard-select screens can tell
        // when the guards must be rebuilt.
        current_npc_level = ((Database._character_convoy)Global.character_.convoy).npc_level;
    }

    /// <summary>
    /// Attaches a model (or a new empty object when gen_obj is null) to the formation root and
    /// places it on its cell. When no collider exists, it adds a trigger box 0.8 wide and 1.5 tall,
    /// lifted 0.75 so it stands on the ground, so that pickOnFieldGen can raycast it. Clearing
    /// need_update marks the entry as built.
    /// </summary>
    void setup_general_obj(byte location, GeneralDisplayData gdata, GameObject gen_obj)
    {
        if (gen_obj == null)
            gen_obj = new GameObject("genid:" + gdata.gen_id);

        if (gen_obj.collider == null)
        {
            BoxCollider col = gen_obj.AddComponent<BoxCollider>();
            col.size = new Vector3(0.8f, 1.5f, 0.8f);
            col.center = new Vector3(0.0f, 0.75f, 0.0f);
            col.isTrigger = true;
        }

        // Any AnimationTest on the model is switched off while it stands in the formation.
        AnimationTest at = gen_obj.GetComponent<AnimationTest>();
        if (at != null)
            at.enabled = false;

        BaseAsset.SetLayerRecursively(gen_obj, m_ArmyFormation[0].layer);
        gen_obj.transform.parent = m_ArmyFormation[0].transform;

        // Converts a 1-based spot to a 4-column grid with cells 3 units apart, centred on the
        // root. Spot 6 gives row 1, column 1 and position (-1.5, 0, 1.5); spot 16 gives (4.5, 0,
        // -4.5). These match the cell colliders built in InitScene.
        int row = (location - 1) / 4, col_id = (location - 1) % 4;
        gen_obj.transform.localPosition = new Vector3(-4.5f + col_id * 3f, 0.0f, 4.5f - row * 3f);
        gen_obj.transform.localRotation = Quaternion.identity;
        gdata.obj = gen_obj;
        gdata.need_update = false;
    }
	
	/// <summary>
	/// Every finished asset load is routed to create_loaded_asset.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		create_loaded_asset(AssetName);
	}

    /// <summary>
    /// Handles one loaded asset in three independent ways: it replaces the placeholders of layout
    /// entries waiting for this model, swaps the drag preview of a new general, and fills missing
    /// face icons.
    /// </summary>
    void create_loaded_asset(string AssetName)
    {
        foreach (var gdata in group_layout)
        {
            // Several entries can share one model name, so each matching entry gets its own
            // instance.
            if (gdata.Value.need_update && gdata.Value.asset_name == AssetName)
            {
                GameObject.Destroy(gdata.Value.obj);
                setup_general_obj(gdata.Key, gdata.Value, BaseAsset.Instantiate_mainAsset(AssetName) as GameObject);
            }
        }
        // The preview made by startDragNewGeneral is replaced by the real model at the same world
        // position. newgen_asset_name is cleared so a later load of that asset won't replace it
        // again.
        if (newgen_asset_name == AssetName)
        {
            GameObject gobj = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
            if (gobj != null)
            {
                BaseAsset.SetLayerRecursively(gobj, BattleSoldierLayerID);
                gobj.transform.parent = m_ArmyFormation[0].transform;
                gobj.transform.position = new_gen_obj.transform.position;
                gobj.transform.localRotation = Quaternion.identity;

                AnimationTest at = gobj.GetComponent<AnimationTest>();
                if (at != null)
                    at.enabled = false;

                GameObject.Destroy(new_gen_obj);
                new_gen_obj = gobj;
            }

            newgen_asset_name = null;
        }

        // Face textures are named "face" plus the general template's icon; only generals still
        // without a face icon receive one.
        if (AssetName.Contains("face"))
        {
            foreach (var gen in Global.character_.form_generals_.Values)
            {
                if (gen.faceicon == null && AssetName == ("face" + gen.template.icon))
                {
                    gen.faceicon = BaseAsset.LoadTexture(AssetName);
                }
            }
        }
    }
	
	/// <summary>
	/// Each opening resets the pending-save flag, then builds UI resources and the scene (InitScene
	/// sets the state back to GuardSelect). It then queues missing face icons, rebuilds the grid
	/// and reads the NPC income row for the character's level.
	/// </summary>
	protected override void Show()
	{
		base.Show();
		sended = false;
		
		InitUIResource();
		InitScene();
		
		Visible();
		Enable();
		
		foreach (var gen in Global.character_.form_generals_.Values)
		{
			if (gen.faceicon == null)
				AddAssetSub("face" + gen.template.icon);
		}

        PrepareGroup();
        Database._convoy_income k = Global.getTemplate("convoy_income", (uint)Global.character_.level) as Database._convoy_income;
        if (k != null)
        {
            // Integer division by 10000 drops any remainder, so a template value of 25000 shows as
            // 2. The six entries are indexed by npc_level 0 to 5 in the detail panels.
            npcIncome[0] = (uint)k.npc_1 / 10000;
            npcIncome[1] = (uint)k.npc_2 / 10000;
            npcIncome[2] = (uint)k.npc_3 / 10000;
            npcIncome[3] = (uint)k.npc_4 / 10000;
            npcIncome[4] = (uint)k.npc_5 / 10000;
            npcIncome[5] = (uint)k.npc_6 / 10000;
        }
	}

	/// <summary>
	/// Destroying the battleground also removes the objects parented under it: the formation root,
	/// the cell colliders, the highlight and the placed models. Clearing group_layout and nulling
	/// m_Battleground make the next Show rebuild everything.
	/// </summary>
	public override void Destroy()
	{
		base.Destroy();
		
		Destroy(m_Battleground);
		m_Battleground = null;
        group_layout.Clear();
	}
	
	/// <summary>
	/// Fades the general-selection panel toward its target alpha at 5 per second, so a full fade
	/// from 1 to 0 takes 0.2 seconds. The field tooltip is cleared every frame and set again only
	/// while the cursor rests on a placed model.
	/// </summary>
	void Update()
	{
        if (!Mathf.Approximately(gen_select_alpha, gen_select_target_alpha))
        {
            gen_select_alpha = Mathf.MoveTowards(gen_select_alpha, gen_select_target_alpha, Time.deltaTime * 5.0f);
        }

        onfield_obj_tooltip = string.Empty;
        switch (drag_stat)
        {
            case DragStat.Picking:
                pickOnFieldGen();
                break;
            case DragStat.DraggingField:
                dragOnFieldGen();
                break;
            case DragStat.DraggingNew:
                dragNewGeneral();
                break;
        }
    }

    /// <summary>
    /// Raycasts the mouse ray against each placed model's collider and acts on the first hit only.
    /// A press starts dragging that spot. Otherwise it builds a tooltip string that
    /// drawTooltips(string) parses back: two fields (template id, level) for generals, and six
    /// fields for the player's character and NPC guards.
    /// </summary>
    void pickOnFieldGen()
    {
        bool pressed = false;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        foreach (var gdata in group_layout)
        {
            RaycastHit hit;
            if (gdata.Value.obj != null && gdata.Value.obj.collider != null && gdata.Value.obj.collider.Raycast(ray, out hit, Mathf.Infinity))
            {
                if (Input.GetMouseButtonDown(0))
                {
                    startDragOnFieldGeneral(gdata.Key);
                    break;
                }
                else
                {
                    if (gdata.Value.gen_id > 0)
                        onfield_obj_tooltip = "FieldGen:" + gdata.Value.gen_id + "|" + gdata.Value.level;
                    else if (gdata.Value.gen_id == 0)
                        onfield_obj_tooltip = "FieldGen:" + Global.character_.name + "|" + gdata.Value.level + "|" + gdata.Value.faceid +
                        "|" + 255 + "|" + gdata.Value.id_armytype + "|" + gdata.Value.id_skill;
                    else if (gdata.Value.gen_id == -2)
                    {
                        // NPC tooltips come from the convoy_npc row for the current npc_level and
                        // its army row; the step field shown is npc_level plus one.
                        Database._convoy_npc cn = Global.getTemplate("convoy_npc", ((Database._character_convoy)Global.character_.convoy).npc_level) as Database._convoy_npc;
                        if (cn != null)
                        {
                            Database._army ar = Global.getTemplate("army", (uint)cn.idarmy) as Database._army;
                            if (ar != null)
                                onfield_obj_tooltip = "FieldGen:" + ar.name + "|" + ( (Database._character)Global.character_ ).level + "|" + ar.icon +
                                    "|" + (((Database._character_convoy)Global.character_.convoy).npc_level + 1) + "|" + ar.idarmy_template + "|" + ar.activeskill;
                        }
                    }
                }
                pressed = true;
                break;
            }
        }
    }

    /// <summary>
    /// Begins dragging a general from the selection panel. It records the template id, creates an
    /// empty preview object and queues the male army model, which create_loaded_asset swaps in once
    /// loaded, and fades the panel out. Nothing happens when the screen is disabled or the template
    /// is missing.
    /// </summary>
    void startDragNewGeneral(ushort idtemp)
    {
        if (!IsEnable())
            return;

        Database._general_template gt = Global.getTemplate("general_template", (uint)idtemp) as Database._general_template;
        if (gt != null)
        {
            id_newgen_temp = idtemp;
            Database._army_template at = Global.getTemplate("army_template", (uint)gt.idarmy_template) as Database._army_template;
            if (at != null)
            {
                newgen_asset_name = "battle/" + at.model_name_male;
                if (new_gen_obj != null)
                    GameObject.Destroy(new_gen_obj);

                new_gen_obj = new GameObject("new_gen");

                AddAssetSub(newgen_asset_name);
                StartLoadingSub();
            }
            gen_select_target_alpha = 0.0f;
            drag_stat = DragStat.DraggingNew;
        }
    }

    /// <summary>
    /// Starts moving an already placed model; pos is the 1-based spot it came from.
    /// </summary>
    void startDragOnFieldGeneral(byte pos)
    {
        if (!IsEnable())
            return;

        drag_stat = DragStat.DraggingField;
        dragging_onfield_pos = pos;
    }

    /// <summary>
    /// Per-frame step while a placed model is moving: releasing the mouse drops it, otherwise it
    /// follows the cursor. Every cell shows as valid, because a move either swaps entries or fills
    /// an empty cell.
    /// </summary>
    void dragOnFieldGen()
    {
        if (dragging_onfield_pos < 0)
            return;

        if (Input.GetMouseButtonUp(0))
        {
            dropOnFieldGeneral();
            return;
        }

        byte pos = (byte)dragging_onfield_pos;
        if (group_layout.ContainsKey(pos))
            dragging_obj(group_layout[pos].obj, drag_onfield_gen_show_pos);
    }

    /// <summary>
    /// Same per-frame step for a new general, with drag_new_gen_show_pos deciding the highlight.
    /// </summary>
    void dragNewGeneral()
    {
        if (Input.GetMouseButtonUp(0))
        {
            dropNewGeneral();
            return;
        }

        dragging_obj(new_gen_obj, drag_new_gen_show_pos);
    }

    /// <summary>
    /// Decides whether a new general may land on a 1-based spot. Once three generals are placed,
    /// only their spots are valid, so a drop replaces one of them. Below three, only spots with no
    /// entry at all are valid, which excludes the player's and NPC spots.
    /// </summary>
    bool drag_new_gen_show_pos(int collide_location)
    {
        List<byte> gen_on_form = new List<byte>();
        foreach (var gkvp in group_layout)
        {
            if (gkvp.Value.gen_id > 0)
                gen_on_form.Add(gkvp.Key);
        }
        if (gen_on_form.Count >= 3)
            return gen_on_form.Contains((byte)collide_location);

        return !group_layout.ContainsKey((byte)collide_location);
    }

    bool drag_onfield_gen_show_pos(int collide_location)
    {
        return true;
    }

    delegate bool delegate_showPosEffect(int collide_location);
    /// <summary>
    /// Moves obj under the cursor. The first of the 16 cell colliders hit by the mouse ray gives
    /// the position, with y clamped so the model never sinks below the formation root, and cubeff
    /// moves to that cell's centre when the check allows it. If no cell is hit, the ray is
    /// intersected with the horizontal plane at the root's height.
    /// </summary>
    void dragging_obj(GameObject obj, delegate_showPosEffect show_pos_effect)
    {
        if (obj == null)
            return;

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        int i = 0;
        for (i = 0; i < 16; i++)
        {
            if (m_drag_indicator[i].Raycast(ray, out hit, Mathf.Infinity))
            {
                obj.transform.position = new Vector3(hit.point.x, (hit.point.y < m_ArmyFormation[0].transform.position.y) ? m_ArmyFormation[0].transform.position.y : hit.point.y, hit.point.z);
                if (show_pos_effect == null || show_pos_effect(i + 1))
                {
                    m_pos_eff.SetActiveRecursively(true);
                    m_pos_eff.transform.position = m_drag_indicator[i].transform.position;
                }
                else
                    m_pos_eff.SetActiveRecursively(false);
                break;
            }
        }
        if (i >= 16)
        {
            // The distance along the ray is (planeY - originY) / direction.y. A camera at y 10
            // with direction.y -0.5 reaches a plane at y 0 after 20 units.
            Vector3 hitPoint = ray.GetPoint((m_ArmyFormation[0].transform.position.y - ray.origin.y) / ray.direction.y);
            obj.transform.position = hitPoint;
            m_pos_eff.SetActiveRecursively(false);
        }
    }

    /// <summary>
    /// Finishes moving a placed model. Over a cell it snaps there; a different cell either swaps
    /// the two entries or takes the empty one, and the convoy record is updated for both spots.
    /// Dropped off the grid, the model returns to its original cell. The state then goes back to
    /// Picking.
    /// </summary>
    void dropOnFieldGeneral()
    {
        if (dragging_onfield_pos < 0)
            return;

        byte pos = (byte)dragging_onfield_pos;
        if (!group_layout.ContainsKey(pos))
            return;

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        int i = 0;
        for (i = 0; i < 16; i++)
        {
            if (m_drag_indicator[i].Raycast(ray, out hit, Mathf.Infinity))
            {
                group_layout[pos].obj.transform.position = new Vector3(m_drag_indicator[i].transform.position.x, m_ArmyFormation[0].transform.position.y, m_drag_indicator[i].transform.position.z);
                byte next_pos = (byte)(i + 1);
                if (pos != next_pos)
                {
                    if (group_layout.ContainsKey(next_pos))
                    {
                        GeneralDisplayData temp = group_layout[next_pos];
                        group_layout[next_pos] = group_layout[pos];
                        Global.character_.convoy.setGen(next_pos, group_layout[next_pos].gen_id);

                        if (temp != null)
                        {
                            // The displaced entry moves to the dragged entry's old cell, using the
                            // same grid formula as setup_general_obj.
                            int row = (pos - 1) / 4, col = (pos - 1) % 4;
                            temp.obj.transform.localPosition = new Vector3(-4.5f + col * 3f, 0.0f, 4.5f - row * 3f);
                        }

                        group_layout[pos] = temp;
                        Global.character_.convoy.setGen(pos, temp.gen_id);
                    }
                    else
                    {
                        group_layout[next_pos] = group_layout[pos];
                        group_layout.Remove(pos);
                        Global.character_.convoy.setGen(next_pos, group_layout[next_pos].gen_id);
                        // The vacated spot is stored as empty (-1) in the convoy record.
                        Global.character_.convoy.setGen(pos, -1);
                    }
                }
                break;
            }
        }
        if (i >= 16)
        {
            int row = (pos - 1) / 4, col = (pos - 1) % 4;
            group_layout[pos].obj.transform.localPosition = new Vector3(-4.5f + col * 3f, 0.0f, 4.5f - row * 3f);
        }

        drag_stat = DragStat.Picking;
        m_pos_eff.SetActiveRecursively(false);
        dragging_onfield_pos = -1;
    }

    /// <summary>
    /// Completes a new-general drag; id_newgen_temp of 0 means no such drag is active. Over an
    /// allowed cell, the template id is written to that spot, PrepareGroup re-validates and
    /// rebuilds the grid, and its model loads start at once. Whether or not the drop lands, the
    /// panel fades back in and the preview and pending asset are cleared.
    /// </summary>
    void dropNewGeneral()
    {
        if (id_newgen_temp == 0)
            return;

        if (m_pos_eff.active)
        {
            m_pos_eff.SetActiveRecursively(false);
            uint location = (uint)((6f - m_pos_eff.transform.localPosition.z) / 3f);
        }

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        int i = 0;
        for (i = 0; i < 16; i++)
        {
            if (m_drag_indicator[i].Raycast(ray, out hit, Mathf.Infinity))
            {
                if (drag_new_gen_show_pos(i + 1))
                {
                    Global.character_.convoy.setGen(i + 1, id_newgen_temp);
                    PrepareGroup();
                    StartLoadingSub();
                }
                break;
            }
        }

        gen_select_target_alpha = 1.0f;
        drag_stat = DragStat.Picking;
        id_newgen_temp = 0;
        Destroy(new_gen_obj);
        new_gen_obj = null;
        newgen_asset_name = null;
    }

    /// <summary>
    /// Phone layout: draws the bottom buttons, then the guard-select or formation panel for the
    /// current state, then tooltips.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Announce;

        draw_bottom_bar_Phone();

        switch (curState)
        {
            case State.GuardSelect:
                drawGuardSelecte_Phone();
                break;

            case State.Formation:
                DrawDetail_Phone();
                break;
        }

        drawTooltips();
    }

    /// <summary>
    /// Opens the guard selection window, found on the ConvoyFormation/ConvoyFormationUI object,
    /// when it isn't visible. The confirm button hides it and moves to the formation state. The
    /// grid is rebuilt only if npc_level changed since the last PrepareGroup, so NPC models switch
    /// to the new level.
    /// </summary>
    public void drawGuardSelecte_Phone()
    {
        ConvoyGuardSelectUI cgui =
                GameObject.Find("ConvoyFormation/ConvoyFormationUI").GetComponent<ConvoyGuardSelectUI>();
        if (!cgui.IsVisible())
            cgui.MyLoading(this);
		
		if (embattleBtn.Button(true,_rect_container(362f, phone_screen_height * 0.5f + 168f, 228f, 50f))) {
            cgui.Hide();
            curState = State.Formation;
            if (current_npc_level != ((Database._character_convoy)Global.character_.convoy).npc_level)
            {
                PrepareGroup();
                StartLoadingSub();
            }
		}
    }

    /// phone add for formation
    private void DrawDetail_Phone()
    {
        // Guard panel. Levels 0 to 4 show that level's texture, the income and a refresh button
        // that returns to guard selection. Level 5 shows the last texture without the button, and
        // higher levels draw nothing inside the group.
        BeginGroup(_rectR(164f, 0, 154, 239));
        
        if (((Database._character_convoy)Global.character_.convoy).npc_level < 5)
        {
            GUI.DrawTexture(_rect_container(5, 30, 123, 121), guardTex[((Database._character_convoy)Global.character_.convoy).npc_level]);
            Label(_rect_container(35f, 150, 100, 50), string.Empty, ui_jiangli2);
			Label(_rect_container(39f, 170, 45, 23), npcIncome[((Database._character_convoy)Global.character_.convoy).npc_level] + load_str(20387), _textNRight, _clrWhite, 20);
			Label(_rect_container(85f, 170, 45, 23), load_str(421), _textNLeft, _clrYellow, 20);
			
			if (refreshGuard.Button(true, _rect_container(32f, 200f, 80f, 22f)))
			{
                curState = State.GuardSelect;
			}
        }
        else if (((Database._character_convoy)Global.character_.convoy).npc_level == 5)
        {
            GUI.DrawTexture(_rect_container(5, 30, 123, 121), guardTex[5]);
			Label(_rect_container(15f, 150, 136, 54), string.Empty, ui_jiangli4);
			// The income text is measured so that the following label starts just after it.
			Vector2 szstr = _textNLeft.CalcSize(new GUIContent(npcIncome[((Database._character_convoy)Global.character_.convoy).npc_level] + load_str(20387)));
            Label(_rect_container(62f, 156f, 100, 20), npcIncome[((Database._character_convoy)Global.character_.convoy).npc_level] + load_str(20387), _textNLeft, _clrWhite, 20);
			Label(_rect_container(59f + szstr.x + 16, 156, 100, 20), load_str(421), _textNLeft, _clrYellow, 20);
        }
        
        EndGroup();

        // Saves the formation and tells save_formation to start the convoy once the server accepts
        // it.
        if (startEscort.Button(true, _rectLC(Screen.width / 2 + 20, 45, 91, 91)))
        {
            save_formation(true);
        }

        DrawGeneralSelect();
    }

    /// <summary>
    /// Stacks the right-hand buttons upward, 62 pixels per row; row advances only when a button
    /// call returns true.
    /// </summary>
    private void draw_bottom_bar_Phone()
    {
        int row = 0;
        foreach (var btn in btnRight)
        {
            BeginGroup(_rectRB(93, 113 + row * 62 - 34, 74, 74));
            if (btn.Button(_rect(0, 0, 74, 74)))
                row++;
            EndGroup();
        }
    }

    /// <summary>
    /// Applies this frame's field tooltip and hides tooltips while the mouse button is held. A
    /// non-empty tooltip is handed to TooltipUI during the Repaint event.
    /// </summary>
    public override void drawTooltips()
    {
        if (IsEnable())
        {
            if (onfield_obj_tooltip != string.Empty)
                GUI.tooltip = onfield_obj_tooltip;

            TooltipUI tooltipUI = GetTooltipUI();

            if (Input.GetMouseButton(0))
            {
                GUI.tooltip = string.Empty;
            }
            else if (Event.current.type == EventType.Repaint && GUI.tooltip != string.Empty)
            {
                TooltipUI.setTooltip(this, GUI.tooltip, true);
            }
        }
    }

    /// <summary>
    /// Parses tooltip strings. "General:" carries a general template id from the selection panel.
    /// "FieldGen:" carries the pipe-separated fields built in pickOnFieldGen: two fields mean
    /// template id and level, six mean name, level, face id, step, army type and skill. Other field
    /// counts show nothing.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltipUI = GetTooltipUI();
        if (tip.Contains("General:"))
        {
            ushort General_IdTemplate = ushort.Parse(tip.Replace("General:", string.Empty));
            tooltipUI.ShowTooltipGeneral("sealdevil", General_IdTemplate);
        }
        else if (tip.Contains("FieldGen:"))
        {
            string[] split = tip.Replace("FieldGen:", string.Empty).Split("|".ToCharArray());
            if (split.Length == 2)
            {
                ushort idtemp = ushort.Parse(split[0]);
                int level = int.Parse(split[1]);
                tooltipUI.ShowTooltipGeneralByTemplate("convoy", idtemp, level);
            }
            else if (split.Length == 6)
            {
                int level = int.Parse(split[1]);
                int faceid = int.Parse(split[2]);
                byte petstep = byte.Parse(split[3]);
                ushort idarmytype = ushort.Parse(split[4]);
                ushort idskill = ushort.Parse(split[5]);
                tooltipUI.ShowTooltipGeneral("convoy", split[0], level, faceid, petstep, idarmytype, idskill);
            }
        }
    }

    /// <summary>
    /// Desktop version of the guard-select step, with the same confirm and rebuild behaviour.
    /// </summary>
    public void drawGuardSelect()
    {
        ConvoyGuardSelectUI cgui =
                GameObject.Find("ConvoyFormation/ConvoyFormationUI").GetComponent<ConvoyGuardSelectUI>();
        if (!cgui.IsVisible())
            cgui.MyLoading(this);

        if (embattleBtn.Button(true, _rectCT(88, Screen.height / 2 + 157 + 10 + 30, 177, 36)))
        {
            cgui.Hide();
            curState = State.Formation;
            if (current_npc_level != ((Database._character_convoy)Global.character_.convoy).npc_level)
            {
                PrepareGroup();
                StartLoadingSub();
            }
        }
    }
	
	/// <summary>
	/// Builds the scene once per life of m_Battleground. It creates the battlefield from template
	/// 18 (or battle1, or an empty object if instantiation fails), the formation root at local z 8
	/// turned 180 degrees, the hidden cubeff highlight and sixteen flat cell colliders. Later calls
	/// only hide the highlight. Both paths reset the state to GuardSelect.
	/// </summary>
	void InitScene(){
		
		if(m_Battleground == null) {
			string texName;
			Database._battle_field pbtp = Global.getTemplate("battle_field",18) as Database._battle_field;
			if( pbtp != null ) {
				texName = "battle"+(pbtp.field);
			} else {
				texName = "battle1";
			}
	
			m_Battleground = BaseAsset.Instantiate_mainAsset("battle/"+texName) as GameObject;
			if(m_Battleground == null)
				m_Battleground = new GameObject();
			CloseGlobalFog(m_Battleground);
			m_Battleground.transform.parent = transform;
			
			//形成军队容器
			m_ArmyFormation[0] = new GameObject("Attacker");
			m_ArmyFormation[0].transform.parent = m_Battleground.transform;
			m_ArmyFormation[0].transform.localPosition = new Vector3(0.0f, 0.0f, 8.0f);
			m_ArmyFormation[0].transform.localEulerAngles = new Vector3(0.0f, 180.0f, 0.0f);
			m_ArmyFormation[0].layer = BattleSoldierLayerID;

            m_pos_eff = BaseAsset.Instantiate_mainAsset("battle/cubeff") as GameObject;
            if (m_pos_eff == null)
                m_pos_eff = new GameObject("cubeff");
            m_pos_eff.SetActiveRecursively(false);
            m_pos_eff.transform.parent = m_ArmyFormation[0].transform;

            for (int i = 0; i < 16; i++)
            {
                GameObject go = new GameObject();
                go.transform.parent = m_ArmyFormation[0].transform;

                // Each cell is a 3 by 3 trigger with zero height at the same grid positions
                // setup_general_obj uses, so index i corresponds to spot i + 1.
                m_drag_indicator[i] = go.AddComponent<BoxCollider>();
                m_drag_indicator[i].isTrigger = true;
                int row = i / 4, col = i % 4;
                m_drag_indicator[i].transform.localPosition = new Vector3(-4.5f + col*3.0f, 0.0f, 4.5f - row*3.0f);
                m_drag_indicator[i].size = new Vector3(3.0f,0.0f,3.0f);
                m_drag_indicator[i].center = Vector3.zero;
            }
		}
		else if(m_pos_eff != null) {
            m_pos_eff.SetActiveRecursively(false);
		}

        curState = State.GuardSelect;
	}

    /// <summary>
    /// Desktop bar. Right-hand buttons stack upward; bottom buttons are placed at ofst plus their
    /// own offset, and ofst grows by that offset when the call returns true.
    /// </summary>
    private void draw_bottom_bar()
    {
        int row = 0;
        foreach (var btn in btnRight)
        {
            BeginGroup(_rectRB(78, 83 + row * 62, 75, 75));
            if (btn.Button(_rect(8, 7, 59, 59)))
                row++;
            EndGroup();
        }

        float ofst = 78;
        foreach (var btn in btnBottom)
        {
            BeginGroup(_rectRB(ofst + btn.offset, 92, 92f, 84));
            if (btn.Button(_rect(12f, 15f, 54f, 66f)))
                ofst += btn.offset;
            EndGroup();
        }
    }

    /// <summary>
    /// Back button: saves without starting, hides the guard window, resets the state and hands
    /// control to the root UI's convoy entry screen.
    /// </summary>
    void _return()
    {
        save_formation(false);
        RootMessenger lds = BaseAsset.lds.GetOldUI();
        ConvoyGuardSelectUI cgui =
                    GameObject.Find("ConvoyFormation/ConvoyFormationUI").GetComponent<ConvoyGuardSelectUI>();
        cgui.Hide();
        curState = State.Formation;

        BaseUI.GetRootUI().convoy_enter();
    }
    
    /// <summary>
	/// 布阵效果
	/// </summary>
    private void DrawDetail()
    {
        // Desktop guard panel, with the same npc_level branches as DrawDetail_Phone but desktop
        // rectangles and font size.
        BeginGroup(_rectR(164f, 0, 154, 234));
        
        if (((Database._character_convoy)Global.character_.convoy).npc_level < 5)
        {
            GUI.DrawTexture(_rect(5, 30, 123, 121), guardTex[((Database._character_convoy)Global.character_.convoy).npc_level]);
			Label(_rectCT(35f, 150, 71, 35), string.Empty, ui_jiangli2);
			Label(_rect(42f, 165, 35, 20), npcIncome[((Database._character_convoy)Global.character_.convoy).npc_level] + load_str(20387), _textNRight, _clrWhite, _fontSize);
			Label(_rect(77, 165, 35, 20), load_str(421), _textNLeft, _clrYellow, _fontSize);
			
			if (refreshGuard.Button(true, _rectCT(40f, 190, 80f, 22f)))
			{
                curState = State.GuardSelect;
			}
        }
        else if (((Database._character_convoy)Global.character_.convoy).npc_level == 5)
        {
            GUI.DrawTexture(_rect(5, 30, 123, 121), guardTex[5]);
			Label(_rectCT(58f, 150, 116, 41), string.Empty, ui_jiangli4);
			Vector2 szstr = _textNLeft.CalcSize(new GUIContent(npcIncome[((Database._character_convoy)Global.character_.convoy).npc_level] + load_str(20387)));
            Label(_rect(59f, 153, 100, 20), npcIncome[((Database._character_convoy)Global.character_.convoy).npc_level] + load_str(20387), _textNLeft, _clrWhite, _fontSize);
			Label(_rect(59f + szstr.x, 153, 100, 20), load_str(421), _textNLeft, _clrYellow, _fontSize);
        }
        
        EndGroup();

        if (startEscort.Button(true, _rectLC(Screen.width / 2 + 20, 45, 91, 91)))
        {
            save_formation(true);
        }

        DrawGeneralSelect();
    }

    /// <summary>
    /// Sends the sixteen convoy spots to the server, skipping empty (-1) ones. The code-0 entry and
    /// NPCs (-2) are sent as genid with their 1-based spot. While sended is set, further calls send
    /// nothing. bstart travels as the callback argument.
    /// </summary>
    void save_formation(bool bstart)
    {
        if (!sended)
        {
            sended = true;
            int[] ids = {   ( (Database._character_convoy)Global.character_.convoy ).spot1,
                        ( (Database._character_convoy)Global.character_.convoy ).spot2,
                        ( (Database._character_convoy)Global.character_.convoy ).spot3,
                        ( (Database._character_convoy)Global.character_.convoy ).spot4,
                        ( (Database._character_convoy)Global.character_.convoy ).spot5,
                        ( (Database._character_convoy)Global.character_.convoy ).spot6,
                        ( (Database._character_convoy)Global.character_.convoy ).spot7,
                        ( (Database._character_convoy)Global.character_.convoy ).spot8,
                        ( (Database._character_convoy)Global.character_.convoy ).spot9,
                        ( (Database._character_convoy)Global.character_.convoy ).spot10,
                        ( (Database._character_convoy)Global.character_.convoy ).spot11,
                        ( (Database._character_convoy)Global.character_.convoy ).spot12,
                        ( (Database._character_convoy)Global.character_.convoy ).spot13,
                        ( (Database._character_convoy)Global.character_.convoy ).spot14,
                        ( (Database._character_convoy)Global.character_.convoy ).spot15,
                        ( (Database._character_convoy)Global.character_.convoy ).spot16};
            CSConvoyFormationSet_0x36A cs = new CSConvoyFormationSet_0x36A();
            for (int i = 0; i < 16; i++)
            {
                if (ids[i] != -1)
                {
                    ConvoySpot cs_spot = new ConvoySpot();
                    cs_spot.spot = (uint)(i + 1);
                    cs_spot.genid = ids[i];
                    cs.spots.Add(cs_spot);
                }
            }

            RootUI.m_client.Send((ushort)OpCode.CS_CONVOY_FORMATION_SET_0X36A, cs, sc_convoy_formation_Set, bstart);
        }

    }

    /// <summary>
    /// Reply to the save. sended is cleared first, so even a call without a stream allows another
    /// save. On OK with bstart, the convoy start request follows; any other result shows an error
    /// box.
    /// </summary>
    public void sc_convoy_formation_Set(System.IO.MemoryStream stream, object arg)
    {
        sended = false;
        bool bstart = (bool)arg;
        if (stream == null)
            return;
        SCConvoyFormationSet_0x36A set = Serializer.Deserialize<SCConvoyFormationSet_0x36A>(stream);
        if (set.operate == SCConvoyFormationSet_0x36A.Operate.OK)
        {
            if (bstart)
            {
                cs_convoy_start();
            }
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, "set formation error", rmg);
        }
    }

    /// <summary>
    /// Shows the confirmation box, with leave_confirm as its callback, only when the character's id
    /// equals sd_detail.idleader.
    /// </summary>
    void cs_leave()
    {
        if (Global.character_.id == Global.character_.sd_detail.idleader)
        {
            GetMessageBox().setMessage(string.Empty,
                Global.getText(583), rmg, leave_confirm, true);
        }
    }

    void leave_confirm(bool bOK, object[] objs)
    {
        if (bOK)
        {
        }
    }

    /// <summary>
    /// Rebuilds the grid from the convoy record and starts the model loads it queued.
    /// </summary>
    public void OnFormationUIClose()
    {
        PrepareGroup();
        StartLoadingSub();
    }

    /// <summary>
    /// Display state for one occupied spot: its code (general id, 0 or -2), the model object and
    /// asset name, and the data used by tooltips.
    /// </summary>
    class GeneralDisplayData
    {
        public GameObject obj;
        public int gen_id;
        public int level;
        public string asset_name;
        public bool need_update;
        public ushort id_armytype;
        public ushort id_skill;
        public int faceid;

        /// <summary>
        /// need_update is forced on after Init, so a newly created entry is always built.
        /// </summary>
        public GeneralDisplayData(int id)
        {
            Init(id);
            need_update = true;
        }

        /// <summary>
        /// Resolves the model for a spot code. Non-negative codes read form_generals_ for level,
        /// army type and skill; code 0 also takes the character icon and uses the female model when
        /// character sex is false and a female name exists. Code -2 goes through convoy_npc for the
        /// current npc_level, then army, then army_template. Non-empty names get the "battle/"
        /// prefix, and need_update is raised when the name differs from the previous one, e.g. when
        /// a new npc_level maps to another model.
        /// </summary>
        public void Init(int id)
        {
            gen_id = id;
            string pre_model = string.Empty;
            if (gen_id >= 0)
            {
                Database.FormGeneral gen = Global.character_.form_generals_[(ushort)id] as Database.FormGeneral;
                if (gen != null)
                {
                    level = gen.level;
                    id_armytype = gen.idarmy_template;
                    id_skill = gen.activeskill;
                    if (gen_id == 0)
                        faceid = Global.character_.icon;
                    Database._army_template at = Global.getTemplate("army_template", gen.idarmy_template) as Database._army_template;
                    if (at != null)
                        pre_model = (id == 0 && !Global.character_.sex && at.model_name_female.Length > 0) ? at.model_name_female : at.model_name_male;
                }
            }
            else if (gen_id == -2)
            {
                Database._convoy_npc cn = Global.getTemplate("convoy_npc", ((Database._character_convoy)Global.character_.convoy).npc_level) as Database._convoy_npc;
                if (cn != null)
                {
                    Database._army ar = Global.getTemplate("army", (uint)cn.idarmy) as Database._army;
                    if (ar != null)
                    {
                        Database._army_template at = Global.getTemplate("army_template", (uint)ar.idarmy_template) as Database._army_template;
                        if (at != null)
                            pre_model = at.model_name_male;
                    }
                }
            }
            if (pre_model != string.Empty)
                pre_model = "battle/" + pre_model;
            need_update = need_update || asset_name != pre_model;
            asset_name = pre_model;
        }

    }
	
	/// <summary>
	/// Drag states read by Update: Picking watches for hover and presses, DraggingField moves a
	/// placed model, and DraggingNew moves a general taken from the panel.
	/// </summary>
	enum DragStat
    {
        Picking,
        DraggingField,
        DraggingNew,
    }

    /// <summary>
    /// Screen state read by the OnGUI switch; InitScene sets GuardSelect on every Show.
    /// </summary>
    enum State
    {
        GuardSelect,
        Formation,
        Fight,
    }
	
    string onfield_obj_tooltip = string.Empty;
    /// <summary>
    /// Layer given to the formation root and to the new-general model.
    /// </summary>
    int BattleSoldierLayerID = 9;
    /// <summary>
    /// 1-based spot being moved, or -1 when no placed model is being dragged.
    /// </summary>
    int dragging_onfield_pos = -1;
    _ButtonStyle embattleBtn = new _ButtonStyle();
    _ButtonStyle startEscort = new _ButtonStyle();
    _ButtonStyle refreshGuard = new _ButtonStyle();
    GUIStyle ui_jiangli2 = new GUIStyle();
    GUIStyle ui_jiangli4 = new GUIStyle();
    GUIStyle styleDi1 = new GUIStyle();
    GUIStyle styleOnForm = new GUIStyle();

    List<_ButtonMain> btnRight = new List<_ButtonMain>();
    List<_ButtonMain> btnBottom = new List<_ButtonMain>();

    /// <summary>
    /// Flat cell colliders, index i for spot i + 1, used to find the cell under the cursor.
    /// </summary>
    BoxCollider[] m_drag_indicator = new BoxCollider[16];
    /// <summary>
    /// Guard textures indexed by npc_level 0 to 5.
    /// </summary>
    public Texture2D[] guardTex = new Texture2D[6];
	GameObject[] m_ArmyFormation = new GameObject[2];
    GameObject[] m_PosIndicator = new GameObject[4];
    /// <summary>
    /// Per-level NPC income, filled in Show.
    /// </summary>
    uint[] npcIncome = new uint[6];
    Texture2D generalSelectTitle, texGenSelectDi, texGenSelectZi, texReadyFlag;
    State curState = State.GuardSelect;
    /// <summary>
    /// 已摆位武将
    /// </summary>
    Dictionary<byte, GeneralDisplayData> group_layout = new Dictionary<byte, GeneralDisplayData>();
    /// <summary>
    /// Template id of the general being dragged from the panel; 0 means none.
    /// </summary>
    ushort id_newgen_temp = 0;
    /// <summary>
    /// Asset the drag preview waits for; cleared when it arrives or when the drag ends.
    /// </summary>
    string newgen_asset_name = null;
    GameObject new_gen_obj = null;
    DragStat drag_stat = DragStat.Picking;
    /// <summary>
    /// Cell highlight; its active flag tells dropNewGeneral whether the current cell was shown as a
    /// valid target.
    /// </summary>
    GameObject m_pos_eff = null;

    /// <summary>
    /// Per-general press latch. GUI.RepeatButton reports true on every frame it is held, so a drag
    /// starts only on the first frame of each press.
    /// </summary>
    Dictionary<ushort, bool> general_drag_flag = new Dictionary<ushort,bool>();
    /// <summary>
    /// Current and target alpha of the selection panel, stepped toward each other in Update.
    /// </summary>
    float gen_select_alpha = 1.0f;
    float gen_select_target_alpha = 1.0f;

    GameObject m_Battleground = null;
    GUIStyle styleGenSelect = new GUIStyle(), bgStyle = new GUIStyle();
    /// <summary>
    /// npc_level the grid was last built for.
    /// </summary>
    uint current_npc_level;
	
	/// <summary>
	/// Reads textures and buttons from the ui_convoy, ui_main and ui_share2 bundles queued in
	/// PrepareLoading. Both button lists are cleared first, so running this on every Show doesn't
	/// add duplicates.
	/// </summary>
	void InitUIResource()
	{
        styleOnForm.alignment = TextAnchor.LowerRight;
        styleOnForm.fontStyle = FontStyle.Bold;

		AssetBundle bd = BaseAsset.was.GetAsset("ui_convoy");
		embattleBtn.make(bd,"button_qianwang");
        startEscort.make(bd, "button_kaishi");
        refreshGuard.make(bd, "button_shuaxin3");
        ui_jiangli2.normal.background = bd.Load("ui_jiangli2") as Texture2D;
        ui_jiangli4.normal.background = bd.Load("ui_jiangli4") as Texture2D;

        for (int i = 0; i < 6; i++)
        {
            // Texture names are numbered 1 to 6 for npc_level 0 to 5.
            guardTex[i] = bd.Load("ui_shangren" + (i + 1)) as Texture2D;
        }

        AssetBundle shareAsset = BaseAsset.was.GetAsset("ui_main");
        bgStyle.normal.background = shareAsset.Load("ui_zhu_bar1") as Texture2D;
        bgStyle.border = new RectOffset(30, 30, 30, 30);

        btnBottom.Clear();
        _ButtonMain btn = null;
        btn = new _ButtonMain(shareAsset, "icon_hufu", "amulet", 62, __BaseUI._iconMask, MainUI._amulet, MainUI.checkUI);
        btnBottom.Add(btn);
        btn = new _ButtonMain(shareAsset, "icon_lingshou", "army_spirit", 62, __BaseUI._iconMask, MainUI._army_spirit, MainUI.checkSpirit);
        btnBottom.Add(btn);
        btn = new _ButtonMain(shareAsset, "icon_lingshou", "spirit2", 62, __BaseUI._iconMask, MainUI._spirit2, MainUI.checkSpirit2);
        btnBottom.Add(btn);
        btn = new _ButtonMain(shareAsset, "icon_zhuangbei", "general_person", 62, __BaseUI._iconMask, MainUI._general_person, MainUI.checkUI);
        btnBottom.Add(btn);
        btn = new _ButtonMain(shareAsset, "icon_buzhen", "formation", 62, __BaseUI._iconMask, MainUI._formation, MainUI.checkUI);
        btnBottom.Add(btn);

        btnRight.Clear();
        btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62, __BaseUI._iconMask2, _return, null));

        generalSelectTitle = bd.Load("ui_bar3") as Texture2D;
        texGenSelectZi = bd.Load("ui_zi_chuzhan") as Texture2D;
        styleDi1.normal.background = bd.Load("ui_di1") as Texture2D;
        styleDi1.border = new RectOffset(17, 17, 17, 17);

        AssetBundle shareAsset2 = BaseAsset.was.GetAsset("ui_share2");
        texGenSelectDi = shareAsset2.Load("ui_buzhen_icon2") as Texture2D;
        styleGenSelect.hover.background = shareAsset2.Load("ui_buzhen_icon_hover") as Texture2D;
	}

    /// <summary>
    /// Draws the general selection panel, faded by gen_select_alpha. Up to 5 generals use one row,
    /// 6 to 11 two rows, and more use three. The middle row holds six slots starting 30 pixels
    /// further left; the other rows hold five. The code-0 entry and generals already on the grid
    /// get the texGenSelectZi overlay and no drag button.
    /// </summary>
    void DrawGeneralSelect()
    {
        GUI.color = new Color(1, 1, 1, gen_select_alpha);
        int count = Global.character_.form_generals_.Values.Count;
        if (count == 0)
            return;

        int Row = count <= 5 ? 1 : count <= 11 ? 2 : 3;
        if (Row > 0)
        {
            GUI.BeginGroup(_rect(20, 20, 392, 101 + (Row - 1) * 60));
            GUI.Box(_rect(0, 5, 392, 96 + (Row - 1) * 60), string.Empty, styleDi1);
            Box(_rect(87, 0, 218, 22), generalSelectTitle);
            for (int i = 0; i < Row; i++)
            {
                if (i == 1)
                {
                    for (int j = 0; j < 6; j++)
                        Box(_rect(16 + j * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
                }
                else
                {
                    for (int j = 0; j < 5; j++)
                        Box(_rect(46 + j * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
                }
            }
            int gen_count = 0;
            foreach (var gen in Global.character_.form_generals_.Values)
            {
                // Index to slot: gen_count 7 gives row 1, column 2 and x = 16 + 0 + 120 + 6 = 142;
                // gen_count 12 gives row 2, column 1 and x = 16 + 30 + 60 + 6 = 112.
                int col = gen_count < 5 ? gen_count : gen_count < 11 ? gen_count - 5 : gen_count - 11;
                int row = gen_count < 5 ? 0 : gen_count < 11 ? 1 : 2;
                Box(_rect(16 + (row == 1 ? 0 : 30) + col * 60 + 6, 23 + row * 60 + 6, 48, 48), new GUIContent(string.Empty, "General:" + gen.idgeneral_template) ,gen.faceicon);
                bool show_select_flag = true;
                if (gen.idgeneral_template == 0)
                {
                    Box(_rect(16 + (row == 1 ? 0 : 30) + col * 60 + 4, 23 + row * 60 + 36, 51, 18), texGenSelectZi);
                    show_select_flag = false;
                }
                else
                {
                    foreach (var gd in group_layout.Values)
                        if (gd.gen_id == gen.idgeneral_template)
                        {
                            Box(_rect(16 + (row == 1 ? 0 : 30) + col * 60 + 4, 23 + row * 60 + 36, 51, 18), texGenSelectZi);
                            show_select_flag = false;
                            break;
                        }
                }
                if (show_select_flag)
                {
                    if (GUI.RepeatButton(_rect(16 + (row == 1 ? 0 : 30) + col * 60 + 2, 23 + row * 60 + 2, 56, 56), string.Empty, styleGenSelect))
                    {
                        if (!general_drag_flag.ContainsKey(gen.idgeneral_template) || !general_drag_flag[gen.idgeneral_template])
                        {
                            general_drag_flag[gen.idgeneral_template] = true;
                            // Any drag still in progress is dropped before the new one begins.
                            dropOnFieldGeneral();
                            dropNewGeneral();
                            startDragNewGeneral(gen.idgeneral_template);
                        }
                    }
                    else
                    {
                        general_drag_flag[gen.idgeneral_template] = false;
                    }
                }
                gen_count++;
            }            
            GUI.EndGroup();
        }

        // Restores the colour so that later GUI drawing isn't faded.
        GUI.color = Color.white;
    }
	
	/// <summary>
	/// Asks the server to start the convoy; no callback is passed with this request.
	/// </summary>
	public static void cs_convoy_start()
	{
		CSConvoyStart_0x36B cs = new CSConvoyStart_0x36B();
		RootUI.m_client.Send((ushort)OpCode.CS_CONVOY_START_0X36B, cs, null);
	}
	
	/// <summary>
	/// Handles the start reply. The formation screen's visibility is checked first. On OK, the
	/// cached convoy record counts one more run, takes the start time, clears got and sets cargo to
	/// 100. The ConvoyUI is refreshed only if the formation screen was showing.
	/// </summary>
	public static void sc_convoy_start(System.IO.MemoryStream stream, object arg)
	{
        if (stream == null)
            return;
        bool bCurrentUI = false;
        ConvoyFormationUI cui = GameObject.Find("ConvoyFormation/ConvoyFormationUI").GetComponent<ConvoyFormationUI>();
        if (cui != null && cui.IsVisible())
            bCurrentUI = true;
        SCConvoyStart_0x36B start = Serializer.Deserialize<SCConvoyStart_0x36B>(stream);
        if (start.operate == SCConvoyStart_0x36B.Operate.OK)
        {
            ((Database._character_convoy)Global.character_.convoy).times += 1;
            ( (Database._character_convoy)Global.character_.convoy ).start_time = start.starttime;
			( (Database._character_convoy)Global.character_.convoy ).got = false;
			( (Database._character_convoy)Global.character_.convoy ).cargo = 100;
			
			if( bCurrentUI ) {
				GameObject.Find("Convoy/ConvoyUI").GetComponent<ConvoyUI>().cs_convoy_refresh(true);
            }
        }
	}
}
