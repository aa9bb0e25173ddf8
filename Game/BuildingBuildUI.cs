/*
 * Runs the panel that places a new building or moves, rotates and removes buildings already
 * placed, and talks to the server for each change. MyLoading sets one of two modes: with building
 * data it builds a preview object for a new building, and with null it enters edit mode, where
 * Update lets the player click an existing building to select it. The selected or new building
 * sits in the static field building, and while it is set, Phone_OnGUI draws the row of buttons
 * beside it. The OK, remove and cancel buttons either send request 0x483, 0x484 or 0x487 or undo
 * the edit on the client. Each server reply updates the character data and island occupancy bits,
 * and then clears building or closes the panel through MyClose.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using game.net.data.StoC;
using System;
using game.net.data.CtoS;

public class BuildingBuildUI : BaseUI {

    /// <summary>
    /// Holds the island, cell and rotation of a building as they were when it was selected in edit
    /// mode, so that _build_cancel can put it back.
    /// </summary>
    Database._character_building buildingOld;

    /// <summary>
    /// Holds the building being placed or edited, or null when nothing is selected. It is static,
    /// so every instance of this class shares it. Update, Phone_OnGUI and the callbacks all branch
    /// on whether it is null.
    /// </summary>
    public static Database.Building building = null;

    /// <summary>
    /// Set to true for edit mode, where MyLoading is given null data, and to false when a new
    /// building is being placed.
    /// </summary>
    bool m_bEdit;
    bool m_bRotate;

    List<_ButtonMain> btnBuild = new List<_ButtonMain>();
    List<_ButtonMain> btnRight = new List<_ButtonMain>();

    /// <summary>
    /// Shared flag that is true from MyLoading until MyClose.
    /// </summary>
    public static bool m_bBuildVisible = false;

    public override void Start()
    {
        this.visible_count = false;
        base.Start();
    }

    /// <summary>
    /// Undoes what MyLoading set up: it shows the meshes again and turns mouse input back on, runs
    /// the caller's close callback, hides the panel, clears edit mode on the selected mesh and
    /// releases building.
    /// </summary>
    void MyClose()
    {
        m_bBuildVisible = false;
        BroadcastMessage("VisibleMesh", SendMessageOptions.DontRequireReceiver);
        BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);

        if (OnClose != null)
        {
            OnClose();
        }

        Hide();
        this.EnableAll();

        if (building != null && building.mesh != null)
        {
            building.mesh.GetComponent<BuildingBehaviourScript>().SetEdit(false);
        }
        // Cleared only after the mesh's edit mode is turned off, because that step reads
        // building.mesh.
        building = null;

        CapitalUI.root_lines.SetActiveRecursively(false);
    }

    /// <summary>
    /// onClose is stored and run later by MyClose. When data is given, a new Building is made that
    /// carries only the type id, and its model bundle is queued so that Show can instantiate it.
    /// </summary>
    public void MyLoading(Database._building data, delegate_OnClose onClose)
    {
        BaseAsset.lds.Visible_sub();

        DisableAll();
		this.OnClose = onClose;

        m_bBuildVisible = true;
        BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);

        base.AddAsset("capital0/box");
        // Raises the reference count of the box asset in addition to queuing it.
        BaseAsset.IncrAssetRef("capital0/box");
        base.AddAsset("ui_capital");
        if (data != null)
        {
            base.BroadcastMessage("HideMesh", SendMessageOptions.DontRequireReceiver);
            TooltipUI.setTooltip(null, string.Empty);
            game.net.data.StoC.db_character_building _database = new game.net.data.StoC.db_character_building();
            _database.idbuilding = (uint)data.id;
            building = new Database.Building(_database, false);
            AddAsset(building.data.model_name);

            m_bEdit = false;
        }
        else
        {
            m_bEdit = true;
        }

        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        BaseAsset.lds.Hide();

        EnableAll();
        Visible();

        // Only a new placement needs a preview object. In edit mode the selected building already
        // exists in the scene.
        if (!m_bEdit)
        {
            building.root = new GameObject();
            building.rootMesh = new GameObject();
            // The mesh sits under rootMesh, and rootMesh sits under root, so rotation is applied
            // to rootMesh while root carries the position.
            building.rootMesh.transform.parent = building.root.transform;

            AssetBundle asset = BaseAsset.was.GetAsset(building.data.model_name);
            if (asset != null)
            {
                building.mesh = UnityEngine.Object.Instantiate(asset.mainAsset) as GameObject;
                building.mesh.transform.parent = building.rootMesh.transform;
                building.mesh.AddComponent<BuildingBehaviourScript>().setBuilding(building, true, false);

                // Layer 10 is the layer that Update raycasts against when picking buildings in
                // edit mode.
                BaseAsset.SetLayerRecursively(building.mesh, 10);
            }

            building.makeMasks();

            Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 0f));
            RaycastHit hit;
            // -1025 equals ~(1 << 10), so this raycast hits every layer except the building layer.
            // The preview is dropped on the ground at the screen centre and not on another
            // building.
            int layer = -1025;
            // If nothing is hit within 1000 units, the preview is placed 30 units along the ray
            // from the camera.
            Vector3 pos = ray.origin + ray.direction * 30f;
            if (Physics.Raycast(ray, out hit, 1000f, layer))
            {
                pos = hit.point;
            }

            building.root.transform.position = pos;
        }

        AssetBundle ui = BaseAsset.was.GetAsset("ui_capital");

        // Both lists are cleared first, so each call to Show rebuilds the buttons and does not add
        // a second set.
        btnBuild.Clear();
        btnBuild.Add(new _ButtonMain(ui, "button_chaichu", string.Empty, 62f, null, new _ButtonMain.delegate_handle(_build_remove), new _ButtonMain.delegate_check(_build_remove_check)));
        btnBuild.Add(new _ButtonMain(ui, "button_quxiao", string.Empty, 62f, null, new _ButtonMain.delegate_handle(_build_cancel)));
        _ButtonMain _btn = new _ButtonMain(ui, "button_zhuanxiang", string.Empty, 62f, null, new _ButtonMain.delegate_handle(_build_rotate));
		btnBuild.Add(_btn);
        btnBuild.Add(new _ButtonMain(ui, "button_queding", string.Empty, 62f, null, new _ButtonMain.delegate_handle(_build_ok)));

        btnRight.Clear();
        btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62f, _iconMask2, new _ButtonMain.delegate_handle(_return)));
        _ButtonMain _btn2 = new _ButtonMain(ui, "icon_jianzao", "jianzao", 62f, _iconMask2, new _ButtonMain.delegate_handle(_build));
        btnRight.Add(_btn2);

        CapitalUI.root_lines.SetActiveRecursively(true);
    }

    /// <summary>
    /// Closes this panel and then opens the BuildingUI on the same object.
    /// </summary>
    void _build()
    {
        MyClose();

        BuildingUI ui = GetComponent<BuildingUI>();
        ui.MyLoading();
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Picking happens only in edit mode while nothing is selected. The raycast uses only
            // layer 10, which holds building meshes.
            if (building == null)
            {
                if (m_bEdit && building == null)
                {
                    RaycastHit hit;
                    int layer = (1 << 10);
                    if (Physics.Raycast(ray, out hit, 1000f, layer))
                    {
                        BuildingBehaviourScript _behavior = null;
                        // A hit on a product object is mapped back to the BuildingBehaviourScript
                        // of the building that owns it.
                        BuildingProductScript _product = hit.transform.GetComponent<BuildingProductScript>();
                        if (_product != null)
                        {
                            _behavior = _product.data.mesh.GetComponent<BuildingBehaviourScript>();
                        }
                        else
                        {
                            _behavior = hit.transform.GetComponent<BuildingBehaviourScript>();
                        }
                        if (_behavior != null)
                        {
                            // NOT EDIT
                            if (_behavior.data.data.type == 1)
                            {
                                GetMessageBox().setMessage(string.Empty, load_str(20166), null);
                                return;
                            }
                            else if ((uint)_behavior.data.build_time > TimeUtil.Now)
                            {
                                GetMessageBox().setMessage(string.Empty, load_str(20167), null);
                                return;
                            }

                            BroadcastMessage("HideMesh", SendMessageOptions.DontRequireReceiver);
                            TooltipUI.setTooltip(null, string.Empty);

                            _behavior.SetEdit(true);
                            building = _behavior.data;

                            // The position is copied before the building's cells are released, so
                            // that cancel can restore them.
                            buildingOld = new Database._character_building();
                            buildingOld.idisland = building.idisland;
                            buildingOld.x = building.x;
                            buildingOld.y = building.y;
                            buildingOld.rotation = building.rotation;

                            Database.BuildingIsland island = Global.getIsland(building.idisland);
                            // Clears this building's cells from the island occupancy mask, so that
                            // it can be moved onto cells it already covers. Cancel and a
                            // successful change set the cells again.
                            island.buildingBits &= ~building.bits;
                            building.makeMasks();
                        }
                    }
                }
            }
        }

        // While m_bRotate is set, rootMesh turns at 90 degrees per second until the left mouse
        // button is released.
        if (m_bRotate)
        {
            building.rootMesh.transform.eulerAngles = building.rootMesh.transform.eulerAngles + new Vector3(0f, 90f * Time.deltaTime, 0f);
            if (Input.GetMouseButtonUp(0))
            {
                m_bRotate = false;
            }
        }
    }

    override protected void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Sub;

        // In edit mode with nothing selected, the edit banner and the right-side buttons are
        // drawn. Once a building is selected, only its build bar is drawn.
        if (m_bEdit && building == null)
        {
            BeginGroup(new Rect(Screen.width / 2 - 200 * _screenScale, 20f * _screenScale, 400 * _screenScale, 50 * _screenScale));
            GUI.DrawTexture(_rectC(180f, 12f, 361f, 24f), CapitalUI.texEdit);
            EndGroup();

            draw_right_bar();
        }

        if (building == null)
        {
            return;
        }

        drawBuildBar();
    }

    void draw_right_bar()
    {
        int i = 0;
        foreach (_ButtonMain btn in btnRight)
        {
            BeginGroup(_rectRB(80f, 85f + i * 85, 90f, 90f));
            if (btn.Button(_rect(0f, 0f, 74f, 74f)))
            {
                i++;
            }
            EndGroup();
        }
    }

    void _return()
    {
        MyClose();
    }

    void drawBuildBar()
    {
        // Unity screen coordinates have their origin at the bottom, and GUI coordinates have it at
        // the top, so y is flipped before the bar is offset to sit below and left of the building.
        Vector3 p0 = building.mesh.transform.position;

        p0 = Camera.main.WorldToScreenPoint(p0);
        p0.y = Screen.height - p0.y;
        p0.x = p0.x - 90f;
        p0.y = p0.y + 10f;
        // Edit mode shows four buttons, since the remove button's check passes, so the bar starts
        // 35 pixels further left.
        if (m_bEdit)
        {
            // sale btn
            p0.x -= 35f;
        }

        m_bRotate = false;

        int i = 0;
        foreach (_ButtonMain btn in btnBuild)
        {
            BeginGroup(_rect(p0.x + i * 60, p0.y, 75f, 75f));
            if (btn.Button(_rect(6f, 6f, 60f, 60f)))
            {
                i++;
            }
            EndGroup();
        }
    }

    /// <summary>
    /// The panel is disabled while the message box is open. For an automatic building that still
    /// has a product, is under construction or is on cooldown, removal is refused and closing the
    /// box re-enables everything. Otherwise confirming calls RemoveOK.
    /// </summary>
    void _build_remove()
    {
        DisableAll();
        if (building.data.automatic == 1)
        {
            if ((building.product != null) || (building.build_time > TimeUtil.Now) || (building.cd_time > TimeUtil.Now))
            {
                GetMessageBox().setMessage(string.Empty, load_str(20167), null, new delegate_OnClose(EnableAll));
                return;
            }
        }
        GetMessageBox().setMessage(string.Empty, load_str(20168), null, new delegate_OnOK(RemoveOK), true);
    }

    /// <summary>
    /// Passed to the remove button as its check. It returns m_bEdit whatever the name is.
    /// </summary>
    bool _build_remove_check(string name)
    {
        return m_bEdit;
    }

    void _build_cancel()
    {
        // In edit mode the building goes back to its saved cells and rotation, its island bits are
        // set again, and its placement masks are destroyed. The panel stays open for the next
        // selection.
        if (m_bEdit)
        {
            building.idisland = buildingOld.idisland;
            building.x = buildingOld.x;
            building.y = buildingOld.y;
            building.rotation = buildingOld.rotation;

            Database.BuildingIsland island = Global.getIsland(building.idisland);
            island.buildingBits |= building.bits;
            building.root.transform.position = building.makePos(island.pos);
            // The stored rotation byte maps 0..255 onto 0..360 degrees. For example, 64 becomes
            // 360 * 64 / 255 ≈ 90.35 degrees.
            building.rootMesh.transform.eulerAngles = new Vector3(0f, 360 * building.rotation / 255f, 0f);

            for (int y = 0; y < building.data.area; y++)
            {
                for (int x = 0; x < building.data.area; x++)
                {
                    if (building.masks[x, y])
                    {
                        UnityEngine.Object.Destroy(building.masks[x, y]);
                    }
                }
            }
            if (building.mesh != null)
            {
                building.mesh.GetComponent<BuildingBehaviourScript>().SetEdit(false);
            }
            building = null;
            BroadcastMessage("VisibleMesh", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            // A new placement has nothing to restore, so the preview object is destroyed and the
            // panel closes.
            UnityEngine.Object.Destroy(building.root);
            building = null;
            MyClose();
        }
    }

    /// <summary>
    /// Adds 90 degrees and snaps the result to the nearest quarter turn. For example, 350 + 90 =
    /// 440, which gives 80 after the modulo and then 90. A start of 300 gives 390, then 30, then 0.
    /// </summary>
    void _build_rotate()
    {
        Vector3 ptRot = building.rootMesh.transform.eulerAngles + new Vector3(0f, 90f, 0f);
        ptRot.y = (int)ptRot.y % 360;
        if (ptRot.y < 45f || ptRot.y > 315f)
        {
            ptRot.y = 0f;
        }
        else if (ptRot.y >= 45f && ptRot.y < 135f)
        {
            ptRot.y = 90f;
        }
        else if (ptRot.y >= 135f && ptRot.y < 225f)
        {
            ptRot.y = 180f;
        }
        else
        {
            ptRot.y = 270f;
        }
        building.rootMesh.transform.eulerAngles = ptRot;
    }

    void _build_ok()
    {
		// Placement validity is checked first, and nothing is sent while canBuild is false.
		if (!building.canBuild()) {
			GetMessageBox().setMessage(string.Empty, load_str(20169), null);
			return;
		}

        if (m_bEdit)
        {
            cs_building_change_0x484();
        }
        else
        {
            // Each building of this type that is already owned adds 50% to the cost. With two
            // owned, factor is 2.0, so a wood cost of 100 becomes 200.
            float factor = 1f + (Global.character_.getBuildingCount(building.idbuilding) * 0.5f);

            // A building with a gold cost checks only gold and then returns, so its wood, mine and
            // mana costs are not checked here.
            if (building.data.gold_consume > 0)
            {
                if (Global.character_.gold < (float)building.data.gold_consume * factor)
                {
                    GetMessageBox().setMessage(string.Empty, load_str(20170), null);
                }
                else
                {
                    Disable();
                    BuildOK(true, null);
                }

                return;
            }
            if ((float)Global.character_.spirit_food < (building.data.wood_consume * factor) || (float)Global.character_.enchant_stone < (building.data.mine_consume * factor) || (float)Global.character_.mana < (building.data.mana_consume * factor))
            {
                // gold
                int gold = 0;
                if (((float)Global.character_.spirit_food < (building.data.wood_consume * factor)))
                {
                    gold += (int)(Math.Ceiling((building.data.wood_consume * factor - Global.character_.spirit_food) / 2));
                }
                if ((float)Global.character_.enchant_stone < (building.data.mine_consume * factor))
                {
                    gold += (int)(Math.Ceiling((building.data.mine_consume * factor - Global.character_.enchant_stone) / 2));
                }
                if ((float)Global.character_.mana < (building.data.mana_consume * factor))
                {
                    gold += (int)(Math.Ceiling((building.data.mana_consume * factor - Global.character_.mana) / 2));
                }

                Disable();
                GetConsumeUI().setConsume(gold, 14, new delegate_OnOK(BuildOK));

                return;
            }

            Disable();
            BuildOK(true, null);
            return;
        }
    }

    /// <summary>
    /// Shared callback for the direct build path and the consume dialog. Accepting sends the build
    /// request, and declining re-enables the panel.
    /// </summary>
    void BuildOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_building_build_0x483();
        }
        else
        {
            Enable();
        }
    }

    #region remove ok
    /// <summary>
    /// Runs from the remove confirmation box. Declining re-enables everything that _build_remove
    /// disabled.
    /// </summary>
    void RemoveOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_building_remove_0x487();
        }
        else
        {
            EnableAll();
        }
    }
    #endregion

    #region build
    void cs_building_build_0x483()
    {
        CSBuildingBuild_0x483 msg = new CSBuildingBuild_0x483();
        msg.idbuilding = (uint)building.idbuilding;
        msg.idisland = (uint)building.idisland;
        msg.x = (uint)building.x;
        msg.y = (uint)building.y;

        // Normalises the yaw to 0..359 and truncates it to a byte. For example, 90 gives 90 * 255
        // / 360 = 63, which reads back as about 88.9 degrees.
        int rot = (int)building.rootMesh.transform.eulerAngles.y;
        rot %= 360;
        if (rot < 0)
        {
            rot += 360;
        }
        building.rotation = (byte)(rot * 255 / 360);
        msg.rotation = (uint)building.rotation;

        RootUI.m_client.Send<CSBuildingBuild_0x483>(0x483, msg, new game.net.tcp_client.delegate_handler(sc_building_build_0x483));
    }

    /// <summary>
    /// A null stream ends the call with no message and re-enables the panel. Result 0 is success.
    /// </summary>
    void sc_building_build_0x483(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        SCBuildingBuild_0x483 msg = JSProtoBuf.Serializer.Deserialize<SCBuildingBuild_0x483>(stream);
        if (msg.result == 0)
        {
            BaseAsset.IncrAssetRef(building.data.model_name);

            // The server's record becomes the building in the character's data. The preview's root
            // is destroyed below, and MyClose then ends placement.
            Database.Building _building = Global.character_.addBuilding(msg.building);
            _building.makeObject();

            // Gold and mana are taken by the amounts the server reports, not by the amounts
            // computed in _build_ok.
            Global.character_.gold -= (int)msg.gold_consume;
            Global.character_.mana -= (int)msg.mana_consume;
            if (msg.gold_consume > 0)
            {
                BaseUI.drawStateBubble("gold-" + msg.gold_consume);
            }
            if (msg.mana_consume > 0)
            {
                BaseUI.drawStateBubble("mana-" + msg.mana_consume);
            }

            UnityEngine.Object.Destroy(building.root);
            MyClose();
        }
        else
        {
            Enable();
        }
    }
    #endregion

    #region change
    /// <summary>
    /// Same payload as a build, but keyed by the building's instance id; the rotation byte is
    /// rounded to the nearest step, so a move without rotation keeps the stored value.
    /// </summary>
    void cs_building_change_0x484()
    {
        CSBuildingChange_0x484 msg = new CSBuildingChange_0x484();
        msg.id = (uint)building.id;
        msg.idisland = (uint)building.idisland;
        msg.x = (uint)building.x;
        msg.y = (uint)building.y;

        int rot = (int)Mathf.Round(building.rootMesh.transform.eulerAngles.y);
        rot %= 360;
        if (rot < 0)
        {
            rot += 360;
        }
        // Adding 180 before dividing rounds to the nearest step. For example, 90 degrees gives
        // (22950 + 180) / 360 = 64, which reads back as about 90.35.
        building.rotation = (byte)((rot * 255 + 180) / 360);
        msg.rotation = (uint)building.rotation;

        RootUI.m_client.Send<CSBuildingChange_0x484>(0x484, msg, new game.net.tcp_client.delegate_handler(sc_building_change_0x484));
    }

    void sc_building_change_0x484(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            // A null stream returns without changing anything, so the building stays selected.
            return;
        }

        SCBuildingChange_0x484 msg = JSProtoBuf.Serializer.Deserialize<SCBuildingChange_0x484>(stream);
        if (msg.result == 0)
        {
            // The reply's id is truncated to a byte to look the building up in the character's
            // data.
            Database.Building _building = Global.character_.getBuilding((byte)msg.id);
            Database.BuildingIsland island = Global.getIsland(_building.idisland);
            // Marks the building's new cells as occupied, which pairs with the bits cleared when
            // it was selected.
            island.buildingBits |= _building.bits;
            _building.root.transform.position = _building.makePos(island.pos);
            _building.rootMesh.transform.eulerAngles = new Vector3(0f, 360 * _building.rotation / 255f, 0f);

            if (_building.masks != null)
            {
                for (int y = 0; y < _building.data.area; y++)
                {
                    for (int x = 0; x < _building.data.area; x++)
                    {
                        if (_building.masks[x, y])
                        {
                            UnityEngine.Object.Destroy(_building.masks[x, y]);
                        }
                    }
                }
                _building.masks = null;
            }

            // Only the selection ends. The panel stays open in edit mode.
            building.mesh.GetComponent<BuildingBehaviourScript>().SetEdit(false);
            building = null;
            BroadcastMessage("VisibleMesh", SendMessageOptions.DontRequireReceiver);
        }
    }
    #endregion

    #region remove
    void cs_building_remove_0x487()
    {
        CSBuildingRemove_0x487 msg = new CSBuildingRemove_0x487();
        msg.id = (uint)building.id;

        RootUI.m_client.Send<CSBuildingRemove_0x487>(0x487, msg, new game.net.tcp_client.delegate_handler(sc_building_remove_0x487));
    }

    void sc_building_remove_0x487(MemoryStream stream, object arg)
    {
        // Everything is re-enabled first, whether the reply is missing, failed or successful.
        EnableAll();

        if (stream == null)
        {
            return;
        }

        SCBuildingRemove_0x487 msg = JSProtoBuf.Serializer.Deserialize<SCBuildingRemove_0x487>(stream);
        if (msg.result == 0)
        {
            Database.Building _building = Global.character_.getBuilding((byte)msg.id);
            UnityEngine.Object.Destroy(_building.root);
            Global.character_.remBuilding((byte)msg.id);

            Database._building info = _building.data;
            // Each resource that has a nonzero sell value is given back to the character and shown
            // as a bubble.
            if (info.wood_sell > 0)
            {
                Global.character_.spirit_food += (int)info.wood_sell;
                BaseUI.drawStateBubble("wood+" + info.wood_sell);
            }
            if (info.mine_sell > 0)
            {
                Global.character_.enchant_stone += (int)info.mine_sell;
                BaseUI.drawStateBubble("mine+" + info.mine_sell);
            }
            if (info.mana_sell > 0)
            {
                Global.character_.mana += (int)info.mana_sell;
                BaseUI.drawStateBubble("mana+" + info.mana_sell);
            }

            // Clears the selection only if the removed building is the one still selected.
            if (msg.id == building.id)
            {
                building = null;
            }

            BroadcastMessage("VisibleMesh", SendMessageOptions.DontRequireReceiver);
            BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
        }
    }
    #endregion
}
