/*
 * Shows a panel of formation entries in a preset duel and lets the local player pick or unpick
 * them during their turn, sending each choice to the server. SetFormationList supplies the
 * entries, SubLoading turns them into FormationInfo records, and Show loads the textures, so
 * SubLoading has to run before Show. Each frame Phone_OnGUI draws the name bars and then either
 * the interactive pick view or a dimmed wait view, depending on whose turn it is. After each
 * request is sent, picking stays locked until updateFormationStatus delivers the server's selectId
 * list, which also completes a pending unpick.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using game.net.data.StoC;
using game.net.data.CtoS;

public class FormationSelectUI : BaseUI
{
    /// <summary>
    /// Per-entry state: the template, the owner in selectId, the local toggle state in isSelect,
    /// the start time of the pick animation, and the icon style and tooltip text built from the
    /// template.
    /// </summary>
    public class FormationInfo
    {
        public bool isSelect = false;
        public int selectId = -1;
        public float animBeginTime = 0;
        public Database._formation_template form_temp = null;
        public GUIStyle formationIcon = new GUIStyle();
        public string tooltip = string.Empty;
    }

    /// <summary>
    /// After setActivePlayer exactly one of these is true; before it both are false, so isMyTurn
    /// returns false.
    /// </summary>
    bool isP1Select = false;
    bool isP2Select = false;
    /// <summary>
    /// Set on the first pass through selectLogic_phone so the hit rectangles in mFormationPos are
    /// computed only once.
    /// </summary>
    bool isFirstIn_selectLogic = false;
    /// <summary>
    /// Gate for sending a pick: false at start and after each request, and set true only by
    /// updateFormationStatus, so at most one request waits for an answer.
    /// </summary>
    bool select_enabled = false;
    //selectId = -1 means canselect is true, else selectId value equal playerId(0 or 1)

    private GUIStyle ui_di1 = new GUIStyle();
    private GUIStyle ui_di2 = new GUIStyle();
    private GUIStyle ui_di3 = new GUIStyle();
    private GUIStyle ui_black = new GUIStyle();
    private GUIStyle ui_zi_xzzx = new GUIStyle();
    private GUIStyle ui_zi_sym = new GUIStyle();
    private GUIStyle ui_zi_dd = new GUIStyle();
    private GUIStyle ui_icondi5 = new GUIStyle();
    private GUIStyle ui_icondi6 = new GUIStyle();
    private GUIStyle ui_icondi7 = new GUIStyle();
    private GUIStyle ui_icondi8 = new GUIStyle();
    private GUIStyle ui_namebar5 = new GUIStyle();
    private GUIStyle ui_formFont = new GUIStyle();
    private GUIStyle ui_timeFont = new GUIStyle();
    private GUIStyle ui_formationCount = new GUIStyle();
    
    private _ButtonStyle btnConfirm = new _ButtonStyle();

    /// <summary>
    /// Number of picks still allowed, as given by setCanSelectNum; picking needs it above zero and
    /// the confirm button appears only at zero. Nothing in this class lowers it after a pick.
    /// </summary>
    private int mSelectCount = 1;
    /// <summary>
    /// Index of an entry whose unpick has been sent; it leaves mTempList when the next status
    /// arrives. -1 means none is pending.
    /// </summary>
    private int mWaitForRemove = -1;

    private Vector2 mGroupSize = new Vector2(560, 254);
    /// <summary>
    /// Screen-space hit rectangles for the entries; an entry's toggle reacts only while the mouse
    /// is inside its rectangle.
    /// </summary>
    private Rect[] mFormationPos = new Rect[PresetDuelManager.COMPARE_COUNT];
    private List<FormationInfo> mFormationList = new List<FormationInfo>();
    /// <summary>
    /// Indices this client has picked in the current turn; they stay clickable even though their
    /// selectId is set, so they can be unpicked.
    /// </summary>
    private List<int> mTempList = new List<int>();
    private List<SCPresetDuel_0x2A8.Formation> input_forms = new List<SCPresetDuel_0x2A8.Formation>();

    public void SetFormationList(List<SCPresetDuel_0x2A8.Formation> forms) {
        input_forms = forms;
    }

    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Rebuilds mFormationList from input_forms in the same order, so indices match form_status in
    /// updateFormationStatus and pick_index in requests. An unknown formation_id leaves form_temp
    /// null, which gives an empty name and no tooltip or icon.
    /// </summary>
    public void SubLoading()
    {
        AddAsset("ui_duel");

        mFormationList.Clear();
        for (int i = 0; i < input_forms.Count; i++) {
            FormationInfo info = new FormationInfo();
            info.form_temp = Global.getTemplate("formation_template", input_forms[i].formation_id) as Database._formation_template;
            info.selectId = input_forms[i].pick;
            if (info.form_temp != null) {
                // The "formation" prefix lets drawTooltips recognise this tooltip and strip the
                // prefix.
                info.tooltip = "formation" + info.form_temp.name + "\n" + info.form_temp.desc;
            }
            mFormationList.Add(info);
        }

        CollectingStart(false);

        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        AssetBundle ui_duel = BaseAsset.was.GetAsset("ui_duel");

        // assetInit indexes mFormationList, so the list built by SubLoading must already exist
        // here.
        assetInit(ui_duel);

        BaseAsset.lds.Hide();
        Visible();
        Enable();
    }

    /// <summary>
    /// Any index other than 0 makes player 2 active. When the turn passes to someone other than the
    /// local player, the local pick list is cleared, and those entries are then drawn with their
    /// owner's frame.
    /// </summary>
    public void setActivePlayer(uint index) {
        isP1Select = index == 0;
        isP2Select = !isP1Select;
        if (index != PresetDuelUI.player_index) {
            mTempList.Clear();
        }
    }
    public void setCanSelectNum(uint num) {
        mSelectCount = (int)num;
    }
    /// <summary>
    /// Copies owners by position, so form_status needs at least as many entries as mFormationList.
    /// It then finishes any pending unpick and reopens picking.
    /// </summary>
    public void updateFormationStatus(List<int> form_status) {
        for (int i = 0; i < mFormationList.Count; i++) {
            mFormationList[i].selectId = form_status[i];
        }
        if (mWaitForRemove != -1) {
            mTempList.Remove(mWaitForRemove);
            mWaitForRemove = -1;
        }
        select_enabled = true;
    }

    /// <summary>
    /// The icon loop runs to COMPARE_COUNT, so mFormationList needs at least that many entries;
    /// entries without a template get no icon texture.
    /// </summary>
    void assetInit(AssetBundle ui_duel)
    {
        ui_di1.normal.background = ui_duel.Load("ui_di1") as Texture2D;
        // Keeps the 24-pixel edges of the panel texture unscaled while the background stretches to
        // the group size.
        ui_di1.border = new RectOffset(24, 24, 24, 24);
        ui_di2.normal.background = ui_duel.Load("ui_di2") as Texture2D;
        ui_di3.normal.background = ui_duel.Load("ui_di3") as Texture2D;
        ui_black.normal.background = ui_duel.Load("ui_black") as Texture2D;
        ui_zi_xzzx.normal.background = ui_duel.Load("ui_zi_xzzx") as Texture2D;
        ui_zi_sym.normal.background = ui_duel.Load("ui_zi_sym") as Texture2D;
        ui_zi_dd.normal.background = ui_duel.Load("ui_zi_dd") as Texture2D;
        ui_icondi5.normal.background = ui_duel.Load("ui_icondi5") as Texture2D;
        ui_icondi6.normal.background = ui_duel.Load("ui_icondi6") as Texture2D;
        ui_icondi7.normal.background = ui_duel.Load("ui_icondi7") as Texture2D;
        ui_icondi8.normal.background = ui_duel.Load("ui_icondi8") as Texture2D;
        ui_namebar5.normal.background = ui_duel.Load("ui_namebar5") as Texture2D;
        ui_formFont.normal.textColor = new Color(1f, 1f, 1f);
        ui_formFont.alignment = TextAnchor.MiddleCenter;
        ui_formFont.fontSize = 16;
        ui_timeFont.font = BaseUI.GetFontCache().NumFont;
        ui_timeFont.normal.textColor = new Color(1f, 1f, 1f);
        ui_timeFont.fontSize = 21;
        ui_formationCount.font = BaseUI.GetFontCache().NumFont;
        ui_formationCount.normal.textColor = new Color(1f, 0.8f, 0f);
        ui_formationCount.fontSize = 20;
        btnConfirm = _btnnewOK;
        for (int i = 0; i < PresetDuelManager.COMPARE_COUNT; i++) {
            if (mFormationList[i].form_temp != null) {
                mFormationList[i].formationIcon.normal.background = ui_duel.Load("icon_zhenxing" + mFormationList[i].form_temp.icon + "_down") as Texture2D;
            }
        }
    }

    /// <summary>
    /// True only when the active-player flag matches the local player_index; any player_index other
    /// than 0 or 1 gives false.
    /// </summary>
    bool isMyTurn() {
        return ((isP1Select && PresetDuelUI.player_index == 0) || (isP2Select && PresetDuelUI.player_index == 1));
    }

    protected override void Phone_OnGUI()
    {
        if (!BeginGUI(mGroupSize.x, mGroupSize.y, UIDepth_Sub, ui_di1, null))
            return;
        for (int i = 0; i < PresetDuelManager.COMPARE_COUNT; i++) {
            float hori_distance = 15f;
            // 392 is the width of four 98-wide bars, plus a 15-pixel gap between neighbours; if
            // COMPARE_COUNT is 4, the first bar starts at (560 - 437) / 2 = 61.5 and each next bar
            // sits 113 further right.
            Label(_rect((mGroupSize.x - (392f + hori_distance * (PresetDuelManager.COMPARE_COUNT - 1))) / 2f + i * (98f + hori_distance), 40f, 98f, 37f), string.Empty, ui_namebar5);
            Label(_rect((mGroupSize.x - (392f + hori_distance * (PresetDuelManager.COMPARE_COUNT - 1))) / 2f + i * (98f + hori_distance), 40f, 98f, 37f), mFormationList[i].form_temp != null ? mFormationList[i].form_temp.name : string.Empty, ui_formFont);
        }
        if (isMyTurn()) {
            sc_nowSelect_phone();
        } else {
            sc_wait_phone();
        }
        EndGUI();
    }

    public override void drawTooltips(string tip) {
        TooltipUI tp = GetTooltipUI();
        // Only tooltips carrying the "formation" prefix are shown, with that prefix removed.
        if (tip.StartsWith("formation")) {
            tp.ShowTooltipCommon2(tip.Replace("formation", string.Empty), "duel", 340);
        }
    }

    void sc_nowSelect_phone() {
        Label(_rectCT(155.5f, 0, 311, 33), string.Empty, ui_di2);
        Label(_rectCT(128, 1, 108, 21), string.Empty, ui_zi_xzzx);
        Label(_rectCT(-20, 1, 104, 21), string.Empty, ui_zi_sym);
        Label(_rect(191, 0, 30, 20), mSelectCount, ui_formationCount);
        // Values below 10 get a leading zero, so 7 shows as "07".
        if ((float)PresetDuelUI.CountDown < 10f) {
            Label(_rect(349, 1, 30, 30), "0" + PresetDuelUI.CountDown, ui_timeFont);
        } else {
            Label(_rect(349, 1, 30, 30), string.Empty + PresetDuelUI.CountDown, ui_timeFont);
        }
        for (int i = 0; i < mFormationList.Count; i++) {
            float hori_distance = 50f;
            // Icons are 64 wide with 50 between them, centred in the 560-wide group; with four
            // entries the row is 256 + 150 = 406 wide, so the first icon starts at 77 and each
            // next one sits 114 further right.
            float xPos = (mGroupSize.x - (256f + hori_distance * (PresetDuelManager.COMPARE_COUNT - 1))) / 2f + i * (64f + hori_distance);
            float yPos = 90;
            GUI.Label(_rect(xPos, yPos, 64, 64), new GUIContent(string.Empty, mFormationList[i].tooltip), mFormationList[i].formationIcon);

            // An entry this client picked in the current turn is drawn as free (Id -1), because
            // selectLogic_phone draws its own frame over it; other owned entries get the owner's
            // frame and a dark cover.
            int Id = -1;
            if (mFormationList[i].selectId != -1 && mTempList.Contains(i)) {
                Id = -1;
            } else {
                Id = mFormationList[i].selectId;
            }

            int nowId = PresetDuelUI.player_index;
            int otherId = -1;
            if (nowId == 0) {
                otherId = 1;
            } else if (nowId == 1){
                otherId = 0;
            }
        
            if (Id == -1) {
                Label(_rect(xPos - 10, yPos - 10, 84, 84), string.Empty, ui_icondi7);
                if (mFormationList[i].isSelect) {
                    Label(_rect(xPos - 8, yPos - 8, 80, 80), string.Empty, ui_icondi8);
                }
            } else if (Id == nowId) {
                Label(_rect(xPos - 10, yPos - 10, 84, 84), string.Empty, ui_icondi5);
                Label(_rect(xPos, yPos, 64, 64), string.Empty, ui_black);
            } else if (Id == otherId) {
                Label(_rect(xPos - 10, yPos - 10, 84, 84), string.Empty, ui_icondi6);
                Label(_rect(xPos, yPos, 64, 64), string.Empty, ui_black);
            }
        }

        selectLogic_phone();
    }

    void selectLogic_phone() {
        if (!isFirstIn_selectLogic) {
            isFirstIn_selectLogic = true;
            for (int i = 0; i < mFormationList.Count; i++) {
                // 406 and 114 equal the drawn row width and step for four entries (256 + 3 * 50
                // and 64 + 50).
                mFormationPos[i] = GUITOScreen(_rect((mGroupSize.x - 406f) / 2f + i * 114, 90, 64, 64));
            }
        }
        for (int i = 0; i < mFormationList.Count; i++) {
            // Skips owned entries unless this client picked them in the current turn.
            if (!(mFormationList[i].selectId == -1 || (mFormationList[i].selectId != -1 && mTempList.Contains(i)))) {
                continue;
            }
            float hori_distance = 50f;
            float xPos = (mGroupSize.x - (256f + hori_distance * (PresetDuelManager.COMPARE_COUNT - 1))) / 2f + i * (64f + hori_distance);
            float yPos = 90;
            // Input.mousePosition counts y from the bottom of the screen, so y is flipped to match
            // the top-down GUI rectangles.
            if (mFormationPos[i].Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
            {
                bool temp = GUI.Toggle(_rect(xPos, yPos, 64, 64), mFormationList[i].isSelect, string.Empty);
                // A toggle change counts only while select_enabled; otherwise isSelect keeps its
                // value and the toggle shows the old state on the next frame.
                if (mFormationList[i].isSelect != temp && select_enabled) {
                    // A pick needs picks left and an entry not yet in mTempList; an unpick needs
                    // the entry in mTempList. A pick adds to mTempList at once, but an unpick
                    // leaves the entry there until the server answers.
                    if (temp && mSelectCount > 0 && !mTempList.Contains(i)) {
                        mFormationList[i].isSelect = temp;
                        mFormationList[i].animBeginTime = Time.time;
                        mTempList.Add(i);
                        select_enabled = false;
                        cs_pick_form(i, true, false);
                    } else if (!temp && mTempList.Contains(i)) {
                        mFormationList[i].isSelect = temp;
                        mWaitForRemove = i;
                        select_enabled = false;
                        cs_pick_form(i, false, false);
                    }
                }
                GUI.Label(_rect(xPos - 8, yPos - 8, 80, 80), new GUIContent(string.Empty, mFormationList[i].tooltip), mFormationList[i].formationIcon);
                if (mFormationList[i].isSelect) {
                    float max_size = 150;
                    float duration_time = 0.1f;
                    float now_time = Time.time - mFormationList[i].animBeginTime;
                    if (now_time >= duration_time) {
                        Label(_rect(xPos - 13, yPos - 13, 90, 90), string.Empty, ui_icondi8);
                    } else {
                        // The highlight shrinks linearly from 150 to 90 over 0.1 seconds, centred
                        // on the icon; at 0.05 s it is 150 - 600 * 0.05 = 120 wide and offset by
                        // (120 - 64) / 2 = 28.
                        float nowSize = max_size - (max_size - 90f) / duration_time * now_time;
                        Label(_rect(xPos - 16, yPos - 16, 96, 96), string.Empty, ui_icondi7);
                        Label(_rect(xPos - (nowSize - 64) / 2f, yPos - (nowSize - 64) / 2f, nowSize, nowSize), string.Empty, ui_icondi8);
                    }
                } else {
                    Label(_rect(xPos - 16, yPos - 16, 96, 96), string.Empty, ui_icondi7);
                }
            }
        }

        // Confirm appears only on the local player's turn once no picks are left, and it sends
        // index 0 with the confirm flag.
        if (isMyTurn() && mSelectCount == 0) {
            Label(_rectCT(138f, mGroupSize.y - 60, 276, 60), string.Empty, ui_di3);
            if (btnConfirm.Button(true, _rectCT(54f, mGroupSize.y - 50, 108, 50), string.Empty)) {
                cs_pick_form(0, true, true);
            }
        }
    }

    /// <summary>
    /// Builds the request from PresetDuelUI.makeClientPkt. A confirm sets only pick_confirm; any
    /// other call sets pick_flag to pick or unpick the entry at index.
    /// </summary>
    void cs_pick_form(int index, bool pick, bool confirm) {
        CSPresetDuel_0x2A8 pkt = PresetDuelUI.makeClientPkt();
        pkt.action = 6u;
        pkt.pick_index = (uint)index;
        if (confirm) {
            pkt.pick_confirm = confirm; //true
        } else {
            pkt.pick_flag = pick;
        }
        RootUI.m_client.Send<CSPresetDuel_0x2A8>((ushort)680, pkt);
    }

    /// <summary>
    /// Draws ownership frames for all entries without taking input, then lays ui_black over the
    /// panel inside a 25-pixel margin. The header and countdown are drawn on top of it, with
    /// ui_zi_dd in place of ui_zi_xzzx.
    /// </summary>
    void sc_wait_phone() {
        for (int i = 0; i < mFormationList.Count; i++) {
            float hori_distance = 50f;
            float xPos = (mGroupSize.x - (256f + hori_distance * (PresetDuelManager.COMPARE_COUNT - 1))) / 2f + i * (64f + hori_distance);
            float yPos = 90;
            GUI.Label(_rect(xPos, yPos, 64, 64), new GUIContent(string.Empty, mFormationList[i].tooltip), mFormationList[i].formationIcon);

            int nowId = PresetDuelUI.player_index;
            int otherId = -1;
            if (nowId == 0) {
                otherId = 1;
            } else if (nowId == 1) {
                otherId = 0;
            }

            if (mFormationList[i].selectId == -1) {
                Label(_rect(xPos - 10, yPos - 10, 84, 84), string.Empty, ui_icondi7);
            } else if (mFormationList[i].selectId == nowId) {
                Label(_rect(xPos - 10, yPos - 10, 84, 84), string.Empty, ui_icondi5);
            } else if (mFormationList[i].selectId == otherId) {
                Label(_rect(xPos - 10, yPos - 10, 84, 84), string.Empty, ui_icondi6);
            }
        }

        Label(_rectC((mGroupSize.x - 25f) / 2f, (mGroupSize.y - 25) / 2, mGroupSize.x - 25, mGroupSize.y - 25), string.Empty, ui_black);

        Label(_rectCT(155.5f, 0, 311, 33), string.Empty, ui_di2);
        Label(_rectCT(128, 1, 108, 21), string.Empty, ui_zi_dd);
        Label(_rectCT(-20, 1, 104, 21), string.Empty, ui_zi_sym);
        if ((float)PresetDuelUI.CountDown < 10f) {
            Label(_rect(349, 1, 30, 30), "0" + PresetDuelUI.CountDown, ui_timeFont);
        } else {
            Label(_rect(349, 1, 30, 30), string.Empty + PresetDuelUI.CountDown, ui_timeFont);
        }
    }
}
