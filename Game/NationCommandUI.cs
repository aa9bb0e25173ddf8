/*
 * Draws a nation-map popup for one city and turns its buttons into cross-nation requests.
 * MyLoading stores the city id in a static field, registers the panel as the sub UI and requests
 * the "ui_nation" bundle; Show then builds every button and style from that bundle. Each frame
 * Phone_OnGUI refreshes the city and draws up to three parts: the player-count bar, the city card
 * and the command buttons. The buttons come from two public lists, and getCmdPos places them on
 * one or two rows. Most actions first open a confirmation or consume dialog, and its callback
 * sends a CSCrossNationCommand_0x612 carrying the command and the city id.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using game.net;
using static game.net.data.StoC.Nation;
using Database;
using game.net.data.CtoS;
using System.Linq;

public class NationCommandUI : BaseUI
{
    /// <summary>
    /// Looked up again from Global.nation_ at the start of every Phone_OnGUI frame; the draw
    /// helpers read this field and use no null checks, so they must only run after that lookup has
    /// succeeded.
    /// </summary>
    private Database.NationCity city;



    /// <summary>
    /// Ordinary command buttons, drawn first. This class only reads this list and gold_commands;
    /// their combined count sets the panel height and the row layout in getCmdPos.
    /// </summary>
    public List<COMMAND> commands = new List<COMMAND>();
	
	/// <summary>
	/// Buttons drawn after commands, continuing the same slot count, so they fill the later
	/// positions or the second row.
	/// </summary>
	public List<COMMAND> gold_commands = new List<COMMAND>();
	
    /// <summary>
    /// Each button style stays empty until Show fills it from the "ui_nation" bundle, and each is
    /// used by exactly one command branch.
    /// </summary>
    private _ButtonStyle btnMove = new _ButtonStyle();
    private _ButtonStyle btnAid = new _ButtonStyle();
    private _ButtonStyle btnCardMake = new _ButtonStyle();
    private _ButtonStyle btnAttack = new _ButtonStyle();
	private _ButtonStyle btnBreakOut = new _ButtonStyle();
    private _ButtonStyle btnRetreat = new _ButtonStyle();
	private _ButtonStyle btnPortal = new _ButtonStyle();
	private _ButtonStyle btnDuelTime = new _ButtonStyle();
	private _ButtonStyle btnSummon = new _ButtonStyle();
	private _ButtonStyle btnCallPhantom = new _ButtonStyle();
	
    GUIStyle ui_bar_bai = new GUIStyle();
    GUIStyle ui_bar_hong = new GUIStyle();
    GUIStyle ui_bar_lan = new GUIStyle();
    GUIStyle ui_zi_cfz2 = new GUIStyle();
    GUIStyle ui_zi_sjbl = new GUIStyle();
    GUIStyle ui_zi_cslx = new GUIStyle();
    GUIStyle ui_zhandou = new GUIStyle();
	
	/// <summary>
	/// Gets the city's own icon in Show, and only when the city lookup there succeeds; otherwise no
	/// texture is set.
	/// </summary>
	GUIStyle citySty = new GUIStyle();
	GUIStyle buff1 = new GUIStyle();
	GUIStyle buff2 = new GUIStyle();
	GUIStyle ui_bar_gongshou = new GUIStyle();
    /// <summary>
    /// Small button beside the player-count bar that opens the list of players in this city.
    /// </summary>
    private _ButtonStyle btnCheck = new _ButtonStyle();
    /// <summary>
    /// Static, so every instance shares the selected city; MyLoading sets it before loading, and
    /// all sends and lookups read it.
    /// </summary>
    public static uint idcity = 0;
    public override void Start()
    {
        base.Start();
    }
    void Update()
    {

    }

    /// <summary>
    /// The order matters: show the loading indicator and disable input, make this the active sub
    /// UI, store the city id, then request the bundle that Show reads and start loading.
    /// </summary>
    public void MyLoading(uint _idcity)
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        MainUI.SetSubUI(this);

        idcity = _idcity;
        
        AddAsset("ui_nation");
        
        
        CollectingStart(false);
        StartLoading();

    }

    /// <summary>
    /// Needs the "ui_nation" bundle that MyLoading requested. Input is enabled and the panel made
    /// visible only after every style has been built.
    /// </summary>
    protected override void Show()
    {
        base.Show();

        AssetBundle ab = BaseAsset.was.GetAsset("ui_nation");
        btnMove.make(ab, "button_yidong");
        btnAid.make(ab, "button_yuanhu");
        btnCardMake.make(ab, "button_gouka");
        btnAttack.make(ab, "button_gongcheng");
		btnBreakOut.make(ab, "button_tuwei");
        btnRetreat.make(ab, "button_chetui");
		btnPortal.make(ab, "button_andu");
		btnDuelTime.make(ab, "button_juezhan");
		btnSummon.make(ab, "button_zhaoji");
		btnCallPhantom.make(ab, "button_huanying");
        ui_bar_bai.normal.background = ab.Load("ui_bar_bai") as Texture2D;
        ui_bar_hong.normal.background = ab.Load("ui_bar_hong") as Texture2D;
        ui_bar_lan.normal.background = ab.Load("ui_bar_lan") as Texture2D;
        ui_zi_cfz2.normal.background = ab.Load("ui_zi_cfz2") as Texture2D;
        ui_zi_sjbl.normal.background = ab.Load("ui_zi_sjbl") as Texture2D;
        ui_zi_cslx.normal.background = ab.Load("ui_zi_cslx") as Texture2D;
        ui_zhandou.normal.background = ab.Load("ui_zhandou") as Texture2D;
		
		buff1.normal.background = ab.Load("icon_buff_light_3") as Texture2D;
		buff2.normal.background = ab.Load("icon_buff_light_4") as Texture2D;
		
        city = Global.nation_.getCity(idcity);
        if (city != null)
        {
            citySty.normal.background = ab.Load(city.data.icon) as Texture2D;
        }
        
		ui_bar_gongshou.normal.background = ab.Load("ui_bar_gongshou") as Texture2D;
		
		btnCheck.make(ab, "button_chakan3");
		
		
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }

    protected override void Phone_OnGUI()
    {
        // playerinfo + city info
		int infoOffset = 0;
		// The player-count bar appears only when the player is inside this city and their status
		// is not 1. It takes 42 pixels, and everything below it moves down by that amount.
		if ((Global.nation_.me as Database._nation_character).city == idcity
			&& (Global.nation_.me as Database._nation_character).status != 1)
		{
			infoOffset = 42;
		}
		
        int height = 0;
        
        // More than three buttons need a second row. For example, five buttons while the bar is
        // shown give 330 + 42 + 42 = 414.
        if ((commands.Count + gold_commands.Count) > 3)
            height = 330 + 42 + infoOffset;
        else
            height = 270 + 42 + infoOffset;

        city = Global.nation_.getCity(idcity);
        // This return comes before the first BeginGroup, so a missing city does not leave GUI
        // groups unbalanced.
        if (city == null)
            return;

        BeginGroup(_rectC(276, (float)height / 2, 553, height));

        GUI.depth = UIDepth_Sub;

		if ((Global.nation_.me as Database._nation_character).city == idcity
			&& (Global.nation_.me as Database._nation_character).status != 1)
        {
			drawPlayerInfos_phone();
	    }
	
	    // Inner group starts below the optional player bar and holds the background box, the city
	    // card, the buttons and the close button.
	    BeginGroup(_rect(0, infoOffset, 553, height - infoOffset));
        Label(_rect(0, 0, 553, height - infoOffset), string.Empty, _boxmsgStyle);

        drawCityInfos_phone();

        BeginGroup(_rectCT(259, 54, 519, 325));
        drawFunctions_phone();
        EndGroup();

        // The close button clears the sub UI and tells NationUI to stop drawing the route preview.
        if (_btnX.Button(true, new Rect(497, 0, 56, 56), string.Empty))
        {
            MainUI.SetSubUI(null);
            NationUI nui = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
            nui.stopDrawPath();

        }

        EndGroup();

        // The returned value is ignored, so a click in this area triggers no action here.
        GUI.Button(_rect(0, 0, 381, height), new GUIContent(string.Empty, string.Empty), normalStyle);

        EndGroup();

        drawTooltips();
    }

	public void drawPlayerInfos_phone()
    {
        // draw
        Box(_rectCT(181, 0, 362, 32), ui_bar_gongshou.normal.background);
        // In a red city the left number is the blue player count. The red count is shown only to
        // players of the city's side; everyone else sees "???".
        if (city.side == (uint)Database._nation_city_template.SIDE.RED)
        {
            OutlinedLabel(_rect(236, 6, 100, 20), city.blue_players.Count.ToString(), _numLeft, _clrCyanLight, 16);

            string num = (Global.nation_.me as Database._nation_character).side == city.side ? city.red_players.Count.ToString() : "???";
            OutlinedLabel(_rect(371, 6, 100, 20), num, _numLeft, _clrRed, 16);
        }
        else if (city.side == (uint)Database._nation_city_template.SIDE.BLUE)
        {
            // Blue city, mirrored: the red count is always shown, and the blue count only to
            // blue-side players.
            OutlinedLabel(_rect(236, 6, 100, 20), city.red_players.Count.ToString(), _numLeft, _clrRed, 16);

            string num = (Global.nation_.me as Database._nation_character).side == city.side ? city.blue_players.Count.ToString() : "???";
            OutlinedLabel(_rect(371, 6, 100, 20), num, _numLeft, _clrCyanLight, 16);
        }
        else if (city.side == (uint)Database._nation_city_template.SIDE.NETURAL)
        {
            // In a neutral city the left number is the player's own side count, and the other side
            // is always "???" in grey.
            if ((Global.nation_.me as Database._nation_character).side == (uint)Database._nation_city_template.SIDE.BLUE) // 蓝
                OutlinedLabel(_rect(236, 6, 100, 20), city.blue_players.Count.ToString(), _numLeft, _clrCyanLight, 16);
            else // 红
                OutlinedLabel(_rect(236, 6, 100, 20), city.red_players.Count.ToString(), _numLeft, _clrRed, 16);

            OutlinedLabel(_rect(371, 6, 100, 20), "???", _numLeft, new Color(0.4f, 0.4f, 0.4f, 1.0f), 16);
        }

        // The list UI is loaded only if MainUI.handle_sub_ui accepts it.
        if (btnCheck.Button(IsEnable(), _rect(395, 0, 22, 22), string.Empty))
        {
            NationCityPlayerListUI ui = GameObject.Find("Nation/NationUI").GetComponent<NationCityPlayerListUI>();
            if (MainUI.handle_sub_ui(ui, string.Empty))
                ui.MyLoading(idcity);
        }
    
	}
	
    /// <summary>
    /// Draws the city card: a background coloured by owner side, the name with status icons, the
    /// soldier bar, defence, city type, special buffs and resource bonus, all inside one 519x175
    /// group.
    /// </summary>
    public void drawCityInfos_phone()
    {
        
        // Title
        BeginGroup(_rectCT(259, 54, 519, 175));
        Rect rectBack = _rect(0f, 0f, 519f, 175f);
        // A side value outside the three listed gets no background.
        switch (city.side)
        {
            case (uint)Database._nation_city_template.SIDE.RED:
                Label(rectBack, string.Empty, ui_bar_hong);
                break;
            case (uint)Database._nation_city_template.SIDE.BLUE:
                Label(rectBack, string.Empty, ui_bar_lan);
                break;
            case (uint)Database._nation_city_template.SIDE.NETURAL:
                Label(rectBack, string.Empty, ui_bar_bai);
                break;
        }
        //nation name
        Label(_rect(99, 32, 100, 22), city.data.name, _textNLeft, _clrWhite, 22);
        int offLeft = 145;
        // offLeft advances by 20 only after the first icon.
        if (Database.CrossNation.gotBuffFY((int)idcity))
        {
            Label(_rect(offLeft, 32 - 2, 26, 26), new GUIContent(string.Empty, _clrQualityStrings[2] + load_str(20936/*收编*/)), NationUI.ui_icon_fy, GUI.color);
            offLeft += 20;
        }
        if (Global.nation_.nation_event.idevent == 0)
        {
            Label(_rect(offLeft, 32 - 2, 26, 26), new GUIContent(string.Empty, _clrQualityStrings[2] + load_str(20938/*强弩之末*/)), NationUI.ui_icon_qlbz, GUI.color);
        }
        if (Global.nation_.protected_time)
        {
            Label(_rect(offLeft, 32 - 2, 26, 26), new GUIContent(string.Empty, _clrQualityStrings[2] + load_str(20941/*保护*/)), NationUI.ui_icon_qlbz2, GUI.color);
        }
		UnityEngine.Debug.Log(citySty.normal.background);
		Label(_rect(48, 65, 140, 100), string.Empty, citySty);
		
        if (city.isbattle)
            Label(_rect(90, 85, 56, 65), string.Empty, ui_zhandou);
        
        //sprogress
        float per = 0;
        // The zero check keeps the ratio at 0 when there is no maximum. Example: 3000 of 6000
        // soldiers gives per 0.5 and a bar 116 pixels wide.
        if(city.max_soldier != 0) per = (float)city.getSoldier() / (float)city.max_soldier;
        float w = 232f * per;
        GUI.DrawTexture(_rect(230f, 43f, w, 15f), _barBlueTex);
        
        string str_soldier = string.Empty;
        // Counts of 10000 or more are shown divided by 10000 and followed by string 20387; 30000
        // shows as 3 plus that string.
        str_soldier = city.getSoldier() >= 10000 ? city.getSoldier() / 10000 + load_str(20387) : city.getSoldier().ToString();
        string str_maxsoldier = string.Empty;
        str_maxsoldier = city.max_soldier >= 10000 ? city.max_soldier / 10000 + load_str(20387) : city.max_soldier.ToString();
        OutlinedLabel(_rect(340, 20, 148, 21), str_soldier + " / " + str_maxsoldier, _textNCenter, _clrWhite, 20);
        // The tooltip argument is "2", or "0.25" whenever a nation event is active (idevent not
        // 0).
        string bestr20999 = "2";
        if (Global.nation_.nation_event.idevent != 0)
        {
            bestr20999 = "0.25";
        }
        // Same rect as the soldier text, with empty content, so hovering the numbers shows the
        // tooltip.
        Label(_rect(340, 20, 148, 21), new GUIContent(string.Empty, load_str(20999, new object[] { bestr20999 })), normalStyle, GUI.color);

        
        // pic
        Label(_rect(240, 17, 80, 22), string.Empty, ui_zi_sjbl);
        Label(_rect(242, 77, 62, 22), string.Empty, ui_zi_cfz2);
        Label(_rect(333, 80, 125, 20), city.getDefence() + "/" + city.max_defence, _numNCenter, _clrCyan, 20, FontStyle.Italic);
        // Defence gain shown in the tooltip is 2% of max defence with a floor of 50; 4000 gives
        // 80, 1000 gives 50. An active nation event replaces it with 10.
        int defenceAdd = Math.Max(50, (int)((float)city.max_defence * 0.02f));
        if(Global.nation_.nation_event.idevent != 0) defenceAdd = 10;
        Label(_rect(348, 158, 133, 20), new GUIContent(string.Empty, load_str(20998, new object[] { defenceAdd })), normalStyle, GUI.color);

        Label(_rect(243, 113, 80, 46), string.Empty, ui_zi_cslx);
        string str1 = string.Empty;
        string str2 = string.Empty;
        // Types 2, 3 and 4 share the same strings. Any other type leaves both strings empty, so no
        // type text or tooltip content is drawn.
        switch (city.data.type)
        {
            case 1://都城
                str1 = load_str(20889);
                str2 = load_str(20994);
                break;
            case 2://县府
                str1 = load_str(20890);
                str2 = load_str(20995);
                break;
            case 3://城镇
                str1 = load_str(20890);
                str2 = load_str(20995);
                break;
            case 4:
                str1 = load_str(20890);
                str2 = load_str(20995);
                break;
            case 5://资源
                str1 = load_str(20891);
                str2 = load_str(20996);
                break;
            case 6://关隘
                str1 = load_str(20892);
                str2 = load_str(20997);
                break; 
        }
        // Sets the shared style's font size explicitly before drawing the type label with it.
        _textNLeft.fontSize = _fontSize;
        Label(_rect(333, 113, 100, 20), str1, _textNLeft, _clrYellow, 20);
        Label(_rect(333, 113, 100, 20), new GUIContent(string.Empty, str2), normalStyle, GUI.color);

        // Fixed city ids 46 and 47 each show a buff icon whose tooltip is the description of a
        // fixed card template; if the template is missing, no icon is drawn.
        if (city.data.id == 46)//疫区
        {
            Database._nation_card_template cate = Global.getTemplate("nation_card_template", 1002) as Database._nation_card_template;
            if (cate != null)
                Label(_rect(403, 93, 50, 50), new GUIContent(string.Empty, cate.desc), buff1, GUI.color);
        }
        else if (city.data.id == 47)//叛乱
        {
            Database._nation_card_template cate = Global.getTemplate("nation_card_template", 1003) as Database._nation_card_template;
            if (cate != null)
                Label(_rect(403, 93, 50, 50), new GUIContent(string.Empty, cate.desc), buff2, GUI.color);
        }
        //收益加成
        Label(_rect(333, 140, 150, 20), load_str(20942, new object[] { city.data.resource }), _textNLeft, _clrGreen, 20);

        EndGroup();
    }
	
    /// <summary>
    /// Walks commands and then gold_commands with one shared counter, so gold buttons continue the
    /// slot numbering. A command with no matching branch draws nothing but still uses up a slot,
    /// leaving a gap.
    /// </summary>
    public void drawFunctions_phone()
    {
        Vector2 CmdPos = new Vector2(Vector2.zero.x, Vector2.zero.y);
        int count = 0;
        foreach (COMMAND cmd in commands)
        {
            CmdPos = getCmdPos(count);
            Debug.Log(cmd);
            // 移动
            if (cmd == COMMAND.MOVE)
            {
                if (btnMove.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(21000))))
                {
                    // The player's current city; being in battle there blocks a move.
                    Database.NationCity mycity = Global.nation_.getCity((uint)((Global.nation_.me as Database._nation_character).city));
                    // Status 3 and a battle in the current city each close the panel and show a
                    // message instead of the route.
                    if ((Global.nation_.me as Database._nation_character).status == 3)
                    {
                        MainUI.SetSubUI(null);
                        GetMessageBox().setMessage(string.Empty, load_str(20899), rmg);
                    }
                    else if (mycity != null && mycity.isbattle)
                    {
                        MainUI.SetSubUI(null);
                        GetMessageBox().setMessage(string.Empty, load_str(21014), rmg);
                    }
                    else
                    {
                        List<uint> path = new List<uint>();

                        // If no path exists, this return leaves the whole method, so the remaining
                        // buttons are not drawn this frame.
                        if (!Global.nation_.findPath((uint)(Global.nation_.me as Database._nation_character).city, idcity, ref path))
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(20923), null);
                            return;
                        }
                        uint time = 0;

                        Database.NationCity tmpcity = Global.nation_.getCity((uint)(Global.nation_.me as Database._nation_character).city);
                        Database.NationCity previctiy_obj = Global.nation_.getCity(idcity);

                        // Travel time adds up the neighbour times hop by hop from the current
                        // city. For path [A, B, C] it is time(current to A) + time(A to B) +
                        // time(B to C).
                        foreach (uint id in path)
                        {
                            time += tmpcity.getNeighborTime(id);
                            tmpcity = Global.nation_.getCity(id);

                        }
                        string str = load_str(20924, new object[] { previctiy_obj.data.name });


                        // The last path entry is left out of the route text. For [A, B, C] the
                        // text is A, separator 20927, B.
                        if (path.Count > 1)
                        {
                            string strPath = string.Empty;
                            for (int i = 0; i < path.Count - 1; ++i)
                            {
                                Database.NationCity cc = Global.nation_.getCity(path[i]);
                                strPath += cc.data.name;
                                if (i != path.Count - 2)
                                {
                                    strPath += load_str(20927);
                                }
                            }
                            str += load_str(20926, new object[] { strPath });
                        }

                        str += load_str(20925, new object[] { Global.getStringTime((int)time) });
                        // Nothing is sent yet; the move request goes out from OnMoveOK once the
                        // player confirms.
                        GetMessageBox().setMessage(string.Empty, str, null, OnMoveOK, true);
                    }
                }
            }
            // 援护
            else if (cmd == COMMAND.AID)
            {
                if (btnAid.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(20991))))
                {
                    // Aid needs at least 100 stamina and a city below full soldiers. Confirmation
                    // runs NationUI.cityAidOK; the two else branches say which of the two
                    // conditions failed.
                    if ((Global.nation_.me as Database._nation_character).stamina >= 100 && city.getSoldier() < city.max_soldier)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(20893, new object[] { 100 }), rmg, NationUI.cityAidOK, true);
                    }
                    else if ((Global.nation_.me as Database._nation_character).stamina < 100)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(21009, new object[] { 100 }), rmg);
                    }
                    else if (city.getSoldier() == city.max_soldier)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(20973), rmg);
                    }
					
                }

            }
            // 购卡
            else if (cmd == COMMAND.CARDMAKE)
            {
                if (btnCardMake.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(20993))))
                {
                    // The card UI is a component on this same GameObject and is loaded directly,
                    // without handle_sub_ui.
                    NationCardMakeUI ui = GetComponent<NationCardMakeUI>();
                    ui.MyLoading(idcity);
                }


            }
            // 攻城
            else if (cmd == COMMAND.ATTACK)
            {
                // Reads the player's current city with the citys indexer instead of getCity.
                Database.NationCity nc = (Global.nation_.citys[(uint)(Global.nation_.me as Database._nation_character).city]);
                // If the player's side owns their current city, the break-out button is drawn
                // instead of the attack button. Both send WANTATTACK for this city when the player
                // has at least one token, otherwise they show message 20955.
                if ((Global.nation_.me as Database._nation_character).side == nc.side)
                {
                    if (btnBreakOut.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(20990))))
                    {
                        if ((Global.nation_.me as Database._nation_character).token > 0)
                        {
                            CSCrossNationCommand_0x612 send = new CSCrossNationCommand_0x612();
                            send.command = (uint)COMMAND.WANTATTACK;
                            send.idcity = idcity;
                            RootUI.m_client.Send((ushort)MSG_ROOT.CS_CROSS_NATION_REQ_0X612, send);
                        }
                        else
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(20955), null);
                        }
                    }
                }
                else
                {
                    if (btnAttack.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(20989))))
                    {
                        if ((Global.nation_.me as Database._nation_character).token > 0)
                        {
                            CSCrossNationCommand_0x612 send = new CSCrossNationCommand_0x612();
                            send.command = (uint)COMMAND.WANTATTACK;
                            send.idcity = idcity;
                            RootUI.m_client.Send((ushort)MSG_ROOT.CS_CROSS_NATION_REQ_0X612, send);
                        }
                        else
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(20955), null);
                        }
                    }
                }
            }
			// 撤退
            else if (cmd == COMMAND.RETREAT)
            {
                if (btnRetreat.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(20992))))
                {
                    // Retreat is allowed only once next_summon_time has passed. The confirmation
                    // names this city and last_city, and if last_city cannot be found no dialog
                    // opens.
                    if((Global.nation_.me as Database._nation_character).next_summon_time <= TimeUtil.Now)
                    {
						Database.NationCity from_city = Global.nation_.getCity((uint)(Global.nation_.me as Database._nation_character).last_city);
						if (from_city != null)
						{
							GetMessageBox().setMessage(string.Empty, load_str(21015, new object[] { city.data.name, from_city.data.name }), rmg, NationUI.retreatOK, true);
						}
						EnableAll();
                    }
                    else
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(20958), rmg);
                    }

                }
            }
			// 暗渡
            else if (cmd == COMMAND.PORTAL)
            {
                if (btnPortal.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(21222))))
                {
                    // A positive portal_times count refuses the action. Otherwise the static
                    // NationUI.doPortal flag is set, this panel closes, and NationUI.portalCity
                    // takes over.
                    if ((Global.nation_.me as Database._nation_character).portal_times > 0)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(21224), rmg);
                    }
					else
					{
						NationUI.doPortal = true;
	                    MainUI.SetSubUI(null);
	                    GameObject.Find("Nation/NationUI").GetComponent<NationUI>().portalCity();
					}
					
                }
            }

            count++;
        }
        foreach (COMMAND cmd in gold_commands)
        {
            
            CmdPos = getCmdPos(count);
            Debug.Log(cmd);
            if (cmd == COMMAND.DUELTIME)
            {
                if (btnDuelTime.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(20964))))
                {
                    // Side 2 uses the red duel time, side 3 the blue one, and any other side gets
                    // 0, which never passes the time check below.
                    uint begintime = (Global.nation_.me as Database._nation_character).side == 2 ? city.duel_time_red : (Global.nation_.me as Database._nation_character).side == 3 ? city.duel_time_blue : 0;
                    if ((Global.nation_.me as Database._nation_character).duel_count > 0)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(20960), rmg);
                    }
                    else if (begintime > TimeUtil.Now && (begintime - TimeUtil.Now) > (60 * 3))
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(20981), rmg);
                    }
                    else
                    {
						// Nothing is sent until the consume dialog calls DuelTimeOK with bOK true.
						BaseUI.GetConsumeUI().setConsume(500, 59, DuelTimeOK); 
                    }
                }
            }
            else if (cmd == COMMAND.CALLPHANTOM)
            {
                if (btnCallPhantom.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(20966))))
                {
					NationPhantomCallUI ui = GameObject.Find("Nation/NationUI").GetComponent<NationPhantomCallUI>();
					// The phantom UI is loaded only if MainUI.handle_sub_ui accepts it.
					if (MainUI.handle_sub_ui(ui))
                        ui.MyLoading(idcity);
                }
            }
            else if (cmd == COMMAND.SUMMON)
            {
                if (btnSummon.Button(IsEnable(), _rect(CmdPos.x, CmdPos.y, 108, 50), new GUIContent(string.Empty, load_str(20965))))
                {
                    // A positive summon_count refuses the summon. Otherwise the consume dialog
                    // runs SummonOK, which sends the request.
                    if ((Global.nation_.me as Database._nation_character).summon_count > 0)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(20961), rmg);
                    }
                    else
                    {
						BaseUI.GetConsumeUI().setConsume(300, 61, SummonOK); 
                    }
                }
            }

            count++;
        }

    }

    /// <summary>
    /// Gives the top-left corner for button slot count. The products use integer maths from left to
    /// right and every x gets +39. Three buttons give x 48, 215, 382 on row y 193; four give 131,
    /// 298 on rows 193 and 253.
    /// </summary>
    Vector2 getCmdPos(int count)
    {
        int num = commands.Count + gold_commands.Count;
        Vector2 CmdPos = new Vector2(Vector2.zero.x, Vector2.zero.y);
        if (num <= 3)
        {
            CmdPos.y = 193;
            CmdPos.x = 259 - 167 * num / 2 + 167 * count;
        }
        else if (num % 2 == 0)
        {
            if (count < num / 2)
            {
                CmdPos.y = 193;
                CmdPos.x = 259 - 167 * num / 4 + 167 * count;
            }
            else
            {
                CmdPos.y = 253;
                CmdPos.x = 259 - 167 * num / 4 + 167 * (count - num / 2);
            }
        }
        else
        {
            // With an odd total above three, commands fill the top row and gold_commands the
            // bottom, each centred on its own count. For 3 + 2, the top row gets 48, 215, 382 and
            // the bottom row 131, 298.
            if (count < commands.Count)
            {
                CmdPos.y = 193;
                CmdPos.x = 259 - 167 * commands.Count / 2 + 167 * count;
            }
            else
            {
                CmdPos.y = 253;
                CmdPos.x = 259 - 167 * gold_commands.Count / 2 + 167 * (count - commands.Count);
            }
        }
        Debug.Log(count + "  " + CmdPos);
		CmdPos.x += 39;
        return CmdPos;
    }

    /// <summary>
    /// A tip of the form "soldier" plus a city id, such as "soldier12", is turned into that city's
    /// soldier count over its maximum, using the same 10000 shortening as the card. Any other tip
    /// is shown unchanged.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("soldier"))
        {
            uint nid = uint.Parse(tip.Replace("soldier", ""));
            Database.NationCity nc = Global.nation_.getCity(nid);
            if (nc != null)
            {

                string str_soldier = string.Empty;
                str_soldier = nc.getSoldier() >= 10000 ? nc.getSoldier() / 10000 + load_str(20387) : nc.getSoldier().ToString();
                string str_maxsoldier = string.Empty;
                str_maxsoldier = nc.max_soldier >= 10000 ? nc.max_soldier / 10000 + load_str(20387) : nc.max_soldier.ToString();
                GetTooltipUI().ShowTooltipContent(string.Empty, load_str(20900) + str_soldier + " / " + str_maxsoldier, 500, _fontSize);
            }
        }
        else if (tip != null)
        {
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
        }
    }


    /// <summary>
    /// Callback for the move confirmation. Declining does nothing; accepting closes the panel,
    /// sends MOVE for the stored city and stops NationUI's route drawing.
    /// </summary>
    private void OnMoveOK(bool bOK, object[] arg)
    {
        if (bOK)
        {
            MainUI.SetSubUI(null);
            CSCrossNationCommand_0x612 send = new CSCrossNationCommand_0x612();
            send.command = (uint)COMMAND.MOVE;
            send.idcity = idcity;
            RootUI.m_client.Send((ushort)MSG_ROOT.CS_CROSS_NATION_REQ_0X612, send);
            NationUI nui = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
            nui.stopDrawPath();
        }
    }
	
	/// <summary>
	/// Runs after the duel-time consume dialog and sends DUELTIME for the stored city only if bOK
	/// is true.
	/// </summary>
	private void DuelTimeOK(bool bOK, object[] arg)
    {
        if (bOK){
	        CSCrossNationCommand_0x612 send = new CSCrossNationCommand_0x612();
	        send.command = (uint)COMMAND.DUELTIME;
	        send.idcity = idcity;
	        RootUI.m_client.Send((ushort)MSG_ROOT.CS_CROSS_NATION_REQ_0X612, send);
		}
    }
    /// <summary>
    /// Runs after the summon consume dialog and sends SUMMON for the stored city only if bOK is
    /// true.
    /// </summary>
    private void SummonOK(bool bOK, object[] arg)
    {
        if (bOK)
        {
            CSCrossNationCommand_0x612 send = new CSCrossNationCommand_0x612();
            send.command = (uint)COMMAND.SUMMON;
            send.idcity = idcity;
            RootUI.m_client.Send((ushort)MSG_ROOT.CS_CROSS_NATION_REQ_0X612, send);
        }
    }
	
}
