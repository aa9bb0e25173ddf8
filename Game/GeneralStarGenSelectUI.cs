/*
 * Lets the player pick exactly ten generals from the character's general-star candidates and
 * submit them to the server. Phone_OnGUI lays the candidates out on an eight-column grid. It
 * requests missing face textures, which AssetLoaded stores in genFace. A click toggles the general
 * in selectedGenId and starts a StampEffect keyed by the same template id. While that effect sits
 * in stamp_effects, the general's button is ignored; drawStampEffect animates it and drops it when
 * done. The fight button sends the selection once, guarded by sended. The reply replaces the
 * character's general-star data and refreshes GeneralStarUI.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using game.net.data.StoC;
using game.net.data.CtoS;
using JSProtoBuf;
public class GeneralStarGenSelectUI : BaseUI {
    /// <summary>
    /// Set before a request goes out and cleared on any reply, including a failed one, so repeated
    /// fight clicks send only one request at a time.
    /// </summary>
    private bool sended;
    #region UI variables
    private GUIStyle ui_di2 = new GUIStyle();
    private GUIStyle ui_xuanjiang = new GUIStyle();
    private GUIStyle ui_kuang2 = new GUIStyle();
    private GUIStyle ui_kuang4 = new GUIStyle();
    private GUIStyle ui_jxdj2 = new GUIStyle();
    private GUIStyle ui_di3 = new GUIStyle();

    /// <summary>
    /// Only the keys are sent; Count drives the "n/10" counter and must be exactly 10 before
    /// sending.
    /// </summary>
    Dictionary<int, int> selectedGenId = new Dictionary<int, int>(); // key idgeneral_template value idx
    /// <summary>
    /// Keyed by template id and filled by AssetLoaded. Show clears it, so faces are fetched again
    /// each time the screen opens.
    /// </summary>
    Dictionary<int, Texture2D> genFace = new Dictionary<int, Texture2D>();
    private _ButtonStyle btnSelect = new _ButtonStyle();
    private _ButtonStyle btnFight = new _ButtonStyle();
	
    /// <summary>
    /// Holds at most one running animation per general. While a general has an entry here, clicks
    /// on it are ignored and its static selected frame is not drawn.
    /// </summary>
    public Dictionary<int, StampEffect> stamp_effects = new Dictionary<int,StampEffect>();

    enum StampType
    {
        USE,
        CHANCEL,
    }

    /// <summary>
    /// A frame-stamp animation on one grid slot, lasting stamp_time seconds. USE grows the frame
    /// in; CHANCEL shrinks it away.
    /// </summary>
    public class StampEffect
    {
        #region const
        private float stamp_time = 0.5f;

        private GUIStyle sty = new GUIStyle();
        #endregion
        public Rect rc;
        public int idgeneral_template;
        public int idx;

        public float stamping_timer;
        private int type;
        #region 构造
        public StampEffect(int _type, int _idgeneral_template, int _idx,GUIStyle _sty)
        {
            idgeneral_template = _idgeneral_template;
            idx = _idx;
            stamping_timer = stamp_time;
            sty = _sty;
            type = _type;
            // Placement matches the portrait frame rect (rc3) drawn in Phone_OnGUI for this idx.
            Rect rc2 = _rect(34 + 104 * (idx % 8), 50 + 131 * (idx / 8), 80, 80);
            rc = _rect(rc2.x - 7, rc2.y - 7, 94, 94);
        }
        #endregion
        public void Update()
        {
            stamping_timer -= Time.deltaTime;
        }
        public void Draw()
        {
            // Draw itself advances the timer, so the animation speed depends on how often Draw is
            // called.
            stamping_timer -= Time.deltaTime;
            if (type == (int)StampType.USE)
            {
                // Only the first 0.3 s is animated (timer 0.5 down to 0.2). After that USE draws
                // the plain frame until AtTarget lets the effect be removed.
                if (stamping_timer > 0.2)
                {
                    // Maps the timer onto 1..0. For example, timer 0.5 gives 1, 0.35 gives 0.5 and
                    // 0.2 gives 0.
                    float scaleX = (float)((stamping_timer - 0.2) / 0.3);
                    
                    // ox is half the extra width of a rect twice the size, i.e. rc.width / 2; for
                    // width 94 that is 47, so the label starts 47 px further out on each side.
                    int ox = (int)(rc.width * 2 - rc.width) / 2;
                    int oy = (int)(rc.height * 2 - rc.height) / 2;
                    // Alpha rises from 0 to 1 as the stamp shrinks onto the slot.
                    float newA = 1.0f - scaleX;
                    Color saveColor = GUI.backgroundColor;
                    GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, newA);
                    // USE shrinks from double size to normal size while fading in: at scaleX 1 the
                    // rect is 188x188, at 0 it is the plain 94x94 rc.
                    GUI.Label(_rect(rc.x - ox * scaleX, rc.y - oy * scaleX, rc.width + 2 * ox * scaleX, rc.height + 2 * oy * scaleX), string.Empty, sty);
                    GUI.backgroundColor = saveColor;
                }
                else
                {
                    GUI.Label(rc, string.Empty, sty);
                }
            }
            else if (type == (int)StampType.CHANCEL)
            {
                // CHANCEL draws nothing once the timer is at or below 0.2, so the frame vanishes
                // before the effect is removed.
                if (stamping_timer > 0.2)
                {
                    float scaleX = (float)((stamping_timer - 0.2) / 0.3);
                    int ox = (int)(rc.width * 2 - rc.width) / 2;
                    int oy = (int)(rc.height * 2 - rc.height) / 2;
                    Color saveColor = GUI.backgroundColor;
                    GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, scaleX);
                    // Shrinks around the slot's centre while fading out. At scaleX 0.5 the rect is
                    // 47 wide and starts 23.5 px in, which keeps its centre at rc.x + 47.
                    GUI.Label(_rect(rc.x + ox * (1 - scaleX), rc.y + oy * (1 - scaleX), rc.width * scaleX, rc.height * scaleX), string.Empty, sty);
                    GUI.backgroundColor = saveColor;
                }
            }
        }
        /// <summary>
        /// True once the timer drops below 0.1, after about 0.4 s of Draw calls; drawStampEffect
        /// then removes the effect.
        /// </summary>
        public bool AtTarget()
        {
            return stamping_timer < 0.1;
        }
        public int getID()
        {
            return idgeneral_template;
        }
        public int getType()
        {
            return type;
        }
    }
    #endregion

    #region override function
    public override void Start()
    {
        base.Start();
    }
    void Update()
    {
        foreach (KeyValuePair<int, StampEffect> a in stamp_effects)
        {
            
        }
    }

    /// <summary>
    /// Queues the ui_generalstar bundle, disables input, shows the loading display and starts
    /// loading. Show later re-enables input and hides that display.
    /// </summary>
    public void MyLoading()
    {
        AddAsset("ui_generalstar");
        DisableAll();
        BaseAsset.lds.Visible_sub();
        CollectingStart(false);
        this.StartLoading();
    }
    #region BaseUI loading
    protected override void AssetLoaded(string AssetName)
    {

        // Faces arrive under the name "face" plus the template icon. Every candidate whose
        // template has that icon gets the texture, so generals sharing an icon share one entry
        // source.
        if (AssetName.Contains("face"))
        {
            foreach (Database.GeneralStarSelectedGen gssg in Global.character_.generalstar.m_selectedGens)
            {
                
                Database._general_template gt = Global.getTemplate("general_template", (uint)gssg.idgeneral_template) as Database._general_template;
                if (gt != null && AssetName == ("face" + gt.icon))
                {
                    genFace[(int)gssg.idgeneral_template] = BaseAsset.LoadTexture(AssetName);
                }
            }
        }
    }

    protected override void Show()
    {
        // All styles come from the bundle queued in MyLoading; ui_di2 is stretched with 24 px
        // borders.
        AssetBundle ui = BaseAsset.was.GetAsset("ui_generalstar");     
        ui_di2.normal.background = ui.Load("ui_di2") as Texture2D;
        ui_di2.border = new RectOffset(24, 24, 24, 24);
        ui_xuanjiang.normal.background = ui.Load("ui_xuanjiang") as Texture2D;
        ui_kuang2.normal.background = ui.Load("ui_kuang2") as Texture2D;
        ui_kuang4.normal.background = ui.Load("ui_kuang4") as Texture2D;
        ui_jxdj2.normal.background = ui.Load("ui_jxdj2") as Texture2D;
        ui_di3.normal.background = ui.Load("ui_di3") as Texture2D;
        btnSelect.btnStyle = normalStyle;
        btnSelect.normalStyle = normalStyle;
        btnFight.make(ui, "button_chuzhan");
        genFace.Clear();
        BaseAsset.lds.Hide();
        EnableAll();
        this.Visible();
    }
    public override void Hide()
    {
        base.Hide();
    }
    #endregion
    #endregion
    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Sub;
        
        // An 877x402 panel centred at (438, 201); the rest of the frame is skipped if BeginGUI
        // declines.
        if (!BeginGUI(_rectC(438, 201, 877, 402), UIDepth_Sub, normalStyle, null))
        {
            return;
        }
        Label(_rect(0, 0, 877, 402), string.Empty, ui_di2);
        Label(_rectCT(572 / 2, 0, 572, 44), string.Empty, ui_xuanjiang);
        int idx = 0;
        foreach (Database.GeneralStarSelectedGen g in Global.character_.generalstar.m_selectedGens)
        {
            // Column is idx % 8 with a 104 px step; row is idx / 8 with a 131 px step. For
            // example, idx 9 is column 1, row 1, placing the face at (138, 181).
            Rect rc2 = _rect(34 + 104 * (idx % 8), 50 + 131 * (idx / 8), 80, 80);
            Rect rc3 = _rect(rc2.x - 7, rc2.y - 7, 94, 94);
            Rect screen_rc2;
            Database._general_template gt;
            StampEffect se;
            StampEffect se2;
            screen_rc2 = GUITOScreen(rc2);
            
            // Mouse y is flipped to GUI coordinates. The hover branch rebuilds both rects at the
            // same 80 and 94 sizes.
            if (screen_rc2.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
            {
                rc2 = _rect(rc2.x, rc2.y, 80 , 80 );
                rc3 = _rect(rc2.x - 7, rc2.y - 7, 94, 94);
            }
            if (genFace.ContainsKey((int)g.idgeneral_template) && genFace[(int)g.idgeneral_template] != null)
            {
                // The tooltip text "General:<id>" is what drawTooltips parses back into a template
                // id.
                Box(rc2, new GUIContent(string.Empty, "General:" + g.idgeneral_template), genFace[(int)g.idgeneral_template]);
            }
            else
            {
                // Until the face texture arrives, the asset is requested again on every pass
                // through this loop.
                gt = Global.getTemplate("general_template", (uint)g.idgeneral_template) as Database._general_template;
                AddAssetSub("face" + gt.icon);
                StartLoadingSub();
            }
            

            if (btnSelect.Button(IsEnable(), rc2, new GUIContent(string.Empty, string.Empty)))
            {
                // A general with a running stamp cannot be toggled again until the stamp finishes.
                if (!stamp_effects.ContainsKey((int)g.idgeneral_template))
                {
                    // Deselecting plays CHANCEL and selecting plays USE. No cap applies here;
                    // counts other than ten are rejected at the fight button.
                    if (selectedGenId.ContainsKey((int)g.idgeneral_template))
                    {
                        selectedGenId.Remove((int)g.idgeneral_template);

                        se = new StampEffect((int)StampType.CHANCEL, g.idgeneral_template, idx, ui_kuang4);
                        stamp_effects.Add((int)g.idgeneral_template, se);
                    }
                    else
                    {
                        selectedGenId[(int)g.idgeneral_template] = idx;


                        se2 = new StampEffect((int)StampType.USE, g.idgeneral_template, idx, ui_kuang4);
                        stamp_effects.Add((int)g.idgeneral_template, se2);
                    }
                }

            }
            
            Label(rc3, string.Empty, ui_kuang2);
            // The selected frame appears only after the USE stamp has finished, so the animation
            // stands in for it while it runs.
            if (!stamp_effects.ContainsKey((int)g.idgeneral_template) && selectedGenId.ContainsKey((int)g.idgeneral_template))
            {
                Label(rc3, string.Empty, ui_kuang4);
            }

            
            // The level badge sits below the face, and the level number is drawn 77 px to its
            // right.
            Label(_rect(27 + 104 * (idx % 8), 148 + 131 * (idx / 8), 74, 21), string.Empty, ui_jxdj2);
            Label(_rect(27 + 104 * (idx % 8) + 77, 148 + 131 * (idx / 8), 60, 18), Global.character_.generalstar.getGeneralStarLevel(g.idgeneral_template).ToString(), _numNLeft, _clrWhite,18);
            idx++;
        }
        
        // Drawn after the grid loop so the stamps lie over the frames.
        drawStampEffect();
        
        // The counter is red unless exactly ten generals are selected.
        Label(_rectCT(50, 255, 100, 20), selectedGenId.Count + "/10", _numCenter, selectedGenId.Count == 10 ? _clrWhite : _clrRed, _fontSize);

        Label(_rectCT(211, 330, 422, 74), string.Empty, ui_di3);
        if (btnFight.Button(IsEnable(), _rectCT(74, 335, 148, 56), new GUIContent(string.Empty, string.Empty)))
        {
            // Fewer than ten shows text 9112 and more than ten shows 9113. Only exactly ten
            // reaches the server.
            if (selectedGenId.Count < 10)
            {
                GetMessageBox().setMessage(string.Empty, load_str(9112), rmg);
            }
            else if (selectedGenId.Count > 10)
            {
                GetMessageBox().setMessage(string.Empty, load_str(9113), rmg);
            }
            else
            {
                cs_general_star_gen_select();
            }
        }

        EndGUI(false);
        drawTooltips();
    }
    public void drawStampEffect()
    {
        if (stamp_effects.Count == 0)
        {
            return;
        }

        // Finished keys are collected and removed after the loop, because removing from a
        // Dictionary while enumerating it throws.
        Dictionary<int, int> save2 = new Dictionary<int, int>();
        foreach (KeyValuePair<int, StampEffect> st in stamp_effects)
        {
            st.Value.Draw();
            if (st.Value.AtTarget())
            {
                save2[st.Key] = st.Key;
                
            }

            
        }
        foreach (KeyValuePair<int, int> st in save2)
        {
            stamp_effects.Remove(st.Key);
        }
        save2.Clear();
    }
    public override void drawTooltips(string tip)
    {
        TooltipUI ui = GetTooltipUI();
        if (tip.Contains("General:"))
        {
            // ushort.Parse throws on a non-numeric id or one above 65535. The tooltip exists only
            // when the face Box was drawn, so genFace holds that key.
            ushort idx = ushort.Parse(tip.Replace("General:", string.Empty));
            Database._general_star_user_army gsua = Global.getTemplate("general_star_user_army", idx) as Database._general_star_user_army;
            if (gsua != null)
            {
                ui.ShowTooltipGR_2(tt_owner,idx, genFace[idx], false, (uint)gsua.idarmy, 100, true);
            }

        }
        
    }
    #region 请求协议响应
    /// <summary>
    /// The guard makes repeated calls do nothing until sc_general_star_gen_select clears sended.
    /// </summary>
    public void cs_general_star_gen_select()
    {
        if (!sended)
        {
            sended = true;
            CSGeneralStarGenSelecte_0x70C send = new CSGeneralStarGenSelecte_0x70C();
            // Sends the selected template ids in dictionary enumeration order.
            foreach (KeyValuePair<int, int> st in selectedGenId)
            {
                send.genid.Add((uint)st.Key);
            }
            RootUI.m_client.Send<CSGeneralStarGenSelecte_0x70C>(game.net.GameMsgID.GENERAL_STAR_GEN_SELECTE_0X70C, send, sc_general_star_gen_select);
        }
    }
    void sc_general_star_gen_select(MemoryStream stream, object arg )
    {
        // A null stream means the request failed. Clearing sended lets the player press the fight
        // button again.
        if (stream == null)
        {
            sended = false;
            return;
        }
        sended = false;
        SCGeneralStarGenSelecte_0x70C recv = Serializer.Deserialize<SCGeneralStarGenSelecte_0x70C>(stream);
        // Any other result, or a missing general_star, leaves the selection and screen unchanged
        // so it can be resubmitted.
        if (recv.operate == SCGeneralStarGenSelecte_0x70C.Operate.OK)
        {
            if (recv.general_star != null)
            {
                // The screen closes and the local selection is discarded. The character's
                // candidate and army lists are then rebuilt from the reply, not merged.
                Hide();
                
                selectedGenId.Clear();
                Global.character_.generalstar.Set(recv.general_star);
                Global.character_.generalstar.m_selectedGens.Clear();
                foreach (db_character_general_star_selected_gen g in recv.general_star_selected_gens)
                {
                    Database.GeneralStarSelectedGen a = new Database.GeneralStarSelectedGen();
                    a.Set(g);
                    Global.character_.generalstar.m_selectedGens.Add(a);
                }
                Global.character_.generalstar.m_armys.Clear();
                foreach (db_character_general_star_army a in recv.general_star_armys)
                {
                    Database.GeneralStarArmy b = new Database.GeneralStarArmy();
                    b.Set(a);
                    Global.character_.generalstar.m_armys.Add(b);
                }

                // Finds GeneralStarUI by its hierarchy path. GetComponent is called on the Find
                // result directly, so a missing object throws here.
                GeneralStarUI ui = GameObject.Find("GeneralStar/GeneralStarUI").GetComponent<GeneralStarUI>() as GeneralStarUI;
                ui.createEnemy();
            }
        }
    }
    #endregion
}
