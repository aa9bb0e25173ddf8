/*
 * Draws the general-picking panel of a preset duel and sends each pick, unpick and final
 * confirmation to the server. The shared PresetDuelUI state supplies the general list, the local
 * seat, the countdown and the owner of each general. This panel keeps only the local player's
 * picks for the current turn, in mTempList. On the local player's turn it draws the grid and runs
 * selectLogic_phone; otherwise it draws a dimmed waiting view. After a pick or unpick is sent,
 * toggling stays blocked until updateGeneralStatus is called, which also drops a pending unpick
 * from mTempList.
 */
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class PresetDuelGeneralSelectUI : BaseUI
{
    private GUIStyle ui_di1 = new GUIStyle();
    private GUIStyle ui_di2 = new GUIStyle();
    private GUIStyle ui_di3 = new GUIStyle();

    private GUIStyle ui_zi_xzwj = new GUIStyle();
    private GUIStyle ui_zi_sym = new GUIStyle();
    private GUIStyle ui_zi_dd = new GUIStyle();

    private GUIStyle ui_black = new GUIStyle();
    private GUIStyle ui_icondi3 = new GUIStyle();
    private GUIStyle ui_icondi4 = new GUIStyle();
    private GUIStyle ui_icondi5 = new GUIStyle();
    private GUIStyle ui_icondi6 = new GUIStyle();

    private GUIStyle ui_timeFont = new GUIStyle();
    private GUIStyle ui_genCount = new GUIStyle();

    private _ButtonStyle btnConfirm = new _ButtonStyle();


    /// <summary>
    /// Number of picks the local player may still make, as set by setCanSelectNum. New picks are
    /// refused at zero, and zero is also what brings up the confirm button; nothing in this class
    /// changes it otherwise.
    /// </summary>
    private int mSelectCount = 2;

    /// <summary>
    /// Grid spacing and panel size. With 60-pixel icons, eight columns span 8*60 + 7*15 = 585 of
    /// the 660 width, leaving 37.5 on each side. Two rows span 2*60 + 20 = 140 of the 254 height,
    /// leaving 57 above.
    /// </summary>
    private float mHorOffset = 15.0f;
    private float mVertOffset = 20.0f;
    private Vector2 mGroupSize = new Vector2(660, 254);

    /// <summary>
    /// Screen-space hit boxes of the grid cells, filled on the first selectLogic_phone call; its 16
    /// slots match two rows of eight.
    /// </summary>
    private Rect[] mGeneralPos = new Rect[16];
    private Rect[] mP1ListPos = new Rect[8];
    private Rect[] mP2ListPos = new Rect[8];

    /// <summary>
    /// The seat that is currently picking, set together by setActivePlayer; both are false until
    /// its first call.
    /// </summary>
    private bool isP1Select = false;
    private bool isP2Select = false;
    private bool isFirstIn_selectLogic = false;
    /// <summary>
    /// Cleared right after each pick or unpick is sent and set again only by updateGeneralStatus,
    /// so one toggle is in flight at a time. It starts false, so nothing can be toggled until
    /// updateGeneralStatus has run once.
    /// </summary>
    private bool select_enabled = false;

    /// <summary>
    /// Indices of generals this client picked during its current turn. Such generals are drawn as
    /// free and stay clickable even after the server records an owner, so they can still be
    /// unpicked.
    /// </summary>
    private List<int> mTempList = new List<int>();
    /// <summary>
    /// Index of an unpick that was sent but not yet applied to mTempList; -1 means none.
    /// </summary>
    private int mWaitForRemove = -1;

    private List<SCPresetDuel_0x2A8.General> input_gens = new List<SCPresetDuel_0x2A8.General>();

    public override void Start()
    {
        base.Start();
    }

    public void SetGeneralList(List<SCPresetDuel_0x2A8.General> gens)
    {
        input_gens = gens;
    }

    public void setActivePlayer(uint index)
    {
        // Seat 0 selects the first player; any other value, not only 1, selects the second.
        isP1Select = index == 0;
        isP2Select = !isP1Select;
        // When the turn moves away from the local seat, this turn's local picks are forgotten so
        // the next turn starts empty.
        if (index != PresetDuelUI.player_index)
        {
            mTempList.Clear();
        }
    }

    public void setCanSelectNum(uint num)
    {
        mSelectCount = (int)num;
    }

    public void updateGeneralStatus()
    {
        // The unpick is applied here rather than when sent, so until this call the general keeps
        // counting as held and a repick of it is refused.
        if (mWaitForRemove != -1)
        {
            mTempList.Remove(mWaitForRemove);
            mWaitForRemove = -1;
        }
        select_enabled = true;
    }

    public void SubLoading()
    {
        // Queues the ui_duel bundle; Show reads it back by the same name to build every style.
        AddAsset("ui_duel");

        CollectingStart(false);

        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        var ui_duel = BaseAsset.was.GetAsset("ui_duel");

        assetInit(ui_duel);
        BaseAsset.lds.Hide();
        Visible();
        Enable();
    }

    public override void drawTooltips(string tip)
    {
        var tips = GetTooltipUI();
        // Only tips of the form DuelGeneral<a>,<b> are shown. The prefix is stripped and the rest
        // must split into exactly two parts, both parsed as unsigned integers; uint.Parse throws
        // if either is not numeric. For example, DuelGeneral12,3 passes 12 and 3 to
        // ShowTooltipGR_2.
        if (tip.StartsWith("DuelGeneral"))
        {
            string[] tipsSub = tip.Replace("DuelGeneral", string.Empty).Split(',');
            if (tipsSub.Length == 2)
            {
                GetTooltipUI().ShowTooltipGR_2("duel", uint.Parse(tipsSub[0]), null, false, uint.Parse(tipsSub[1]), PresetDuelUI.player_level, true);
            }
        }
    }

    private void assetInit(AssetBundle ui_duel)
    {
        ui_di1.normal.background = ui_duel.Load("ui_di1") as Texture2D;
        // The 24-pixel border lets the background stretch to the 660 by 254 panel without
        // stretching its corners.
        ui_di1.border = new RectOffset(24, 24, 24, 24);

        ui_icondi4.normal.background = ui_duel.Load("ui_icondi4") as Texture2D;

        ui_black.normal.background = ui_duel.Load("ui_black") as Texture2D;
        ui_di2.normal.background = ui_duel.Load("ui_di2") as Texture2D;
        ui_di3.normal.background = ui_duel.Load("ui_di3") as Texture2D;

        ui_zi_xzwj.normal.background = ui_duel.Load("ui_zi_xzwj") as Texture2D;
        ui_zi_sym.normal.background = ui_duel.Load("ui_zi_sym") as Texture2D;
        ui_zi_dd.normal.background = ui_duel.Load("ui_zi_dd") as Texture2D;

        ui_icondi3.normal.background = ui_duel.Load("ui_icondi3") as Texture2D;
        ui_icondi5.normal.background = ui_duel.Load("ui_icondi5") as Texture2D;
        ui_icondi6.normal.background = ui_duel.Load("ui_icondi6") as Texture2D;

        btnConfirm = _btnnewOK;

        ui_timeFont.font = GetFontCache().NumFont;
        ui_timeFont.normal.textColor = new Color(1.0f, 1.0f, 1.0f);
        ui_timeFont.fontSize = 21;

        ui_genCount.font = GetFontCache().NumFont;
        ui_genCount.normal.textColor = new Color(1.0f, 0.80f, 0.0f);
        ui_genCount.fontSize = 20;
    }

    private bool isMyTurn()
    {
        // True only when the seat now picking is the local seat; a player_index other than 0 or 1
        // never matches.
        return (isP1Select && PresetDuelUI.player_index == 0) || (isP2Select && PresetDuelUI.player_index == 1);
    }

    protected override void Phone_OnGUI()
    {
        // When BeginGUI declines this frame, nothing is drawn and EndGUI is not called.
        if (!BeginGUI(mGroupSize.x, mGroupSize.y, UIDepth_Sub, ui_di1, null))
            return;

        if (isMyTurn())
        {
            sc_nowSelect_phone();
        }
        else
        {
            sc_wait_phone();
        }

        EndGUI(false);
    }

    private void sc_nowSelect_phone()
    {
        Label(_rectCT(155.5f, 0, 387, 43), string.Empty, ui_di2);
        Label(_rect(200, 1, 168, 30), string.Empty, ui_zi_xzwj);
        Label(_rect(mGroupSize.x - 104 - 200 + 30, 5, 119, 22), string.Empty, ui_zi_sym);
        Label(_rect(260,0,30,30), mSelectCount, ui_genCount);
        // The countdown is padded to two digits, so 7 shows as 07. Its x is 660 - 104 - 200 + 90 =
        // 446.
        if (PresetDuelUI.CountDown < 10)
        {
            Label(_rect(mGroupSize.x - 104 - 200 + 60 + 30, 5, 30, 30), "0" + PresetDuelUI.CountDown, ui_timeFont);
        }
        else
        {
            Label(_rect(mGroupSize.x - 104 - 200 + 60 + 30, 5, 30, 30), string.Empty + PresetDuelUI.CountDown, ui_timeFont);
        }
        for (int i = 0; i < PresetDuelUI.mGeneralList.Count; ++i)
        {
            // i%8 is the column and i/8 the row, so for i = 9, x = 37.5 + 75 = 112.5 and y = 57 +
            // 80 = 137. selectLogic_phone and sc_wait_phone use the same formula and must stay in
            // step with it.
            var x = (mGroupSize.x - (8 * 60 + mHorOffset * 7)) / 2 + (i % 8) * (60 + mHorOffset);
            var y = (mGroupSize.y - (2 * 60 + mVertOffset)) / 2 + (i / 8) * (mVertOffset + 60);
            var info = PresetDuelUI.mGeneralList[i];

            Label(_rect(x, y, 60, 60), new GUIContent(string.Empty, info.tooltip), info.gGeneralIcon, Color.white);
            int seat = -1;
            // A general that has an owner but is in mTempList counts as free (seat -1). The local
            // player's pending picks therefore keep the plain frame and selection mark instead of
            // the dark owned overlay.
            if (PresetDuelUI.mGeneralList[i].selectId != -1 && mTempList.Contains(i))
            {
                seat = -1;
            }
            else
            {
                seat = PresetDuelUI.mGeneralList[i].selectId;
            }
            int seatMe = ((int)PresetDuelUI.player_index);
            int seatOther = -1;
            if (seatMe == 0) seatOther = 1;
            if (seatMe == 1) seatOther = 0;

            // Free generals get the plain frame. The local seat's generals get ui_icondi5, and the
            // other seat's get ui_icondi6, both dimmed by ui_black. Any other selectId gets no
            // frame.
            if (seat == -1)
            {
                Label(_rect(x - 7, y - 7, 74, 74), string.Empty, ui_icondi3);

                if (PresetDuelUI.mGeneralList[i].isSelect)
                {
                    Label(_rect(x - 4, y - 4, 68, 68), string.Empty, ui_icondi4); 
                }
            }
            else if (seat == seatMe)
            {
                Label(_rect(x - 7, y - 7, 74, 74), string.Empty, ui_icondi5);
                Label(_rect(x, y, 60, 60), string.Empty, ui_black);
            }
            else if (seat == seatOther)
            {
                Label(_rect(x - 7, y - 7, 74, 74), string.Empty, ui_icondi6);
                Label(_rect(x, y, 60, 60), string.Empty, ui_black);
            }
        }
        // The interactive layer is drawn after the icons so its hover frames and toggle sit on top
        // of them.
        selectLogic_phone();
    }

    private void selectLogic_phone()
    {
        // Cell rectangles are converted to screen space only on the first call, and every later
        // frame's hover test reuses them.
        if (!isFirstIn_selectLogic)
        {
            isFirstIn_selectLogic = true;
            for (int i = 0; i < PresetDuelUI.mGeneralList.Count; ++i)
            {
                var x = (mGroupSize.x - (8 * 60 + mHorOffset * 7)) / 2 + (i % 8) * (60 + mHorOffset);
                var y = (mGroupSize.y - (2 * 60 + mVertOffset)) / 2 + (i / 8) * (mVertOffset + 60);

                mGeneralPos[i] = GUITOScreen(_rect(x, y, 60f, 60f));

            }
        }

        for (int i = 0; i < PresetDuelUI.mGeneralList.Count; ++i)
        {
            // Owned generals are skipped unless this client picked them this turn, so only free
            // generals and local picks react to the pointer.
            if (PresetDuelUI.mGeneralList[i].selectId != -1 && !mTempList.Contains(i))
            {
                continue;
            }

            float x = (mGroupSize.x - (8 * 60 + mHorOffset * 7)) / 2 + (i % 8) * (60 + mHorOffset);
            float y = (mGroupSize.y - (2 * 60 + mVertOffset)) / 2 + (i / 8) * (mVertOffset + 60);

            // Input.mousePosition counts y from the bottom of the screen while GUI rectangles
            // count from the top, hence the Screen.height flip. The toggle and hover art exist
            // only while the pointer is over the cell.
            if (mGeneralPos[i].Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
            {
                bool isp = GUI.Toggle(_rect(x, y, 60, 60), PresetDuelUI.mGeneralList[i].isSelect, string.Empty);
                //变化了
                if (PresetDuelUI.mGeneralList[i].isSelect != isp && select_enabled)
                {
                    // A pick needs quota left and an index not already held; an unpick needs an
                    // index picked this turn. A click that fails both tests changes nothing,
                    // because isSelect is written only inside these branches, so the toggle shows
                    // its old state again next frame.
                    if (isp && mSelectCount > 0 && !mTempList.Contains(i))
                    {
                        PresetDuelUI.mGeneralList[i].isSelect = isp;
                        // Starts the shrink animation drawn below.
                        PresetDuelUI.mGeneralList[i].animBeginTime = Time.time;
                        mTempList.Add(i);
                        select_enabled = false;
                        cs_pick_gen(i, isp, false);
                    }
                    else if (!isp && mTempList.Contains(i))
                    {
                        PresetDuelUI.mGeneralList[i].isSelect = isp;
                        mWaitForRemove = i;
                        select_enabled = false;
                        cs_pick_gen(i, isp, false);
                    }
                }
                
                Label(_rect(x - 4, y - 4, 68, 68), string.Empty, PresetDuelUI.mGeneralList[i].gGeneralIcon);

                if (PresetDuelUI.mGeneralList[i].isSelect)
                {
                    float maxSize = 150f;
                    float minSize = 74f;
                    float speed = 0.1f;
                    float dif = Time.time - PresetDuelUI.mGeneralList[i].animBeginTime;
                    // For 0.1 s after a pick, the highlight shrinks linearly from 150 to 74
                    // pixels, centred on the icon. At dif = 0.05, tem = 150 - 760*0.05 = 112, and
                    // its left edge is x - 26. After that it is drawn at the fixed 74-pixel size.
                    if (dif >= speed)
                    {
                        Label(_rect(x - 7, y - 7, 74, 74), string.Empty, ui_icondi4);
                    }
                    else
                    {
                        float tem = maxSize - (maxSize - minSize) / speed * dif;
                        Label(_rect(x - 12, y - 12, 84, 84), string.Empty, ui_icondi3);
                        Label(_rect(x - (tem - 60) / 2, y - (tem - 60) / 2, tem, tem), string.Empty, ui_icondi4);
                    }
                }
                //鼠标正在放上去
                else
                {
                    Label(_rect(x - 12, y - 12, 84, 84), string.Empty, ui_icondi3);
                }
            }
        }
        // Confirmation is offered only on the local seat's turn, once no picks remain.
        if ((PresetDuelUI.player_index == 0 && isP1Select || PresetDuelUI.player_index == 1 && isP2Select) && mSelectCount == 0)
        {
            Label(_rectCT(138, mGroupSize.y - 60, 276, 60), string.Empty, ui_di3);

            //确认键回收
            if (btnConfirm.Button(true, _rectCT(54, mGroupSize.y - 50, 108, 50), string.Empty))
            {
                // Confirming sends index 0 with pick_confirm set and pick_flag left unwritten.
                cs_pick_gen(0, true, true);
            }
        }
    }

    private void cs_pick_gen(int index, bool pick, bool confirm)
    {
        // Exactly one of pick_confirm and pick_flag is written. The send passes no reply callback,
        // so this method does not handle the result.
        var pkt = PresetDuelUI.makeClientPkt();
        pkt.action = 5;
        pkt.pick_index = (uint)index;
        if (confirm)
        {
            pkt.pick_confirm = confirm;
        }
        else
        {
            pkt.pick_flag = pick;
        }
        

        RootUI.m_client.Send<CSPresetDuel_0x2A8>(0x0002A8, pkt, null);
    }

    private void sc_wait_phone()
    {
        for (int i = 0; i < PresetDuelUI.mGeneralList.Count; ++i)
        {
            var x1 = (mGroupSize.x - (8 * 60 + mHorOffset * 7)) / 2 + (i % 8) * (60 + mHorOffset);
            var y1 = (mGroupSize.y - (2 * 60 + mVertOffset)) / 2 + (i / 8) * (mVertOffset + 60);
            var info = PresetDuelUI.mGeneralList[i];

            Label(_rect(x1, y1, 60, 60), new GUIContent(string.Empty, info.tooltip), info.gGeneralIcon, Color.white);

            int seatMe = ((int)PresetDuelUI.player_index);
            int seatOther = -1;
            if (seatMe == 0) seatOther = 1;
            if (seatMe == 1) seatOther = 0;

            if (PresetDuelUI.mGeneralList[i].selectId == -1)
            {
                // Frames use a 74-pixel cell and a gap of spacing minus 14, which places each
                // frame 7 pixels up and left of its icon. Column 0 starts at (660 - (8*74 +
                // 7*1))/2 = 30.5 = 37.5 - 7, and row 0 at (254 - (148 + 6))/2 = 50 = 57 - 7, with
                // the same steps of 75 and 80 as the icons.
                Label(_rect((mGroupSize.x - (8 * 74 + (mHorOffset - 14) * 7)) / 2 + (i % 8) * (74 + mHorOffset - 14), (mGroupSize.y - (2 * 74 + mVertOffset - 14)) / 2 + (i / 8) * (mVertOffset - 14 + 74), 74, 74), string.Empty, ui_icondi3);
            }
            else if (PresetDuelUI.mGeneralList[i].selectId == seatMe)
            {
                Label(_rect((mGroupSize.x - (8 * 74 + (mHorOffset - 14) * 7)) / 2 + (i % 8) * (74 + mHorOffset - 14), (mGroupSize.y - (2 * 74 + mVertOffset - 14)) / 2 + (i / 8) * (mVertOffset - 14 + 74), 74, 74), string.Empty, ui_icondi5);
            }
            else if (PresetDuelUI.mGeneralList[i].selectId == seatOther)
            {
                Label(_rect((mGroupSize.x - (8 * 74 + (mHorOffset - 14) * 7)) / 2 + (i % 8) * (74 + mHorOffset - 14), (mGroupSize.y - (2 * 74 + mVertOffset - 14)) / 2 + (i / 8) * (mVertOffset - 14 + 74), 74, 74), string.Empty, ui_icondi6);
            }
        }

        // A dark sheet covers the whole grid while the other seat picks; the header is drawn after
        // it, so it stays undimmed.
        Label(_rectC((mGroupSize.x - 25) / 2, (mGroupSize.y - 25) / 2 - 5, mGroupSize.x - 25, mGroupSize.y - 25 - 30), string.Empty, ui_black);

        Label(_rectCT(155.5f, 0, 387, 43), string.Empty, ui_di2);
        Label(_rect(200, 1, 166, 31), string.Empty, ui_zi_dd);
        Label(_rect(mGroupSize.x - 104 - 200 + 30, 5, 119, 22), string.Empty, ui_zi_sym);

        if (PresetDuelUI.CountDown < 10)
        {
            Label(_rect(mGroupSize.x - 104 - 200 + 90, 5, 30, 30), "0" + PresetDuelUI.CountDown.ToString(), ui_timeFont);
        }
        else
        {
            Label(_rect(mGroupSize.x - 104 - 200 + 90, 5, 30, 30), string.Empty + PresetDuelUI.CountDown.ToString(), ui_timeFont);
        }
    }
}
