/*
 * Runs a points-race arena screen. On load it registers the enter handler, sends the enter and
 * rank requests and queues its asset bundles. On show it builds the arena scene, one walking model
 * per challenger at five fixed spots, and every button style. Each frame Update projects a point
 * above each model to the screen so OnGUI can draw a view button there. OnGUI draws the timer, the
 * player's standing, the refresh control and the side buttons, and the challenger parts only
 * inside a daily window. Clicks that send requests disable input until the reply or the consume
 * callback calls EnableAll.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Database;
using game.net.data.StoC;
using game.net.data.CtoS;
using JSProtoBuf;

public partial class PointraceUI : BaseUI
{
    private GameObject mScene;

    /// <summary>
    /// The same object as Global.character_.pointrace, assigned in PrepareLoading, so every reply
    /// handler that writes it updates the character's stored data; it must be set before Phone_Show
    /// or any draw runs.
    /// </summary>
    Database.Pointrace m_pointrace;

    GUIStyle ui_di_1=new GUIStyle();
    GUIStyle ui_di_2=new GUIStyle();
    GUIStyle ui_di_left=new GUIStyle();

    _ButtonStyle btnPushIn = new _ButtonStyle();
    _ButtonStyle btnPushOut = new _ButtonStyle();
    _ButtonStyle btnTiaoZhan = new _ButtonStyle();
    _ButtonStyle btnLingJiangLi = new _ButtonStyle();

    List<_ButtonStyle> btnLeftList = new List<_ButtonStyle>();


    _ButtonStyle btnChaKan = new _ButtonStyle();
    _ButtonStyle btnShuaXin = new _ButtonStyle();
    _ButtonStyle btnMianFeiShuaxin = new _ButtonStyle();

    /// <summary>
    /// Both arrays hold five slots indexed by a challenger's position in m_pointrace.challengers:
    /// ground positions for the models, and the matching screen positions for their view buttons,
    /// recomputed every frame.
    /// </summary>
    Vector3[] mModelPos=new Vector3[5];
    Vector3[] mOpponentPos=new Vector3[5];

    /// <summary>
    /// Models in creation order; checkGameObject maps a clicked model back to a challenger by its
    /// position in this list.
    /// </summary>
    List<GameObject> mModelList=new List<GameObject>();
    

    public override void Start()
    {
        visible_count = false;
        base.Start();
    }
    public override void PrepareLoading(string id)
    {
        m_pointrace = Global.character_.pointrace;

        // The enter handler is registered before the request is sent, so the reply is handled
        // whenever it arrives.
        RootUI.m_client.handler_add(NetConfig.SC_POINTRACE_ENTER, sc_pointrace_enter_0x464);
        {
            CSPointraceEnter_0x464 protobuf = new CSPointraceEnter_0x464();
            RootUI.m_client.Send(NetConfig.CS_POINTRACE_ENTER, protobuf);
        }

        {
            CSPointraceRank_0x469 protobuf = new CSPointraceRank_0x469();
            // Sends the stored refresh time; the reply handler replaces the ranking only when the
            // server's time is newer.
            protobuf.refresh_time = m_pointrace.rank_refresh_time;
            RootUI.m_client.Send(NetConfig.CS_POINTRACE_RANK, protobuf, sc_pointrace_rank_0x469);
        }


        AddAsset("ui_pointrace");
        AddAsset("ui_arena");
        AddAsset("ui_divinity");
        AddAsset("ui_main");

        AddAsset("campaign/chapter_jifenjingjichang");
        AddAsset("char_model/hero1_walk", false);
        AddAsset("char_model/heroine1_walk", false);

        CollectingStart(true);
        this.StartLoading();
    }



    protected override void Phone_Show()
    {
        // Set on every show because resetModel, called just below, places the models at these
        // points.
        mModelPos[0] = new Vector3(7.5f, 0, 15.7f);
        mModelPos[1] = new Vector3(9.4f, 0, 0.5f);
        mModelPos[2] = new Vector3(0, 0, -4);
        mModelPos[3] = new Vector3(-13, 0, 0.5f);
        mModelPos[4] = new Vector3(-13.9f, 0, 15.5f);

        // The scene and models are built once; Destroy sets mScene back to null so the next show
        // builds them again.
        if (mScene == null) {
            AssetBundle loadedAssetBundle3 = BaseAsset.was.GetAsset("campaign/chapter_jifenjingjichang");
            if (loadedAssetBundle3 != null)
            {
                mScene = Instantiate(loadedAssetBundle3.mainAsset) as GameObject;
                mScene.transform.parent = this.gameObject.transform;
            }
            resetModel();
        } 



        AssetBundle loadedAssetBundle = BaseAsset.was.GetAsset("ui_pointrace");
        AssetBundle loadedAssetBundle2 = BaseAsset.was.GetAsset("ui_main");
        AssetBundle loadedAssetBundle4 = BaseAsset.was.GetAsset("ui_divinity");

        ui_di_1.normal.background = loadedAssetBundle.Load("ui_di_1") as Texture2D;
        ui_di_2.normal.background = loadedAssetBundle.Load("ui_di_2") as Texture2D;

        this.btnTiaoZhan.make(loadedAssetBundle, "button_tiaozhan");
        this.btnLingJiangLi.make(loadedAssetBundle, "button_lingjiangli");
        this.btnChaKan.btnStyle.normal.background = loadedAssetBundle4.Load("ui_icon5") as Texture2D;

        this.btnShuaXin.make(loadedAssetBundle, "button_shuaxin");
        this.btnMianFeiShuaxin.make(loadedAssetBundle, "button_mianfeishuaxin");

        // The right bar is replaced with a single return button that runs _return.
        BaseUI.btnRight.Clear();
        BaseUI.btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62, _iconMask2, new _ButtonMain.delegate_handle(this._return), null));

        _ButtonStyle btnStyle1 = new _ButtonStyle();
        _ButtonStyle btnStyle2 = new _ButtonStyle();
        _ButtonStyle btnStyle3= new _ButtonStyle();

        btnStyle1.make(loadedAssetBundle, "button_paiming");
        btnStyle2.make(loadedAssetBundle, "button_jianglibiao");
        btnStyle3.make(loadedAssetBundle, "button_tiaozhanjilu");

        // A button's position in this list is the index drawButton passes to
        // PointracePhoneLeftUI.setData, so the order of these three adds decides which page each
        // one opens.
        btnLeftList.Clear();
        btnLeftList.Add(btnStyle1);
        btnLeftList.Add(btnStyle2);
        btnLeftList.Add(btnStyle3);

        ui_di_left.normal.background = loadedAssetBundle2.Load("ui_toprightdi") as Texture2D;
        ui_di_left.border = new RectOffset(10, 10, 10, 10);

        this.btnPushIn.make(loadedAssetBundle2, "ui_toprighttuijin");
        this.btnPushOut.make(loadedAssetBundle2, "ui_toprighttuichu");

        // Re-enables input only after every style above has its texture.
        EnableAll();
    }

    /// <summary>
    /// Finds obj's position in mModelList, then walks all challengers, counting killed ones too,
    /// and opens the view for the challenger at that same position if it is still alive. Example:
    /// obj at index 2 with challenger 2 killed opens nothing. If obj is not in the list, idx ends
    /// equal to the list's count.
    /// </summary>
    public void checkGameObject(GameObject obj)
    {
        int idx=0;
        for(;idx<mModelList.Count;idx++)
        {
            if (mModelList[idx] == obj)
            {
                break;
            }
        }

        int i2 = 0;
        foreach (Database.PointraceChallenger challenger in m_pointrace.challengers)
        {
            if (!challenger.killed)
            {
                if (i2 == idx)
                {
                    GetRootUI().GetComponent<PointraceViewUI>().setData(this, m_pointrace, challenger, i2);
                    if (MainUI.handle_sub_ui(GetRootUI().GetComponent<PointraceViewUI>(), "PointraceViewUI"))
                        GetRootUI().GetComponent<PointraceViewUI>().MyLoading();
                    
                }
            }
            i2++;
        }

    }

    void Update()
    {
        opponentUpdate();
    }


    void opponentUpdate()
    {
        // Lifts each point about four to six units above the model's feet, with a small x nudge
        // per slot, so the view button sits over the model's head.
        for (int i = 0; i < 5; i++)
        {
            Vector3 pt=mModelPos[i];

            switch(i)
            {
                case 0:
                    pt.x -= 0.5f;
                    pt.y += 5.5f;
                    break;
                case 1:
                    pt.x -= 0.3f;
                    pt.y += 5.3f;
                    break;
                case 2:
                    pt.x -= 0;
                    pt.y += 5.2f;
                    break;
                case 3:
                    pt.x += 0.2f;
                    pt.y += 4.4f;
                    break;
                case 4:
                    pt.x += 0.2f;
                    pt.y += 4.9f;
                    break;
            }

            mOpponentPos[i] = Camera.main.WorldToScreenPoint(pt);
            // WorldToScreenPoint counts y from the bottom while GUI rects count from the top, so y
            // is flipped against phone_screen_height; for example, 100 on a height of 640 becomes
            // 540.
            mOpponentPos[i].y = phone_screen_height - mOpponentPos[i].y;
        }
 
    }



    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Main2;
        my_enabled = IsEnable();

        // The window runs from ThisDay + 5 hours to ThisDay + 21 hours, and also needs
        // CalcServerOpenRefreshDays to be nonzero. Outside it only the timer panel, the chest
        // button, the right bar and the side buttons are drawn.
        if (MainUI.CalcServerOpenRefreshDays() != 0 && TimeUtil.Now >= (TimeUtil.ThisDay + 5 * TimeUtil.HOUR) && TimeUtil.Now < (TimeUtil.ThisDay + 5 * TimeUtil.HOUR + 16 * TimeUtil.HOUR))
        {
            drawPhoneRight2();
            drawDown();
            drawOpponent();
        }

        drawPhoneRight1();
        draw_right_bar_phone();
        drawButton();

    }

    void drawPhoneRight1()
    {
        BeginGroup(_rect_container(phone_screen_width - 300, 13, 290, 60));

        Label(_rect_container(0, 7, 288, 43), string.Empty, ui_di_2);
        string time = "00:00:00";
        uint leftTime=0;
        // The same window as in Phone_OnGUI; outside it the background is drawn without a
        // countdown.
        if (TimeUtil.Now >= (TimeUtil.ThisDay + 5 * TimeUtil.HOUR) && TimeUtil.Now < (TimeUtil.ThisDay + 5 * TimeUtil.HOUR + 16 * TimeUtil.HOUR))
        {
            // Time to the window's end in TimeUtil units; for example, at ThisDay + 18 hours it is
            // 3 hours. It stays positive because Now is checked to be below the end.
            leftTime = (TimeUtil.ThisDay + 5 * TimeUtil.HOUR + 16 * TimeUtil.HOUR) - TimeUtil.Now;
            time = Global.getFormatTime((int)leftTime);

            Label(BaseUI._rect_container(122, 17, 160, 14), time, normalStyle, _clrGreen, 14);
        }

        // The && short-circuits, so the chest button is neither drawn nor clickable while no bonus
        // is pending. This screen stays disabled until PointraceChestUI calls back EnableAll.
        if (m_pointrace.bonuses.Count > 0 && btnLingJiangLi.Button(true, BaseUI._rect_container(200, 0, 95, 55), string.Empty))
        {
            DisableAll();
            GetComponent<PointraceChestUI>().MyLoading(EnableAll);
        }


        EndGroup();


    }


    /// <summary>
    /// The player's own standing under the timer, as the ranking list shows it: rank (none before
    /// the first ranking), points, and the challenges left of the 10 daily plus those bought.
    /// </summary>
    void drawPhoneRight2()
    {
        BeginGroup(_rect_container(phone_screen_width - 300, 78, 290, 100));

        Label(_rect_container(0, 0, 288, 96), string.Empty, ui_di_1);
        if (m_pointrace.rank != 0)
        {
            Label(BaseUI._rect_container(20, 14, 250, 15), load_str(21362, m_pointrace.rank), normalStyle, _clrWhite, 15);
        }
        Label(BaseUI._rect_container(20, 40, 250, 15), m_pointrace.point.ToString(), normalStyle, _clrYellowDark, 15);
        // Can go negative when more challenges are used than allowed; with challenge_buy 2 and
        // challenge_count 13, left is -1 and the label shows 0/12.
        int left = 10 + m_pointrace.challenge_buy - m_pointrace.challenge_count;
        Label(BaseUI._rect_container(20, 66, 250, 15), Math.Max(0, left) + "/" + (10 + m_pointrace.challenge_buy), normalStyle, _clrCyan, 15);

        EndGroup();
    }

    void drawOpponent()
    {
        int idx = 0;
        foreach (Database.PointraceChallenger challenger in m_pointrace.challengers)
        {
            // The button is drawn for killed challengers too, but a click on one does nothing; idx
            // follows challenger order so it picks the matching screen position.
            if (btnChaKan.Button(true, BaseUI._rect_container(mOpponentPos[idx].x, mOpponentPos[idx].y, 48, 49), string.Empty))
            {
                if (!challenger.killed)
                {
                    GetRootUI().GetComponent<PointraceViewUI>().setData(this, m_pointrace, challenger, idx);
                    if (MainUI.handle_sub_ui(GetRootUI().GetComponent<PointraceViewUI>(), "PointraceViewUI"))
                        GetRootUI().GetComponent<PointraceViewUI>().MyLoading();
                }
            }
            idx++;
        }
    
    }

    void drawDown()
    {
        BeginGroup(_rect_beginGroup(0, phone_screen_height * 0.7f, 280, 90));

        // While no refresh has been made the refresh is free and is sent straight away; after that
        // it costs 20 gold and goes through ConsumeUI, which calls refreshOk.
        if (m_pointrace.refresh_count == 0)
        {
            Label(BaseUI._rect_container(60, 25, 220, 40), string.Empty, _tooltipStyle);
            Label(BaseUI._rect_container(90, 33, 100, 14), load_str(21370), normalStyle, _clrCyan, 14);

            if (btnMianFeiShuaxin.Button(true, BaseUI._rect_container(0, 0, 90, 90), string.Empty))
            {
                DisableAll();

                CSPointraceRefresh_0x467 protobuf = new CSPointraceRefresh_0x467();
                // Inside this branch refresh_count is 0, so this always sends 0.
                protobuf.gold_consume = (m_pointrace.refresh_count == 0) ? 0u : 20u;
                RootUI.m_client.Send(NetConfig.CS_POINTRACE_REFRESH, protobuf, sc_pointrace_refresh_0x467);
            }
        }
        else
        {
            Label(BaseUI._rect_container(60, 25, 200, 40), string.Empty, _tooltipStyle);
            Label(BaseUI._rect_container(105, 33, 100, 14), load_str(21363, "20"), normalStyle, _clrCyan, 14);

            if (btnShuaXin.Button(true, BaseUI._rect_container(0, 0, 90, 90), string.Empty))
            {
                DisableAll();
                // Input stays disabled until refreshOk runs with the player's answer.
                GetRootUI().GetComponent<ConsumeUI>().setConsume(20, 77, refreshOk);
            }
        }
        EndGroup();
    }

    /// <summary>
    /// Called back by ConsumeUI. If confirmed, it sends the paid refresh and input returns in the
    /// reply handler; if cancelled, it re-enables input at once.
    /// </summary>
    void refreshOk(bool bOK,object[] objs)
    {
        if (bOK)
        {
            CSPointraceRefresh_0x467 protobuf = new CSPointraceRefresh_0x467();
            // Sends 20 when refresh_count is nonzero, which is the case whenever the paid button
            // was used.
            protobuf.gold_consume = (m_pointrace.refresh_count == 0) ? 0u : 20u;

            RootUI.m_client.Send(NetConfig.CS_POINTRACE_REFRESH, protobuf, sc_pointrace_refresh_0x467);
        }
        else
            EnableAll();
    }

    void drawButton()
    {
        for (int i = 0; i < btnLeftList.Count; i++)
        {
            // Buttons sit at 25%, 40% and 55% of the screen height, 0.15 apart.
            if (btnLeftList[i].Button(true, BaseUI._rect_container(phone_screen_width - 90, phone_screen_height * (i * 0.15f + 0.25f), 82, 63), string.Empty))
            {
                GetRootUI().GetComponent<PointracePhoneLeftUI>().setData(i, m_pointrace);
                if (MainUI.handle_sub_ui(GetRootUI().GetComponent<PointracePhoneLeftUI>(), "PointracePhoneLeftUI"))
                    GetRootUI().GetComponent<PointracePhoneLeftUI>().MyLoading();
            }
        }
    }


    /// <summary>
    /// Destroys the current models and creates one per challenger. The hero1_walk bundle is used
    /// when sex is true, heroine1_walk otherwise. mScene must exist, since every model is parented
    /// to it.
    /// </summary>
    public void resetModel()
    {
        int idx = 0;
        AssetBundle loadedAssetBundle = null;

        foreach (GameObject obj in mModelList)
        {
            Destroy(obj);
        }

        mModelList.Clear();

        foreach (Database.PointraceChallenger challenger in m_pointrace.challengers)
        {
            if (challenger.sex)
                loadedAssetBundle = BaseAsset.was.GetAsset("char_model/hero1_walk");
            else 
                loadedAssetBundle = BaseAsset.was.GetAsset("char_model/heroine1_walk");

            if (loadedAssetBundle != null)
            {
                GameObject model = Instantiate(loadedAssetBundle.mainAsset) as GameObject;
                // idx advances even when a bundle is missing, so each challenger keeps its own
                // slot in mModelPos.
                model.transform.position = mModelPos[idx];
                model.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
                model.transform.parent = mScene.transform;
                // Parented to the scene so destroying the scene also removes the model; the added
                // script gets this UI as its parent.
                model.AddComponent<PointraceModelScript>().setParentUI(this);

                if (challenger.killed)
                {
                    // Killed challengers play the dead clip only when the model has one.
                    if (model.animation["dead"] != null)
                        model.animation.Play("dead");
                }

                mModelList.Add(model);
                
            }
            idx++;
        }
    }

    void _return()
    {
        // Reads the previous main UI before SetOldUI records this screen.
        RootMessenger initMSG = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(this.rmg);

        // Loads the previous level only if one was recorded; OnClose runs either way.
        if (initMSG != null)
            GameObject.Find("/Root/RootUI")
                .GetComponent<RootUI>()
                    .LoadLevel(initMSG.LevelID, this.rmg);

      if (OnClose != null)
          this.OnClose();
    }


    public override void Destroy()
    {
        base.Destroy();

        // Models are destroyed before the scene, and mScene is set to null so a later Phone_Show
        // builds everything again.
        foreach (GameObject obj in mModelList)
        {
            Destroy(obj);
        }

        mModelList.Clear();

        Destroy(mScene);
        mScene = null;
    }



    void sc_pointrace_enter_0x464(MemoryStream stream, object arg)
    {
        // A null stream means there is no reply data, so the record is left unchanged.
        if (stream == null)
        { return; }
        SCPointraceEnter_0x464 protobuf = Serializer.Deserialize<SCPointraceEnter_0x464>(stream);
        if (protobuf.pointrace!= null)
        {
            // Updates the shared record in place, so later draws see the new data.
            m_pointrace.make(protobuf.pointrace);
        }

    }

    void sc_pointrace_rank_0x469(MemoryStream stream, object arg)
    {
        // Re-enables input first so it comes back even when the stream is null.
        EnableAll();

        if (stream == null)
        { return; }

        SCPointraceRank_0x469 protobuf = Serializer.Deserialize<SCPointraceRank_0x469>(stream);
        // An equal or older time keeps the current list; for example, stored 100 and reply 100
        // changes nothing.
        if (protobuf.refresh_time > m_pointrace.rank_refresh_time)
        {
            m_pointrace.rank_refresh_time = protobuf.refresh_time;
            m_pointrace.rankers.Clear();

            foreach (PointraceRank rank in protobuf.ranks)
            {
                m_pointrace.rankers.Add(rank);
            }


            // Sorted ascending by rank, so rank 1 comes first.
            m_pointrace.rankers.Sort(delegate(PointraceRank x, PointraceRank y)
            { return x.rank.CompareTo(y.rank); });

        }
    }

    /// <summary>
    /// idx indexes the pending bonuses; the request names the bonus by its time, and onclose
    /// travels as the reply's arg.
    /// </summary>
    public void cs_pointrace_bonusget_0x466(bool bFindBack, int idx, delegate_OnClose onclose)
    {
        CSPointraceBonusGet_0x466 protobuf = new CSPointraceBonusGet_0x466();
        protobuf.time = Global.character_.pointrace.bonuses[idx].time;
        protobuf.find_back = bFindBack;
        RootUI.m_client.Send(NetConfig.CS_POINTRACE_BONUSGET, protobuf, sc_pointrace_bonusget_0x466, onclose);
    }

    void sc_pointrace_bonusget_0x466(MemoryStream stream, object arg)
    {
        // close is called on every path that shows no further window, so whoever opened the chest
        // gets control back.
        delegate_OnClose close=arg as delegate_OnClose;

        if (stream == null)
        {
            if (close != null)
                close();
            return; 
        }

        SCPointraceBonusGet_0x466 protobuf = Serializer.Deserialize<SCPointraceBonusGet_0x466>(stream);

        // Result 0 grants the bonus, 1 removes it and shows message 20030, and 2 only shows
        // message 20031. Any other result shows nothing and does not call close.
        if (protobuf.result == 0)
        {
            // When the server charged gold, the gold is deducted and a bubble shows it; otherwise
            // the bonus is marked as collected.
            if (protobuf.gold_consume > 0)
            {
                Global.character_.gold -= (int)protobuf.gold_consume;
                drawStateBubble("gold-" + protobuf.gold_consume);

            }
            else
            {
                Global.character_.pointrace.isgot=true;
            }




            // The reward list takes money and reputation from the reply and each fruit count from
            // the table entry for the bonus's rank; fruits of 0 are left out. close is handed to
            // the result screen instead of being called here.
            _pointrace_bonus bonusItem = null;
            foreach (_character_pointrace_bonus item in Global.character_.pointrace.bonuses)
            {
                if (item.time == protobuf.time)
                {
                    bonusItem = Database.Pointrace.getPointraceBonus(item.rank);
                    if (bonusItem != null)
                    {
                        
                        
                        List<_Treasure> items = new List<_Treasure>();
                        _Treasure t = new _Treasure();
                        t.make(Treasure_Type.TT_MONEY, 0, (int)protobuf.money);
                        items.Add(t);

                        t = new _Treasure();
                        t.make(Treasure_Type.TT_REPUTATION, 0, (int)protobuf.reputation);
                        items.Add(t);

                        if (bonusItem.fruit1 > 0)
                        {
                            t = new _Treasure();
                            t.make(Treasure_Type.TT_FRUIT1, 0, (int)bonusItem.fruit1);
                            items.Add(t);
                        }
                        if (bonusItem.fruit2 > 0)
                        {
                            t = new _Treasure();
                            t.make(Treasure_Type.TT_FRUIT2, 0, (int)bonusItem.fruit2);
                            items.Add(t);
                        }
                        if (bonusItem.fruit3 > 0)
                        {
                            t = new _Treasure();
                            t.make(Treasure_Type.TT_FRUIT3, 0, (int)bonusItem.fruit3);
                            items.Add(t);
                        }
                        if (bonusItem.fruit4 > 0)
                        {
                            t = new _Treasure();
                            t.make(Treasure_Type.TT_FRUIT4, 0, (int)bonusItem.fruit4);
                            items.Add(t);
                        }

                        BattleResultUI result = BaseUI.GetBattleResultUI();
                        result.Set(null, string.Empty, string.Empty, 0, 0, items, close);
                        result.MyLoading();
                    }



                    // The loop breaks right after Remove because changing the list ends a foreach
                    // over it.
                    Global.character_.pointrace.bonuses.Remove(item);
                    break;
                }
            }

            // Reached when no bonus matches the time or its rank has no table entry, so the
            // caller's close still runs.
            if (bonusItem == null)
            {
                if (close != null)
                    close();
            }


        }
        else if (protobuf.result == 1)
        {
            foreach(_character_pointrace_bonus item in Global.character_.pointrace.bonuses)
            {
                if (item.time == protobuf.time)
                {
                    // The bonus is dropped locally before the message is shown.
                    Global.character_.pointrace.bonuses.Remove(item);
                    break;
                }
            }
            BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20030), null, close);
        }
        else if (protobuf.result == 2)
        {
            BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20031), null, close);
        }

    }

    void sc_pointrace_refresh_0x467(MemoryStream stream, object arg)
    {
        // Input is re-enabled before the null check so it comes back on every reply.
        EnableAll();
        if (stream == null)
        { return; }
        SCPointraceRefresh_0x467 protobuf = Serializer.Deserialize<SCPointraceRefresh_0x467>(stream);
        if (protobuf.result == 0)
        {

            if (protobuf.challengers != null)
            {
                m_pointrace.makeChallengers(protobuf.challengers, false);
            }

            // After the first successful refresh, drawDown shows the paid button.
            m_pointrace.refresh_count++;
            if (protobuf.gold_consume > 0)
            {
                Global.character_.gold -= (int)protobuf.gold_consume;
                drawStateBubble("gold-" + protobuf.gold_consume);
            }
        }
        // Runs for every non-null reply, including failed results, rebuilding the models from the
        // current challenger list.
        resetModel();

    }
    

}
