/*
 * Shows a command panel for one team-fight city. MyLoading stores the city id and queues the
 * "ui_nation" bundle, Show builds the button skins and textures from that bundle, and Web_OnGUI
 * redraws the whole panel on every GUI pass. Each pass draws a head-count bar when the local
 * player stands in this city and is not moving, then the city card, then one button per entry of
 * commands, placed by getCmdPos. A click sends a 0x642 packet with a command code, opens a
 * confirmation whose callback OnMoveOK sends the move, or hands control to TeamFightUI.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Database;
using game.net.data.CtoS;

public class TeamFightCommandUI : BaseUI
{
    /// <summary>
    /// Id of the city being shown. It is static, so every instance shares it, and OnMoveOK reads it
    /// when a move is confirmed.
    /// </summary>
    public static UInt32 idcity = 0;
    /// <summary>
    /// Looked up again from Global.teamfight_ in Show and in every GUI pass, so it can be null if
    /// the id does not resolve.
    /// </summary>
    TeamFightCity city;

    _ButtonStyle btnMove = new _ButtonStyle();
    _ButtonStyle btnAttack = new _ButtonStyle();
    _ButtonStyle btnBreakOut = new _ButtonStyle();
    _ButtonStyle btnPortal = new _ButtonStyle();
    GUIStyle ui_bar_bai = new GUIStyle();
    GUIStyle ui_bar_hong = new GUIStyle();
    GUIStyle ui_bar_lan	= new GUIStyle();
    GUIStyle ui_zi_cfz2 = new GUIStyle();
    GUIStyle ui_zi_sjbl = new GUIStyle();
    GUIStyle ui_zi_cslx = new GUIStyle();
    GUIStyle ui_zhandou = new GUIStyle();
    GUIStyle citySty = new GUIStyle();
    GUIStyle buff1 = new GUIStyle();
    GUIStyle buff2 = new GUIStyle();
    GUIStyle ui_bar_gongshou = new GUIStyle();
    _ButtonStyle btnCheck = new _ButtonStyle();

    /// <summary>
    /// Entries are drawn in list order, and each entry's position in the list picks its button slot
    /// through getCmdPos.
    /// </summary>
    public List<game.net.data.StoC.TeamFightCommand.COMMAND> commands = new List<game.net.data.StoC.TeamFightCommand.COMMAND>();
    /// <summary>
    /// Counted together with commands when sizing the panel and placing button slots.
    /// </summary>
    public List<game.net.data.StoC.TeamFightCommand.COMMAND> gold_commands = new List<game.net.data.StoC.TeamFightCommand.COMMAND>();

    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    // Update is called once per frame
    void Update()
    {
    }

    //Called whenever a scene is loaded.
    public void MyLoading(UInt32 _idcity)
    {
        // Paired with the BaseAsset.lds.Hide call in Show, which runs once the bundle is ready.
        BaseAsset.lds.Visible_sub();

        // Input is switched off while loading, and Show switches it back on with EnableAll.
        DisableAll();
        MainUI.SetSubUI(this);

        // Stored before loading starts so that Show can resolve the city when the bundle arrives.
        idcity = _idcity;

        // prepare all ui assets
        AddAsset("ui_nation");

        // start loading
        CollectingStart(false);
        // Show reads the bundle under the same "ui_nation" key, so the name must match in both
        // places.
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        // Every skin and background below comes from this bundle. A name the bundle lacks gives a
        // null background through the as-cast instead of throwing.
        AssetBundle lastAssets = BaseAsset.was.GetAsset("ui_nation");

        // 按钮
        btnMove.make(lastAssets, "button_yidong");
        btnAttack.make(lastAssets, "button_gongcheng");
        btnBreakOut.make(lastAssets, "button_tuwei");
        btnPortal.make(lastAssets, "button_andu");

        // image
        ui_bar_bai.normal.background = lastAssets.Load("ui_bar_bai") as Texture2D;
        ui_bar_hong.normal.background = lastAssets.Load("ui_bar_hong") as Texture2D;
        ui_bar_lan.normal.background = lastAssets.Load("ui_bar_lan") as Texture2D;
        ui_zi_cfz2.normal.background = lastAssets.Load("ui_zi_cfz2") as Texture2D;
        ui_zi_sjbl.normal.background = lastAssets.Load("ui_zi_sjbl") as Texture2D;
        ui_zi_cslx.normal.background = lastAssets.Load("ui_zi_cslx") as Texture2D;
        ui_zhandou.normal.background = lastAssets.Load("ui_zhandou") as Texture2D;
        buff1.normal.background = lastAssets.Load("icon_buff_light_3") as Texture2D;
        buff2.normal.background = lastAssets.Load("icon_buff_light_4") as Texture2D;
        // The icon name comes from the city's data, so it is loaded only when the id resolves.
        // Otherwise citySty keeps no background.
        city = Global.teamfight_.getCity(idcity);
        if (null != city)
            citySty.normal.background = lastAssets.Load(city.data.icon) as Texture2D;
        ui_bar_gongshou.normal.background = lastAssets.Load("ui_bar_gongshou") as Texture2D;
        btnCheck.make(lastAssets, "button_chakan3");

        // Order matters: hide the loading indicator, re-enable input, then make the panel visible.
        BaseAsset.lds.Hide();

        EnableAll();

        Visible();
    }

    protected override void Web_OnGUI()
    {
        // Adds a 32-pixel strip on top for the head-count bar. It is added only when the local
        // player is in this city and not moving, and the same test later decides whether the bar
        // is drawn.
        int functionHeight = 0;
        if (Global.teamfight_.me.city == idcity && Global.teamfight_.me.status != (uint)game.net.data.StoC.TeamFightPlayer.STATUS.MOVING)
        {
            functionHeight = 32;
        }
        int panelHeight = 0;
        // More than three buttons wrap onto a second row at y 210, so the panel grows by 25
        // pixels. For example, five buttons with the bar give 256 + 32 = 288.
        if (commands.Count + gold_commands.Count > 3)
        {
            panelHeight = 256 + functionHeight;
        }
        else
        {
            panelHeight = 231 + functionHeight;
        }

        // A city id that does not resolve skips drawing entirely, close button included, so the
        // draw helpers below can assume city is non-null.
        city = Global.teamfight_.getCity(idcity);
        if (null == city)
        {
            return;
        }
        // The first two arguments are half of the 381 width and half of panelHeight. The outer
        // group spans the bar and the card together.
        BeginGroup(_rectC(190.0f, panelHeight / 2, 381, panelHeight));
        GUI.depth = UIDepth_Sub;

        if (Global.teamfight_.me.city == idcity && Global.teamfight_.me.status != (uint)game.net.data.StoC.TeamFightPlayer.STATUS.MOVING)
        {
            drawPlayerInfos();
        }

        // The inner group starts below the optional strip, so the card and the buttons keep the
        // same local coordinates whether or not the bar is shown.
        BeginGroup(_rect(0.0f, functionHeight, 381, panelHeight - functionHeight));
        Label(_rect(0.0f, 0.0f, 381, panelHeight - functionHeight), string.Empty, _boxmsgStyle);
        drawCityInfos();
        drawFunctions();

        // Closes the panel and stops the route drawn on the map. The route's owner is found by
        // scene path, so renaming that object makes Find return null.
        if (_btnX.Button(true, new Rect(344, 13, 24, 24), string.Empty))
        {
            MainUI.SetSubUI(null);
            TeamFightUI ui = GameObject.Find("/TeamFight/TeamFightUI").GetComponent<TeamFightUI>();
            ui.stopDrawPath();
        }

        EndGroup();

        // Uses empty content and normalStyle so it draws nothing visible, and its return value is
        // ignored.
        GUI.Button(_rect(0.0f, 0.0f, 381, panelHeight), new GUIContent(string.Empty, string.Empty), normalStyle); //为了让group拦截鼠标，需要按钮

        EndGroup();

        drawTooltips();
    }

    /// <summary>
    /// The left number is the count for the city's own side. The right number is the opposing
    /// side's count, which is masked as "???" unless the local player belongs to the city's side.
    /// Defender cities treat blue players as their own side, and attacker cities treat red players
    /// as their own.
    /// </summary>
    public void drawPlayerInfos()
    {
        Box(_rectCT(181, 0, 362, 32), ui_bar_gongshou.normal.background);
        if (city.side == (uint)TeamFightSide.DEFENCER)
        {
            OutlinedLabel(_rect(162, 6, 100, 20), city.blue_players.Count.ToString(), _numLeft, _clrCyanLight, 16);
            string other_count = Global.teamfight_.me.side == city.side ? city.red_players.Count.ToString() : "???";
            OutlinedLabel(_rect(267, 6, 100, 20), other_count, _numLeft, _clrRed, 16);
        }
        else if (city.side == (uint)TeamFightSide.ATTACKER)
        {
            OutlinedLabel(_rect(162, 6, 100, 20), city.red_players.Count.ToString(), _numLeft, _clrRed, 16);
            string other_count = Global.teamfight_.me.side == city.side ? city.blue_players.Count.ToString() : "???";
            OutlinedLabel(_rect(267, 6, 100, 20), other_count, _numLeft, _clrCyanLight, 16);
        }
        else if (city.side == (uint)TeamFightSide.NONE)
        {
            // In a neutral city only the local player's side is counted: side 3 reads the blue
            // list and any other side reads the red list. The right slot always shows a grey
            // "???".
            if (Global.teamfight_.me.side == 3)
                OutlinedLabel(_rect(162, 6, 100, 20), city.blue_players.Count.ToString(), _numLeft, _clrCyanLight, 16);
            else
                OutlinedLabel(_rect(162, 6, 100, 20), city.red_players.Count.ToString(), _numLeft, _clrRed, 16);
            OutlinedLabel(_rect(267, 6, 100, 20), "???", _numLeft, new Color(0.4f, 0.4f, 0.4f, 1), 16);
        }
    }

    /// <summary>
    /// Draws a 316 by 134 card. The background depends on the side: defender uses ui_bar_hong,
    /// attacker uses ui_bar_lan, neutral uses ui_bar_bai, and any other value draws no background.
    /// </summary>
    public void drawCityInfos()
    {
        BeginGroup(_rectCT(158.0f, 36.0f, 316, 134));
        switch (city.side)
        {
            case (uint)TeamFightSide.DEFENCER:
                Label(_rect(0.0f, 0.0f, 316, 134), string.Empty, ui_bar_hong);
                break;
            case (uint)TeamFightSide.ATTACKER:
                Label(_rect(0.0f, 0.0f, 316, 134), string.Empty, ui_bar_lan);
                break;
            case (uint)TeamFightSide.NONE:
                Label(_rect(0.0f, 0.0f, 316, 134), string.Empty, ui_bar_bai);
                break;
            default:
                break;
        }
        Label(_rect(52, 21, 100, 20), city.data.name, _textNLeft, _clrWhite, 15); //名称
        int buff_startx = 97; //buff开始位置
        Label(_rect(10, 30, 140, 100), string.Empty, citySty);
        // The battle overlay is drawn over the city icon only while the city is in battle.
        if (city.isbattle)
        {
            Label(_rect(57, 54, 56, 65), string.Empty, ui_zhandou);
        }

        //兵力
        float ratio = 0.0f;
        // Guarded so that a zero maximum gives an empty bar instead of an infinite or NaN width.
        if (city.max_soldier != 0)
        {
            ratio = (float)city.getSoldier() / city.max_soldier;
        }
        // The bar fills up to 132 pixels. For example, 3000 of 12000 soldiers gives a ratio of
        // 0.25 and a 33-pixel bar.
        float barx = 132 * ratio;
        GUI.DrawTexture(_rect(155, 22, barx, 12), _barBlueTex);
        string newvalue = string.Empty;
        // Counts of 10000 or more are shown in units of ten thousand, followed by the suffix from
        // load_str(20387). With an integer count the division drops the remainder, so 25300 shows
        // as 2 plus the suffix.
        if (city.getSoldier() >= 10000)
        {
            newvalue = city.getSoldier() / 10000 + load_str(20387);
        }
        else
        {
            newvalue = city.getSoldier().ToString();
        }
        string maxvalue = string.Empty;
        // The maximum is formatted by the same ten-thousand rule as the current count.
        if (city.max_soldier >= 10000)
        {
            maxvalue = city.max_soldier / 10000 + load_str(20387);
        }
        else
        {
            maxvalue = city.max_soldier.ToString();
        }
        OutlinedLabel(_rect(148, 18, 148, 21), newvalue + " / " + maxvalue, _textNCenter, _clrWhite, 13);

        Label(_rect(195, 7, 53, 16), string.Empty, ui_zi_sjbl);

        //cslx 城市类型
        Label(_rect(151, 85, 56, 30), string.Empty, ui_zi_cslx);
        string type = string.Empty;
        string type_icon = string.Empty;
        // Only JiHua and Port cities get a type label and a tooltip text. Other types leave both
        // strings empty.
        switch (city.data.type)
        {
            case (byte)TeamFightCityType.TFCT_JiHua:
                type = load_str(20889);
                type_icon = load_str(20994);
                break;
            case (byte)TeamFightCityType.TFCT_Port:
                type = load_str(20891);
                type_icon = load_str(20996);
                break;
            default:
                break;
        }
        // The font size is set to 13 only for measuring, then restored to _fontSize, because the
        // other labels drawing with _textNLeft rely on the default size.
        _textNLeft.fontSize = 13;
        Vector2 typeSize = _textNLeft.CalcSize(new GUIContent(type));
        _textNLeft.fontSize = _fontSize;
        Label(_rect(213, 86, 100, 15), type, _textNLeft, _clrYellow, 13);
        // An invisible label over the type area carries type_icon as its tooltip text.
        Label(_rect(150, 86, 146, 15), new GUIContent(string.Empty, type_icon), normalStyle, GUI.color);

        EndGroup();
    }

    /// <summary>
    /// Draws one button per entry of commands at the slot getCmdPos gives for the entry's running
    /// index. Clicks are handled at once, inside the same GUI pass.
    /// </summary>
    public void drawFunctions()
    {
        Vector2 cmdpos = new Vector2(Vector2.zero.x, Vector2.zero.y);

        // A single counter runs across both loops, so gold_commands entries take the slots after
        // commands.
        int count = 0;
        foreach (game.net.data.StoC.TeamFightCommand.COMMAND cmd in commands)
        {
            cmdpos = getCmdPos(count);

            if (cmd == game.net.data.StoC.TeamFightCommand.COMMAND.MOVE)
            {
                // A move is refused with a message box while the player is battling, or while the
                // player's current city is in battle. The panel closes first in both cases.
                if (btnMove.Button(IsEnable(), _rect(cmdpos.x, cmdpos.y, 98, 30), new GUIContent(string.Empty, load_str(21000))))
                {
                    TeamFightCity mcity = Global.teamfight_.getCity(Global.teamfight_.me.city);
                    if (Global.teamfight_.me.status == (uint)game.net.data.StoC.TeamFightPlayer.STATUS.BATTLING)
                    {
                        MainUI.SetSubUI(null);
                        GetMessageBox().setMessage(string.Empty, load_str(20899), rmg);
                    }
                    else if (null != mcity && mcity.isbattle)
                    {
                        MainUI.SetSubUI(null);
                        GetMessageBox().setMessage(string.Empty, load_str(21014), rmg);
                    }
                    else
                    {
                        List<UInt32> path = new List<uint>();
                        // The code below treats path as the hops after the start city, with this
                        // city as the last entry.
                        bool findpath = Global.teamfight_.findPath(Global.teamfight_.me.city, idcity, ref path);
                        if (!findpath)
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(20923), null);
                        }
                        else
                        {
                            UInt32 totaltime = 0;
                            TeamFightCity sttcity = Global.teamfight_.getCity(Global.teamfight_.me.city);
                            TeamFightCity endcity = Global.teamfight_.getCity(idcity);
                            // Each hop adds the travel time from the previous city. For example, a
                            // path A, B, this from start S sums S to A, A to B, then B to this.
                            foreach (UInt32 p in path)
                            {
                                totaltime += sttcity.getNeighborTime(p);
                                sttcity = Global.teamfight_.getCity(p);
                            }
                            string message = load_str(20924, new object[] { endcity.data.name });
                            // Only paths with stops in between list them. The last entry is the
                            // destination, so it is skipped, and the load_str(20927) separator
                            // goes between names but not after the last one.
                            if (path.Count > 1)
                            {
                                string citystr = string.Empty;
                                for (int i = 0; i < (path.Count - 1); i++)
                                {
                                    TeamFightCity vcity = Global.teamfight_.getCity(path[i]);
                                    citystr += vcity.data.name;
                                    if (i != (path.Count - 2))
                                    {
                                        citystr += load_str(20927);
                                    }
                                }
                                message += load_str(20926, new object[] { citystr });
                            }
                            message += load_str(20925, new object[] { Global.getStringTime((int)totaltime) });
                            // The move packet is sent only from OnMoveOK, once the player
                            // confirms.
                            GetMessageBox().setMessage(string.Empty, message, null, OnMoveOK, true);
                        }
                    }
                }
            }
            else if (cmd == game.net.data.StoC.TeamFightCommand.COMMAND.ATTACK)
            {
                // Indexes citys directly, so the player's city id must be a key there. The
                // player's side is compared with the side of the city the player stands in to pick
                // the button. Both branches send command 2 for this city; they differ only in skin
                // and tooltip.
                TeamFightCity ncity = Global.teamfight_.citys[Global.teamfight_.me.city];
                if (Global.teamfight_.me.side == ncity.side)
                {
                    if (btnBreakOut.Button(IsEnable(), _rect(cmdpos.x, cmdpos.y, 98, 30), new GUIContent(string.Empty, load_str(20990))))
                    {
                        game.net.data.CtoS.CSCrossTeamFightCommand_0x642 cs = new game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                        cs.command = 2;
                        cs.idcity = idcity;
                        RootUI.m_client.Send((ushort)0x642, cs, null);
                    }
                }
                else
                {
                    if (btnAttack.Button(IsEnable(), _rect(cmdpos.x, cmdpos.y, 98, 30), new GUIContent(string.Empty, load_str(20989))))
                    {
                        game.net.data.CtoS.CSCrossTeamFightCommand_0x642 cs = new game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                        cs.command = 2;
                        cs.idcity = idcity;
                        RootUI.m_client.Send((ushort)0x642, cs, null);
                    }
                }
            }
            else if (cmd == game.net.data.StoC.TeamFightCommand.COMMAND.OCCUPY)
            {
                // Uses plain GUI.Button, so it ignores IsEnable. It sends command 11 without
                // setting idcity.
                if (GUI.Button(_rect(cmdpos.x, cmdpos.y, 98, 30), new GUIContent("澶嶆椿", string.Empty)))
                {
                    game.net.data.CtoS.CSCrossTeamFightCommand_0x642 cs = new game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                    cs.command = 11;
                    RootUI.m_client.Send((ushort)0x642, cs, null);
                }
            }
            else if (cmd == game.net.data.StoC.TeamFightCommand.COMMAND.PORTAL)
            {
                // Hides this panel and leaves the rest of the portal action to
                // TeamFightUI.portalCity.
                if (btnPortal.Button(IsEnable(), _rect(cmdpos.x, cmdpos.y, 98, 30), new GUIContent(string.Empty, load_str(21222))))
                {
                    Hide();
                    BaseUI.GetTeamFightUI().portalCity();
                }
            }
            else if (cmd == game.net.data.StoC.TeamFightCommand.COMMAND.RUSH)
            {
                // Hides this panel and leaves the rest of the rush action to TeamFightUI.rushCity.
                if (GUI.Button(_rect(cmdpos.x, cmdpos.y, 98, 30), new GUIContent("鍐插叆", string.Empty)))
                {
                    Hide();
                    BaseUI.GetTeamFightUI().rushCity();
                }
            }
            else if (cmd == game.net.data.StoC.TeamFightCommand.COMMAND.RETREAT)
            {
                // Hides this panel and leaves the rest of the retreat action to
                // TeamFightUI.retreatCity.
                if (GUI.Button(_rect(cmdpos.x, cmdpos.y, 98, 30), new GUIContent("鍙氐", string.Empty)))
                {
                    Hide();
                    BaseUI.GetTeamFightUI().retreatCity();
                }
            }
            else if (cmd == game.net.data.StoC.TeamFightCommand.COMMAND.MINE)
            {
                // Sends command 7 with no city id.
                if (GUI.Button(_rect(cmdpos.x, cmdpos.y, 98, 30), new GUIContent("姝㈡椽")))
                {
                    game.net.data.CtoS.CSCrossTeamFightCommand_0x642 cs = new game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                    cs.command = 7;
                    RootUI.m_client.Send((ushort)0x642, cs, null);
                }
            }
            else if (cmd == game.net.data.StoC.TeamFightCommand.COMMAND.SMITH)
            {
                // Sends command 8 with no city id.
                if (GUI.Button(_rect(cmdpos.x, cmdpos.y, 98, 30), new GUIContent("鑾峰彇璋冨厰")))
                {
                    game.net.data.CtoS.CSCrossTeamFightCommand_0x642 cs = new game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
                    cs.command = 8;
                    RootUI.m_client.Send((ushort)0x642, cs, null);
                }
            }
            // Increments for every entry, including values no branch matches, so an unknown
            // command still takes an empty slot.
            ++count;
        }

        foreach (game.net.data.StoC.TeamFightCommand.COMMAND cmd in gold_commands)
        {
            cmdpos = getCmdPos(count);
            ++count;
        }
    }

    /// <summary>
    /// Returns the panel-local top-left of button number count. Buttons are 98 wide with 12-pixel
    /// gaps, so slots step by 110, and a row of n buttons is centred with an offset of (381 - (98n
    /// + 12(n-1))) / 2 in integer math.
    /// </summary>
    UnityEngine.Vector2 getCmdPos(int count)
    {
        int totalcount = commands.Count + gold_commands.Count;
        Vector2 ret = new Vector2(Vector2.zero.x, Vector2.zero.y);
        // Up to three buttons form one row at y 175. For example, three buttons give an offset of
        // (381 - 318) / 2 = 31, so x is 31, 141 and 251.
        if (totalcount <= 3)
        {
            ret.y = 175.0f;
            ret.x = ((381 - (98 * totalcount + 12 * (totalcount - 1))) / 2) + 110 * count;
        }
        else//totalcount=4,5,6...
        {
            // An even total splits in half. With four buttons the row width is 196 + 12 = 208 and
            // the offset 86; slots 0 and 1 sit at y 175, slots 2 and 3 at y 210.
            if (totalcount % 2 == 0)
            {
                if (count < totalcount / 2)
                {
                    ret.y = 175.0f;
                    ret.x = ((381 - (98 * totalcount / 2 + 12 * (totalcount / 2 - 1))) / 2) + 110 * count;
                }
                else
                {
                    ret.y = 210.0f;
                    ret.x = ((381 - (98 * totalcount / 2 + 12 * (totalcount / 2 - 1))) / 2) + 110 * (count - totalcount / 2);
                }
            }
            else
            {
                // An odd total splits by list: commands go on the first row and gold_commands on
                // the second, each row centred on its own count. For example, three commands and
                // two gold entries give offsets of 31 and 86.
                if (count < commands.Count)
                {
                    ret.y = 175.0f;
                    ret.x = ((381 - (98 * commands.Count + 12 * (commands.Count - 1))) / 2) + 110 * count;
                }
                else
                {
                    ret.y = 210.0f;
                    ret.x = ((381 - (98 * gold_commands.Count + 12 * (gold_commands.Count - 1))) / 2) + 110 * (count - commands.Count);
                }
            }
        }
        return ret;
    }

    /// <summary>
    /// A tip containing "soldier" carries a city id once the word is removed: "soldier12" parses to
    /// city 12. UInt32.Parse throws if the remainder is not a plain number. The local idcity hides
    /// the static field, so the panel's own city is untouched. Any other tip is shown as given.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("soldier"))
        {
            UInt32 idcity = UInt32.Parse(tip.Replace("soldier", string.Empty));
            TeamFightCity city = Global.teamfight_.getCity(idcity);
            if (null != city)
            {
                string soldier = string.Empty;
                if (city.getSoldier() >= 10000)
                {
                    soldier = city.getSoldier() / 10000 + load_str(20387);
                }
                else
                {
                    soldier = city.getSoldier().ToString();
                }
                string max_soldier = string.Empty;
                if (city.max_soldier >= 10000)
                {
                    max_soldier = city.max_soldier / 10000 + load_str(20387);
                }
                else
                {
                    max_soldier = city.max_soldier.ToString();
                }

                GetTooltipUI().ShowTooltipContent(string.Empty, load_str(20900) + soldier + " / " + max_soldier, 500, _fontSize);
            }
        }
        else if (tip != null)
        {
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
        }
    }

    /// <summary>
    /// Callback from the move confirmation. On OK it closes the panel, sends command 1 with the
    /// static idcity and clears the drawn route. On cancel it does nothing.
    /// </summary>
    void OnMoveOK(bool bOK, object[] arg)
    {
        if (bOK)
        {
            MainUI.SetSubUI(null);
            game.net.data.CtoS.CSCrossTeamFightCommand_0x642 cs = new game.net.data.CtoS.CSCrossTeamFightCommand_0x642();
            cs.command = 1;
            cs.idcity = idcity;
            RootUI.m_client.Send((ushort)0x642, cs, null);
            TeamFightUI ui = GetTeamFightUI();
            ui.stopDrawPath();
        }
    }
}
