/*
 * Shows the menu that leads to the two chest screens: the left button always opens ChestTotemUI,
 * and the right one opens ChestRoomUI only when a chest can be bought. MyLoading queues the
 * ui_chesttotembase bundle; Show then loads the textures and calls GetOpen, which sets IsOpen with
 * the same offer rule ChestRoomUI.GetTreasures uses. Phone_OnGUI reads IsOpen to enable the right
 * button and to cover that panel with a mask.
 */
using System;
using System.Collections;
using UnityEngine;
using static game.net.tcp_client;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;

public class ChestTotemBaseUI : BaseUI
{
    private UnityEngine.Texture2D totem;
    private UnityEngine.Texture2D chest;
    private UnityEngine.Texture2D textitle;
    private _ButtonStyle Btn_enter = new _ButtonStyle();
    private UnityEngine.Texture2D masking;
    private UnityEngine.Texture2D qidai;

    /// <summary>
    /// True when at least one hero_shop entry passes the offer rule; it is set only in GetOpen,
    /// which Show calls each time.
    /// </summary>
    private bool IsOpen;
    private float timeday;
    private float time;
    private UnityEngine.Texture2D newKuang;
    void Start()
    {
        base.Start();
    }
    void Update()
    {

    }
    /// <summary>
    /// Returns the days in the two months after the given Unix time's month. From December the
    /// second month is also looked up as the next January, so a December date gives 31 + 31 = 62.
    /// </summary>
    int Getdays(double seconds)
    {
        int day = 0;
        DateTime dt1970 = new DateTime(1970, 1, 1);
        DateTime dt = dt1970.AddSeconds(seconds);
        if (dt.Month + 1 > 12)
        {
            day += DateTime.DaysInMonth(dt.Year + 1, 1);
        }
        else
        {
            day += DateTime.DaysInMonth(dt.Year, dt.Month + 1);
        }
        if (dt.Month + 2 > 12)
        {
            day += DateTime.DaysInMonth(dt.Year + 1, 1);
        }
        else
        {
            day += DateTime.DaysInMonth(dt.Year, dt.Month + 2);
        }
        return day;
    }

    private void GetOpen()
    {
        Hashtable heros = Global.getTemplates("hero_shop");
        float now_day = Global.CalcServerOpenDays();
        IsOpen = false;
        foreach (DictionaryEntry de in heros)
        {
            Database._hero_shop shop = de.Value as Database._hero_shop;
            if (shop != null)
            {

                // Same three conditions ChestRoomUI uses to mark a chest as offered; the loop
                // stops at the first entry that passes, since one is enough to open the room.
                if (Global.character_.craft_match >= shop.open_time
                 && now_day >= Getdays(Global.character_.server_open_time)
                 && !Global.character_.herotreasures.ContainsKey(shop.id))
                {
                    IsOpen = true;
                    break;
                }
            }
        }
    }
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        // Input stays disabled until Show calls EnableAll after the bundle has loaded.
        DisableAll();

        AddAsset("ui_chesttotembase");
        CollectingStart(false);
        StartLoading();
    }
    protected override void Show()
    {
        base.Show();
        AssetBundle uibundle = BaseAsset.was.GetAsset("ui_chesttotembase");
        this.totem = uibundle.Load("ui_bar3") as UnityEngine.Texture2D;
        this.chest = uibundle.Load("ui_bar4") as UnityEngine.Texture2D;
        this.textitle = uibundle.Load("ui_biaoti2") as UnityEngine.Texture2D;
        this.Btn_enter.make(uibundle, "button_jinru");
        this.masking = uibundle.Load("ui_bar5") as UnityEngine.Texture2D;
        this.qidai = uibundle.Load("ui_zi_qd") as UnityEngine.Texture2D;
        BaseAsset.lds.Hide();
        this.Visible();
        this.EnableAll();
        GetOpen();
    }
    public override void drawTooltips(String tip)
    {
        TooltipUI tooltips = GetTooltipUI();

    }
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, textitle))
        {
            return;
        }
        GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        Label(_rect(11, 53, 937, 576), string.Empty, _boxnew4Style);
        Box(_rect(37, 78, 886, 526), this.newKuang);
        Box(_rect(77, 116, 388, 444), this.totem);
        if (Btn_enter.Button(IsEnable(),
            _rect(197, 467, 148, 56), string.Empty))
        {
            ChestTotemUI chesttotem = GetRootUI().GetComponent<ChestTotemUI>();
            chesttotem.MyLoading();
            MainUI.SetSubUI(chesttotem);
        }
        Box(_rect(496, 116, 388, 444), this.chest);
        // The room button works only when IsOpen is true; otherwise the mask and label drawn below
        // cover it.
        if (Btn_enter.Button(IsEnable() && IsOpen,
            _rect(616, 467, 148, 56), string.Empty))
        {
            ChestRoomUI chestroom = GetRootUI().GetComponent<ChestRoomUI>();
            chestroom.MyLoading();
            MainUI.SetSubUI(chestroom);
        }
        if (IsOpen == false)
        {
            Box(_rect(496, 116, 388, 444), masking);
            Box(_rect(645, 209, 86, 264), qidai);
        }

        GUI.EndGroup();

        // Closing this menu clears the sub UI instead of opening another screen.
        if (EndGUI_PHONE(true))
        {
            MainUI.SetSubUI(null);
        }
    }

}
