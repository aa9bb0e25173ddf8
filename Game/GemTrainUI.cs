/*
 * Shows a gem's training screen: up to three properties with level, value and progress bar,
 * per-row lock toggles, and buttons for normal (shard) and gold training. MyLoading binds the gem,
 * resets locks and queues the asset bundles; Show then loads textures from them, and Phone_OnGUI
 * draws each frame. A training click sends a request with the lock flags. The reply updates the
 * gem and currencies and starts temp_gem, whose three _TempGrow slots are advanced from Update so
 * bars and values glide from the old numbers to the new ones.
 */
using UnityEngine;

using Database;
using game.net.data.StoC;
using game.net.data.CtoS;

public class GemTrainUI : BaseUI {
    Database.Gem m_gem;
    Texture2D texTitle;
    Texture2D ziBSSP;
    Texture2D ziSPJH;
    Texture2D ziBSSX;
    Texture2D ziPYJY;
    Texture2D ziPT;
    Texture2D ziGCZ;
    Texture2D ziWSGCZ;
    Texture2D texCrit;
    Texture2D texDouble;
    Texture2D texGemFrame;
    Texture2D texPropertyFrame;
    Texture2D texBar;
    Texture2D texLock;
    /// <summary>
    /// Number of rows currently locked; it raises both costs and limits how many more rows may be
    /// locked.
    /// </summary>
    int lock_count;
    /// <summary>
    /// Set while a training request is in flight so repeated clicks send nothing until the reply
    /// arrives.
    /// </summary>
    bool bTraining;

    _ButtonStyle btnNormal = new _ButtonStyle();
    _ButtonStyle btnGold = new _ButtonStyle();
    _ButtonStyle btnAdvance = new _ButtonStyle();
    Texture2D[] texStar = new Texture2D[4];
    _CheckStyle btnLock = new _CheckStyle();

    /// <summary>
    /// One lock flag per property row, sent to the server in row order.
    /// </summary>
    bool[] checkLock = new bool[3];


    /// <summary>
    /// Number of null entries in the gem's property array, counted in MyLoading; static because
    /// _TempGrow.update reads it to pick a layout row.
    /// </summary>
    public static int null_count = 0;
    /// <summary>
    /// Layout rows picked by 2 - null_count, so a gem with all three properties uses the last row
    /// and one with a single property uses the first. Columns 1, 4 and 5 place change bubbles and
    /// column 6 is read as a height.
    /// </summary>
    static readonly float[,] _thePropertyParams = { {145, 55, 400, 80, 25, 25, 0},//宝石培养
                                                                        {145, 45, 400, 100, 18, 35, 0},//宝石进化
                                                                        {145, 45, 400, 100, 10, 25, 0}//宝石升星
                                                              };  
    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Drives the value animation every frame with the frame's elapsed seconds.
    /// </summary>
    void Update()
    {
        m_fTime += Time.deltaTime;
        temp_gem.update(Time.deltaTime);
    }

    /// <summary>
    /// Must run before showing: it binds the gem, copies its current values into temp_gem as the
    /// animation start point, clears every lock and recounts null properties, then registers this
    /// as the sub UI and starts loading the bundles Show reads.
    /// </summary>
    public void MyLoading(Database.Gem gem, __BaseUI.delegate_OnClose onClose)
    {
        m_gem = gem;
        temp_gem.init(m_gem);

        for (int i = 0; i < 3; i++)
        {
            checkLock[i] = false;
        }
        lock_count = 0;
        null_count = 0;
        foreach (Database.GemProperty pro in m_gem.m_propertys)
        {
            if (pro == null)
            {
                ++null_count;
            }
        }
        
        OnClose = onClose;

        MainUI.SetSubUI(this);

        AddAsset("ui_amulet");
        AddAsset(m_gem.iconname);
        CollectingStart();
        StartLoading();
    }

    protected override void Show()
    {
        Visible();
        EnableAll();

        AssetBundle _ui_amulet = BaseAsset.was.GetAsset("ui_amulet");

        texTitle = _ui_amulet.Load("ui_biaoti") as Texture2D;
        ziBSSX = _ui_amulet.Load("ui_zi_bssx") as Texture2D;
        ziPYJY = _ui_amulet.Load("ui_zi_pyjy") as Texture2D;
        ziPT = _ui_amulet.Load("ui_icon_putong") as Texture2D;
        ziGCZ = _ui_amulet.Load("ui_icon_gcz") as Texture2D;
        ziWSGCZ = _ui_amulet.Load("ui_icon_upgcz") as Texture2D;
        texCrit = _ui_amulet.Load("ui_baoji2") as Texture2D;
        texDouble = _ui_amulet.Load("ui_baoji") as Texture2D;

        btnNormal.make(_ui_amulet, "button_ptpy");
        btnGold.make(_ui_amulet, "button_jbpy");
        btnAdvance.make(_ui_amulet, "button_gjpy");
        btnLock.make(_ui_amulet, string.Empty, "button_suoding");
        // Only entries 1 to 3 are loaded; the gem's level is used directly as the index when
        // drawing the star.
        for (int i = 1; i < 4; ++i)
        {   
            texStar[i] = _ui_amulet.Load("ui_star" + i) as Texture2D;     
        }

        texGemFrame = _ui_amulet.Load("ui_peiyang_icondi") as Texture2D;
        texPropertyFrame = _ui_amulet.Load("ui_kuang") as Texture2D;
        texBar = _ui_amulet.Load("ui_peiyang_jingyantiao") as Texture2D;
        texLock = _ui_amulet.Load("suo") as Texture2D;
    }

    /// <summary>
    /// Starts high and is reset to zero after each successful training.
    /// </summary>
    float m_fTime = 100f;

    protected override void Phone_OnGUI()
    {
        // Chooses the layout row in _thePropertyParams by how many properties exist.
        int _theGemTrainTypeId = 2 - null_count;
        float height = _thePropertyParams[_theGemTrainTypeId, 6];  

        if (!BeginGUI(_rect_container((phone_screen_width - 718) * 0.5f, phone_screen_height * 0.5f - 196.5f, 718, 393), UIDepth_Sub, _bgStyle, texTitle))
            return;

        DrawTopBar(_ziGemShard, _iconGemShard, Global.character_.gem_shard.ToString(),
            _ziGemEssence, _iconGemEssence, Global.character_.gem_essence.ToString()
            );

        GUI.Label(_rect_container(17, 60, 684, 244), string.Empty, _box3Style);

        BeginGroup(_rect_container(39, 129, 100, 102));
        GUI.DrawTexture(_rect_container(13, 0, 72, 72), this.texGemFrame);
        Box(_rect_container(22, 8, 56, 56), m_gem.texIcon);
        Box(_rect_container(20, 0, 33, 28), this.texStar[m_gem.level]);
        Label(_rect_container(0, 82, 100, 20), m_gem.name, _textCenter, m_gem.color, 20);
        EndGroup();

        GUI.DrawTexture(_rect_container(305, 83, ziBSSX.width, ziBSSX.height), ziBSSX);
        GUI.DrawTexture(_rect_container(571, 83, ziPYJY.width, ziPYJY.height), ziPYJY);

        GUI.Label(_rect_container(153, 113, 525, 167), string.Empty, _boxnew6Style);

        float offy = 0;
        float realValue = 0;
        // Rows stop at the first null property, so a null slot hides every row after it.
        for (int i = 0; i < 3; ++i)
        {
            if (temp_gem.grows[i].gem_property == null)
                break;

            _TempGrow grow = temp_gem.grows[i];
            GemProperty gProperty = grow.gem_property;

            BeginGroup(_rect_container(169, 124 + offy, 500, 48));

            // The shared left style's font size is raised only for the name label and restored
            // right after, so other labels keep their size.
            int fontsize = _textLeft.fontSize;
            _textLeft.fontSize = 20;
            Label(_rect_container(0, 14, 40, 20), new GUIContent(gProperty.name, "property" + gProperty.property_name), _textLeft, _clrGreen);
            _textLeft.fontSize = fontsize;

            Box(_rect_container(125, 10, 192, 28), this.texBar);
            Label(_rect_container(47, 14, 120, 20), "+" + grow.property_value.ToString() + (gProperty.ispercent ? "%" : string.Empty), _numNLeft, 20, _clrWhite);
            Label(_rect_container(157, 14, 100, 20), "Lv." + grow.property_level.ToString(), _numNLeft, 20, _clrWhite);

            float per = 1;
            string str = "已满";

            // Levels run up to 10; below it the bar shows progress inside the current level, using
            // m_growValues[level - 1] as the level's start and m_growValues[level] as its end.
            // E.g. start 100, end 200, animated value 150 gives per 0.5 and the text "50/100".
            if (grow.property_level < 10)
            {
                float allvalue = gProperty.gem_grow.m_growValues[grow.property_level] - gProperty.gem_grow.m_growValues[grow.property_level - 1];
                realValue = grow.grow_value - gProperty.gem_grow.m_growValues[grow.property_level - 1];
                float nextValue = grow.next_grow_value - gProperty.gem_grow.m_growValues[grow.property_level - 1];

                per = realValue / allvalue;
                float per2 = nextValue / allvalue;

                str = ((int)realValue).ToString() + "/" + ((int)allvalue).ToString();

                // While the value rises, green marks reached progress and blue the stretch still
                // to come up to next_grow_value. While it falls, green ends at the target and red
                // marks the part being lost. Once still, only green is drawn.
                if (grow.grow_step > 0)
                {
                    GUI.DrawTexture(_rect_container(205, 18, 100 * per, 13), _barGreenTex);
                    GUI.DrawTexture(_rect_container(205 + 100 * per, 18, 100 * (per2 - per), 12), _barBlueTex);
                    OutlinedLabel(_rect_container(205, 12, 100, 26), str, _numNCenter, _clrWhite, 20);
                }
                else if (grow.grow_step < 0)
                {
                    GUI.DrawTexture(_rect_container(205, 18, 100 * per2, 13), _barGreenTex);
                    GUI.DrawTexture(_rect_container(205 + 100 * per2, 18, 100 * (per - per2), 12), _barRedTex);
                    OutlinedLabel(_rect_container(205, 12, 100, 26), str, _numNCenter, _clrWhite, 20);
                }
                else
                {
                    GUI.DrawTexture(_rect_container(205, 18, 100 * per, 13), _barGreenTex);
                    OutlinedLabel(_rect_container(205, 12, 100, 26), str, _numNCenter, _clrWhite, 20);
                }
            }
            else
            {
                // At max level the bar is drawn full with the fixed label set above.
                GUI.DrawTexture(_rect_container(205, 18, 100 * per, 13), _barGreenTex);
                OutlinedLabel(_rect_container(205, 12, 100, 26), str, _numNCenter, _clrWhite, 20);
            }
            // A lock button appears only while locks plus missing properties stay under two, or
            // for a row already locked so it can be unlocked; at least one existing property
            // always stays unlocked. With three properties two may be locked; with two, only one.
            if ((lock_count + null_count < 2) || checkLock[i])
             {
                if (btnLock.Button(true, checkLock[i], _rect_container(321, 0, 74, 48), new GUIContent(string.Empty, "property_lock")))
                {
                     checkLock[i] = !checkLock[i];
                     if (checkLock[i])
                         lock_count++;
                     else
                        lock_count--;
                }
            }
            if (checkLock[i])
            {
                GUI.DrawTexture(_rect_container(396, 13, 20, 22), texLock);
            }

            GUI.DrawTexture(_rect_container(415, 11, 78, 26), texPropertyFrame);
            // Bold-italic is applied only for the change value and then set back to bold.
            _numRight.fontStyle = FontStyle.BoldAndItalic;
            Label(_rect_container(421, 14, 80, 20), (gProperty.change_value < 0 ? string.Empty : "+") + gProperty.change_value.ToString() + "　", _numRight, gProperty.change_value < 0 ? _clrRed : _clrGreen, 20);
            _numRight.fontStyle = FontStyle.Bold;

            EndGroup();

            offy += 48;

        }

        Database._vip_template vt = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
        // The gold option exists only when the VIP template for the character's level grants
        // nonzero gem_train_times; without it the normal button group moves to the middle.
        bool bGold = vt.gem_train_times != 0;

        BeginGroup(_rect_container(bGold ? 52 : 229, 300, 260, 68));
        // Shard cost rises 20 per locked row: two locks give 140.
        int nIntegralCost = 100 + 20 * lock_count;
        GUI.DrawTexture(_rect_container(0, 0, 104, 68), ziPT);
        OutlinedLabel(_rect_container(72, 22, 60, 20), nIntegralCost.ToString(), _numNLeft, _clrWhite, 20);

        if (btnNormal.Button(true, _rect_container(112, 17, 148, 56), string.Empty))
        {
            // isfull is checked with the lock flags, so a training that could change nothing is
            // refused with a message before any cost check.
            if (m_gem.isfull(checkLock))
            {
                GetMessageBox().setMessage(string.Empty, load_str(20259), null);
            }
            else
            {
                if (Global.character_.gem_shard >= nIntegralCost)
                {
                    cs_gem_train_0x4D4(_gem_train.TYPE.NORMAL);
                }
                else
                {
                    // Controls stay disabled until GotoGraveOK re-enables them when the message
                    // box is answered.
                    DisableAll();
                    GetMessageBox().setMessage(string.Empty, get_string(301), null, GotoGraveOK, true);
                }
            }
        }
        EndGroup();

        Debug.Log("bGold : " + bGold + " vt.gem_train_times : " + vt.gem_train_times);

        if (bGold)
        {
            BeginGroup(_rect_container(369, 300, 260, 68));

            // Gold cost is gold_grow plus 20% of it per lock, truncated to int: gold_grow 50 with
            // one lock gives 60.
            int nGoldCost = (int)(m_gem.m_gemGrow.gold_grow + m_gem.m_gemGrow.gold_grow * 0.2f * lock_count);

            GUI.DrawTexture(_rect_container(0, 0, 104, 68), ziGCZ);
            OutlinedLabel(_rect_container(72, 22, 60, 20), nGoldCost.ToString(), _numNLeft, _clrWhite, 20);

            if (btnGold.Button(true, _rect_container(112, 17, 148, 56), string.Empty))
            {
                if (m_gem.isfull(checkLock))
                {
                    GetMessageBox().setMessage(string.Empty, load_str(20259), null);
                }
                else
                {
                    // The consume dialog confirms the gold spend and reports back through
                    // GoldTrainOK.
                    GetConsumeUI().setConsume(nGoldCost, (byte)ConsumeItemType.GEM_TRAIN, GoldTrainOK);
                }
            }

            EndGroup();
        }

        if (_btnX.Button(IsEnable(), new Rect(651, 11, 56, 56), string.Empty))
        {
            // Closing hides this UI, clears it as the sub UI and then calls the caller's close
            // callback.
            Hide();
            MainUI.SetSubUI(null);
            if (null != OnClose)
                OnClose();
        }

        EndGUI();
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = GetTooltipUI();

        // The exact lock key is tested first because it also contains "property" and would
        // otherwise match the next branch.
        if (tip == "property_lock")
        {
            tooltip.ShowTooltipContent(string.Empty, get_string(308), 250, 14);
        }
        else if (tip.Contains("property"))
        {
            // Property labels carry "property" plus the property name as tooltip, turned here into
            // a "tip_" key looked up as text.
            string strkey = tip.Replace("property", "tip_");
            strkey = get_string(strkey);
            tooltip.ShowTooltipCommon2(strkey, string.Empty, 250);
        }
    }

    /// <summary>
    /// Answer to the not-enough-shards message: controls come back in either case, and only a
    /// confirmation navigates away.
    /// </summary>
    void GotoGraveOK(bool bOK, object[] objs)
    {
        EnableAll();

        if (bOK)
        {
            MainUI._grave();
        }
    }

    /// <summary>
    /// A declined gold spend re-enables the controls that the consume dialog left disabled.
    /// </summary>
    void GoldTrainOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_gem_train_0x4D4(_gem_train.TYPE.GOLD);
        }
        else
        {
            EnableAll();
        }
    }

    void cs_gem_train_0x4D4(_gem_train.TYPE mode)
    {
        if (bTraining)
            return;

        bTraining = true;

        CSGemTrain_0x4D4 send = new CSGemTrain_0x4D4();
        send.idgem = (uint)m_gem.id;
        send.mode = (uint)mode;
        for (int i = 0; i < 3; ++i)
        {
            send.property_lock.Add(checkLock[i]);
        }

        RootUI.m_client.Send((ushort)_CS._CS_STONE_GEM_TRAIN, send, sc_gem_train_0x4D4);
    }

    void sc_gem_train_0x4D4(System.IO.MemoryStream stream, object arg)
    {
        // Cleared before the null check so a failed or empty reply still allows another attempt.
        bTraining = false;
        if (null == stream)
            return;

        SCGemTrain_0x4D4 recv = JSProtoBuf.Serializer.Deserialize<SCGemTrain_0x4D4>(stream);

        // Only a zero result updates state: the server's gem replaces the local one and each
        // consumed currency is subtracted locally with a floating bubble.
        if (recv.result == 0)
        {
            m_gem.Set(recv.gem);
            if (recv.gold_consume > 0)
            {
                Global.character_.gold -= (int)recv.gold_consume;
                drawStateBubble("gold-" + recv.gold_consume);
            }

            // Bubble positions are built from _rcCur inside this temporary group so they sit
            // relative to the window area.
            BeginGroup(_rectC(310f, 162f, 620, 324), false);

            if (recv.shard_consume > 0)
            {
                Global.character_.gem_shard -= (int)recv.shard_consume;
                GetRootUI()._drawBubble(-(int)recv.shard_consume, new Rect(_rcCur.x + 250, _rcCur.y + 15, 200, 30), _iconGemShard, 1, -5, -20);
            }

            if (recv.essence_consume > 0)
            {
                Global.character_.gem_essence -= (int)recv.essence_consume;
                GetRootUI()._drawBubble(-(int)recv.essence_consume, _rect(_rcCur.x + 410, _rcCur.y + 15, 200, 30), _iconGemEssence, 1, -5, -20);
            }

            Texture2D tex = null;
            // A grow_value of 50 shows texCrit and 20 shows texDouble; other values show no extra
            // bubble.
            if (recv.grow_value == 50)
            {
                tex = texCrit;
            }
            else if (recv.grow_value == 20)
            {
                tex = texDouble;
            }
            if (null != tex)
            {
                GetRootUI()._drawBubble((int)recv.grow_value, _rect(_rcCur.x + 320, _rcCur.y + 150, 100, 30), tex, 1, 50, -20);
            }


            EndGroup();


            // The first property is written without a null check; the others only when present.
            // These change values feed the per-row change label.
            m_gem.m_propertys[0].change_value = (int)recv.grow_value1;
            if (m_gem.m_propertys[1] != null)
                m_gem.m_propertys[1].change_value = (int)recv.grow_value2;
            if (m_gem.m_propertys[2] != null)
                m_gem.m_propertys[2].change_value = (int)recv.grow_value3;

            m_gem.recalculate(true, true);

            // temp_gem still holds the old displayed values, so train starts each row moving
            // toward the gem's new values.
            temp_gem.train();
            m_fTime = 0;
        }

        // Runs whether or not training succeeded.
        Global.character_.change_bvscore();
    }


    _TempGem temp_gem = new _TempGem();

    /// <summary>
    /// Animated copy of one property's progress: grow_value moves toward the real
    /// gem_property.grow_value at grow_step units per second, with level and value derived from it.
    /// </summary>
    class _TempGrow
    {
        public Database.GemProperty gem_property;

        public float grow_value;
        public float grow_step;
        public int property_level;
        public int property_value;
        public float next_grow_value;
        public int index;

        public _TempGrow()
        { }

        public void init(int _index, Database.GemProperty gp)
        {
            index = _index;
            gem_property = gp;
            grow_step = 0;
            // With no property, the old numbers are kept but gem_property is null, which makes
            // train and update do nothing.
            if (gp != null)
            {
                grow_value = gp.grow_value;
                property_level = gp.property_level;
                property_value = gp.property_value;
            }
        }

        public void train()
        {
            if (gem_property == null)
                return;
            // A nominal speed of 50 per second is scaled so the animation lasts 0.5 to 2 seconds:
            // a gain of 300 (6 s at 50) becomes 150 per second over 2 s; a gain of 10 becomes 20
            // per second over 0.5 s. Any drop gives step below 0.5, so it lasts 0.5 s; no change
            // gives speed 0 and no animation.
            grow_step = 50;

            float step = (gem_property.grow_value - grow_value) / grow_step;
            if (step > 2)
            {
                grow_step = (gem_property.grow_value - grow_value) / 2;
            }
            else if (step < 0.5f)
            {
                grow_step = (gem_property.grow_value - grow_value) / 0.5f;
            }

            // A zero-time update sets next_grow_value and the level right away, before the first
            // frame.
            update(0);
        }

        public void update(float fDeltaTime)
        {
            if (grow_step == 0 || gem_property == null)
                return;

            int old_property_value = property_value;

            grow_value += grow_step * fDeltaTime;

            // Clamps to the target in the direction of travel and stops, so the value never
            // overshoots.
            if (grow_step > 0 && grow_value >= gem_property.grow_value)
            {
                grow_value = gem_property.grow_value;
                grow_step = 0;
            }
            if (grow_step < 0 && grow_value <= gem_property.grow_value)
            {
                grow_value = gem_property.grow_value;
                grow_step = 0;
            }

            // Takes the highest threshold reached: level is that index plus one and value is the
            // base value times level. Below the first threshold, level and value keep their
            // previous numbers.
            for (int i = 9; i >= 0; --i)
            {
                if (grow_value >= gem_property.gem_grow.m_growValues[i])
                {
                    property_level = i + 1;

                     property_value = (int)(gem_property.gem_property.property_value * property_level);

                    break;
                }
            }

            if (property_value == 0)
            {
                property_value = 1;
            }


            // Each change in the derived value pops a bubble with the difference, placed in the
            // row's slot using the layout columns for the current property count.
            if (old_property_value != property_value)
            {
                int _theGemTrainTypeId = 2 - GemTrainUI.null_count;
                int dif = property_value - old_property_value;
                BeginGroup(_rectC(310f, 162f, 620, 324), false);
                GetRootUI()._drawBubble(dif, new Rect(_rcCur.x+210, _rcCur.y + 50 + GemTrainUI._thePropertyParams[_theGemTrainTypeId, 1] + GemTrainUI._thePropertyParams[_theGemTrainTypeId, 4] + index * GemTrainUI._thePropertyParams[_theGemTrainTypeId, 5], 200, 30), null, 1, -5, -20);
                EndGroup();
            }


            // Caps the bar's moving segment at the current level's edges: when falling past the
            // level start it stops there, when rising past the next threshold it stops at that
            // threshold; otherwise it ends at the real target.
            if (grow_step < 0 && gem_property.grow_value < gem_property.gem_grow.m_growValues[property_level - 1])
            {
                next_grow_value = gem_property.gem_grow.m_growValues[property_level - 1];
            }
            else if (grow_step > 0 && property_level < 10 && gem_property.grow_value > gem_property.gem_grow.m_growValues[property_level])
            {
                next_grow_value = gem_property.gem_grow.m_growValues[property_level];
            }
            else
            {
                next_grow_value = gem_property.grow_value;
            }
        }
    }

    /// <summary>
    /// Holds exactly three slots matching the property rows; init reads the first three entries of
    /// the gem's property array.
    /// </summary>
    class _TempGem
    {
        public _TempGrow[] grows = { new _TempGrow(), new _TempGrow(), new _TempGrow() };

        public _TempGem()
        {
        }

        public void init(Database.Gem gem)
        {
            for (int i = 0; i < 3; ++i)
            {
                grows[i].init(i, gem.m_propertys[i]);
            }
        }

        public void train()
        {
            for (int i = 0; i < 3; ++i)
            {
                grows[i].train();
            }
        }

        public void update(float fDeltaTime)
        {
            for (int i = 0; i < 3; ++i)
            {
                grows[i].update(fDeltaTime);
            }
        }
    }
}
