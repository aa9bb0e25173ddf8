/*
 * Shows a city's opponents and a scrollable grid of nation cards. From this screen the player
 * marks cards, attacks an opponent, peeks at its formation, or retreats or closes. MyLoading loads
 * the shared bundle, and Show then queues one card texture per card and one face texture per
 * opponent; AssetLoaded turns each into a cached style. While drawing, a click on a card starts a
 * StampEffect animation, and drawStampEffect commits a finished use stamp into cardsToUse. A
 * cancel click queues the card in removeList, which Update drains. OnAttack sends the marked card
 * instance ids with the attack command and empties the selection.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.net.data.StoC;
using game.net.data.CtoS;
using Database;

public class NationOpponentUI : BaseUI
{	
	private const float paging_time = 0.3f;
    /// <summary>
    /// Static, so the scroll registration and offset are shared by every instance; StampEffect also
    /// reads scrollPos when it places itself.
    /// </summary>
    private static int nationCard_scrollid = 0;
    private static Vector2 scrollPos = Vector2.zero;
    private static int rowCount = 3;

    /// <summary>
    /// Card styles keyed by card template id, and below them face styles keyed by opponent icon.
    /// AssetLoaded fills both, and Show clears them.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, _ButtonStyle> m_cardsSty = new Dictionary<int, _ButtonStyle>();
    private System.Collections.Generic.Dictionary<int, GUIStyle> m_playerFaceSty = new Dictionary<int, GUIStyle>();

    private enum StampType { USE, CHANCEL };
    /// <summary>
    /// Marked cards: the key is the card instance id (card.id) and the value is its template id
    /// (card.data.id), so non-stackable templates can be checked by value.
    /// </summary>
    private Dictionary<uint, uint> cardsToUse = new Dictionary<uint, uint>();
    /// <summary>
    /// Instance ids whose cancel was clicked during drawing; Update removes them from cardsToUse on
    /// the next frame.
    /// </summary>
    private Dictionary<uint, uint> removeList = new Dictionary<uint, uint>();

	private Database.NationCity myCity=null;

	private Texture2D texTitle;

	private GUIStyle myCardDiSty = new GUIStyle();

	public int pageIdx;	//翻页的页码
	public int pagingCount = 1;	//翻页的倍率
	int pageCount = 1;		//总页数
	int bagstep=314;
	private float posX;	//背包的初始横坐标	
	public bool paging;		//翻页锁
	public float paging_timer;		//翻页时间计数器

	GUIStyle ui_zi_cfz = new GUIStyle();
	GUIStyle ui_zi_tyf = new GUIStyle();
	GUIStyle ui_zi_xz = new GUIStyle();

	GUIStyle namebarNPC = new GUIStyle();
	GUIStyle namebarPlayer = new GUIStyle();
	GUIStyle namebarEmpty = new GUIStyle();

	GUIStyle cardBlackSty = new GUIStyle();

	_ButtonStyle btnAttack = new _ButtonStyle();
	_ButtonStyle btnSeeFormation = new _ButtonStyle();
	_ButtonStyle btnRetreat = new _ButtonStyle();
	_ButtonStyle btnClose = new _ButtonStyle();

	GUIStyle ui_zi_scwj = new GUIStyle();
	GUIStyle ui_icon_huanying = new GUIStyle();
	GUIStyle cardToUseSty = new GUIStyle();
    
	Database.NationPlayer cur_opponent = null;

	/// <summary>
	/// Running stamp animations keyed by card instance id; at most one per card, because every Add
	/// is guarded by ContainsKey.
	/// </summary>
	public Dictionary<uint, StampEffect> stamp_effects = new Dictionary<uint, StampEffect>();
	/// <summary>
	/// One stamp animation over one card slot; it lives 0.5 s and is drawn and advanced by
	/// drawStampEffect.
	/// </summary>
	public class StampEffect
	{
        private const float stamp_time = 0.5f;
        public Rect rc;
        public uint id;
        public uint idCard;
        public int idx;
        public float stamping_timer;

        private int type;

        GUIStyle sty = new GUIStyle();

        public StampEffect(int _type, uint _id, uint _idcard, int _idx, GUIStyle _sty)
        {
            id = _id;
            idCard = _idcard;
            idx = _idx;
            stamping_timer = stamp_time;
            sty = _sty;
            type = _type;

            // Slot rectangle, computed once from the column and row plus the in-cell card offset
            // and the panel offset, using the scroll offset at construction. For example, idx 4
            // gives column 1 and row 1, so x = 95 + 53 = 148 and y = 130 - scrollPos.y + 90.
            rc = _rect(idx % rowCount * 95 + 18 + 35, idx / rowCount * 130 - scrollPos.y + 13 + 77, 84, 104);
            Debug.Log(rc);
        }

		public void Update()
		{
			// The timer drops by the frame's deltaTime on every call, so it counts down over the
			// calls made through drawStampEffect.
			stamping_timer-=Time.deltaTime;

            if (type == (int)StampType.USE)
            {
                // Over the first 0.3 s the timer falls from 0.5 to 0.2, so dt runs from 1 to 0.
                // The stamp starts at twice its size and fully transparent, then shrinks onto the
                // slot while fading in; for a width of 84, dx is 42, and at dt 0.5 the drawn width
                // is 126.
                if (stamping_timer > 0.2)
                {
                    float dt = stamping_timer - 0.2f;
                    dt = dt / 0.3f;

                    int dx = (int)(rc.width * 2 - rc.width) / 2;
                    int dy = (int)(rc.height * 2 - rc.height) / 2;

                    float b = 1 - dt;
                    Color clr = GUI.backgroundColor;
                    GUI.backgroundColor = new Color(1, 1, 1, b);
                    GUI.Label(_rect(rc.x - dx * dt, rc.y - dy * dt, rc.width + 2 * dx * dt, rc.height + 2 * dy * dt), "", sty);
                    GUI.backgroundColor = clr;
                }
                else
                {
                    // Once the zoom ends, the stamp rests on the slot until the effect is removed.
                    GUI.Label(rc, "", sty);
                }
            }
            else if (type == (int)StampType.CHANCEL)
            {
                // A cancel plays the reverse: it starts at full size and alpha, then shrinks
                // toward the slot centre and fades out. Nothing is drawn after the timer passes
                // 0.2.
                if (stamping_timer > 0.2)
                {
                    float dt = stamping_timer - 0.2f;
                    dt = dt / 0.3f;

                    int dx = (int)(rc.width * 2 - rc.width) / 2;
                    int dy = (int)(rc.height * 2 - rc.height) / 2;

                    float b = dt;
                    Color clr = GUI.backgroundColor;
                    GUI.backgroundColor = new Color(1, 1, 1, b);
                    GUI.Label(_rect(rc.x + dx * (1 - dt), rc.y + dy * (1 - dt), rc.width * dt, rc.height * dt), "", sty);
                    GUI.backgroundColor = clr;
                }
            }
		}

		public bool AtTarget()
		{
			// Reached after about 0.4 s; drawStampEffect then commits or drops the effect.
			return (stamping_timer<0.1);
		}

        public uint getID()
        {
            return id;
        }

        public uint getIDCard()
        {
            return idCard;
        }

        public int getType()
        {
            return type;
        }
	};
		
	void Update()
	{
        // Page count is the card count divided by 12, rounded up, with a minimum of 1. For
        // example, 25 cards give 3 pages and 0 cards give 1.
        pageCount = Global.nation_.getBattleCardCount() % 12 == 0 ? Global.nation_.getBattleCardCount() / 12 : Global.nation_.getBattleCardCount() / 12 + 1;
        pageCount = pageCount == 0 ? 1 : pageCount;

        // While a page turn runs, posX moves toward pageIdx * -bagstep at bagstep * pagingCount
        // per paging_time seconds. When the timer expires it snaps exactly onto the target and
        // releases the paging lock.
        if (paging_timer>0)
		{
			paging_timer-=Time.deltaTime;
			if (paging_timer<0)
			{
				paging=false;
				posX=pageIdx*(-bagstep);
			}
			else 
			{
				float posdt;
				if (posX<pageIdx*(-bagstep))
					posdt=(float)bagstep*(float)pagingCount*Time.deltaTime/paging_time;
				else
					posdt=(float)(-bagstep)*(float)pagingCount*Time.deltaTime/paging_time;
				posX+=posdt;
			}
		}

        // Cancelled cards leave the selection here, after drawing, so a cancel click takes effect
        // on the next frame while its animation keeps playing from stamp_effects.
        foreach (uint id in removeList.Keys)
        {
            if (cardsToUse.ContainsKey(id))
            {
                cardsToUse.Remove(id);
            }
        }

        removeList.Clear();
	}

    override public void Start()
    {
        base.Start();
        // Gets the id under which ScrollControl keeps the card grid's scroll position.
        nationCard_scrollid = ScrollControl.RegisterInfo();
    }

	/// <summary>
	/// Entry point: shows the loading overlay, disables input, makes this the sub UI and resolves
	/// the city, then starts loading the shared bundle.
	/// </summary>
	public void MyLoading(uint idcity)
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();

		MainUI.SetSubUI(this);

		myCity=Global.nation_.getCity(idcity);

        AddAsset("ui_nation");

		CollectingStart(false);

		StartLoading();
	}

	protected override void Show()
	{
		base.Show();

        AssetBundle bundle = BaseAsset.was.GetAsset("ui_nation");

		if (myCity!=null)
		{
			// A player on the city's own side is defending, and that picks the title texture.
			if (Global.nation_.me.side == myCity.side)
            {
				texTitle = bundle.Load("ui_biaoti3") as Texture2D ;//取得对应的标题贴图
			}
			else
            {
				texTitle = bundle.Load("ui_biaoti2") as Texture2D ;//取得对应的标题贴图
			}
		}

        pageCount = Global.nation_.getBattleCardCount() % 12 == 0 ? Global.nation_.getBattleCardCount() / 12 : Global.nation_.getBattleCardCount() / 12 + 1;
        pageCount = pageCount == 0 ? 1 : pageCount;

		pageIdx = 0;
		pagingCount = 1;//一开始不翻页，倍率为0
		posX=pageIdx*(-bagstep);

        myCardDiSty.normal.background = bundle.Load("ui_icon1") as Texture2D;

        ui_zi_cfz.normal.background = bundle.Load("ui_zi_cfz") as Texture2D;
		ui_zi_tyf.normal.background = bundle.Load("ui_zi_tyf") as Texture2D;
		ui_zi_xz.normal.background = bundle.Load("ui_zi_xz") as Texture2D;

        namebarNPC.normal.background = bundle.Load("ui_namebar1") as Texture2D;
        namebarPlayer.normal.background = bundle.Load("ui_namebar2") as Texture2D;
        namebarEmpty.normal.background = bundle.Load("ui_namebar3") as Texture2D;

        cardBlackSty.normal.background = bundle.Load("card_black") as Texture2D;

        ui_zi_scwj.normal.background = bundle.Load("ui_zi_scwj") as Texture2D;

		btnAttack.make(bundle, "button_gongji");
		btnSeeFormation.make(bundle, "button_dongcha");
		btnRetreat.make(bundle, "button_fangqigongcheng");
		btnClose.make(bundle, "button_guanbi");

        ui_icon_huanying.normal.background = bundle.Load("ui_icon_huanying") as Texture2D;

        cardToUseSty.normal.background = bundle.Load("ui_shiyong") as Texture2D;

		BaseAsset.lds.Hide();
		EnableAll();
		Visible();

        // The selection and the texture caches are reset on each Show before the per-card and
        // per-face sub-assets are queued; their styles arrive through AssetLoaded.
        cardsToUse.Clear();

        m_cardsSty.Clear();
        m_playerFaceSty.Clear();

        foreach (Database.NationCard card in Global.nation_.cards)
        {
            AddAssetSub("card" + (int)card.data.id);
        }

        foreach (Database.NationPlayer player in Global.nation_.opponents)
        {
            AddAssetSub("face" + player.icon);
        }

        StartLoadingSub();
	}

    protected override void AssetLoaded(string AssetName)
    {
        // Names are matched by substring with "card" tested first, and the id is the rest of the
        // name, e.g. "card12" gives 12. The ContainsKey check makes a repeated load of the same id
        // a no-op, so Add does not throw.
        if (AssetName.Contains("card"))
        {
            int id = int.Parse(AssetName.Replace("card", string.Empty));
            if (!m_cardsSty.ContainsKey(id) || m_cardsSty[id] == null)
            {
                _ButtonStyle cardsty = new _ButtonStyle();
                cardsty.btnStyle.normal.background = BaseAsset.LoadTexture(AssetName);

                cardsty.disableStyle = new GUIStyle();
                cardsty.disableStyle.normal.background = cardsty.btnStyle.normal.background;

                m_cardsSty.Add(id, cardsty);
            }
        }
        else if (AssetName.Contains("face"))
        {
            int id = int.Parse(AssetName.Replace("face", string.Empty));
            if (!m_playerFaceSty.ContainsKey(id) || m_playerFaceSty[id] == null)
            {
                GUIStyle facesty = new GUIStyle();
                facesty.normal.background = BaseAsset.LoadTexture(AssetName);

                m_playerFaceSty.Add(id, facesty);
            }
        }
    }

	override protected void Phone_OnGUI()
	{
		// Nothing is drawn while the base frame refuses to begin.
		if (!BeginGUI_PHONE(UIDepth_Sub,_bgStyle_phone, texTitle)) {
			return;
		}

        BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        Label(_rectCT(468, 53, 937, 576),string.Empty, _boxnew4Style);
        Label(_rectCT(142,3,284,54),string.Empty,_box15Style);

		//城池防守度
        Label(_rect(413, 18, 62, 22), string.Empty, ui_zi_cfz);

		if (myCity==null)
		{
			return;
		}

        Database._nation_city_template ncT = Global.getTemplate("nation_city_template", myCity.idcity) as Database._nation_city_template;
        // The defence text is shown as current/max only when the city template is found.
        if (ncT != null)
        {
            OutlinedLabel(_rect(501, 19, 200, 22), myCity.getDefence().ToString() + "/" + myCity.max_defence.ToString(), _numLeft, _clrWhite, (int)20);
        }

		// Stamp effects are drawn after the card grid and the opponents so they appear on top.
		drawPocketItem_phone();
		drawOpponents_phone();
        drawStampEffect(); 

        EndGroup();

		// A true result from the frame closes the screen by clearing the sub UI.
		if (EndGUI_PHONE()) 
		{
			MainUI.SetSubUI(null);
        }
	}

	private void drawPocketItem_phone()
	{
        Label(_rect(36, 78, bagstep, 529), string.Empty, _boxnew11Style);
        Label(_rect(141, 72, 102, 24), string.Empty, ui_zi_xz);

        BeginGroup(_rect(36, 78, bagstep, 529));

        //重新计算scrollview高度
        int rows = Global.nation_.cards.Count % rowCount == 0 ? Global.nation_.cards.Count / rowCount : Global.nation_.cards.Count / rowCount + 1;
        // The scroll content is at least 4 rows of 130 px, and a vertical bar appears only past
        // 525 px. For example, 14 cards make 5 rows, which is 650 px, so it scrolls.
        rows = rows == 0 ? 1 : rows;

        if (rows < 4)
        {
            rows = 4;
        }

        int scrollH = rows * 130;

        scrollPos = ScrollControl.infos[nationCard_scrollid].scrollpos;
        scrollPos = GUIHacks.BeginScrollView(_rect(0,0,bagstep,529), scrollPos, _rect_container(0, 0, bagstep, scrollH), false, scrollH > 525, new GUIStyle(), _vertScroll1[0], 130, 0, nationCard_scrollid);
        ScrollControl.infos[nationCard_scrollid].scrollpos = scrollPos;

        int idx = -1;

        int ry = 0;
        int rx = 0;

        foreach (Database.NationCard card in Global.nation_.cards)
        {
            //过滤武将卡
            if (card.data.type == (int)GameConstant.NationCardType.Card)
            {
                // General cards are skipped before idx advances, so they take no grid slot.
                continue;
            }

            // idx advances before the texture check, so a card still loading leaves its slot empty
            // rather than shifting later cards. StampEffect uses the same idx to find the slot.
            idx++;

            if (!m_cardsSty.ContainsKey((int)card.data.id))
            {
                continue;
            }

            ry = idx / rowCount;
            rx = idx % rowCount;

            BeginGroup(_rect(rx * 95, ry * 130, 123, 130));

			bool canUse=true;//是否可以使用
			// A non-stackable card cannot be marked twice, because another instance of the same
			// template already in cardsToUse blocks it. Stackable cards are always usable.
			if (!card.data.stack)
			{
                foreach (KeyValuePair<uint, uint> pair in cardsToUse)
                {
                    if (pair.Value == card.data.id)
                    {
                        canUse = false;
                        break;
                    }
                }
			}

            Rect pureRect = GUITOScreen(_rect(18, 13, 84, 104));
            Rect clickRect;
            Rect clickRect_1;

            // Mouse y is flipped from Unity's bottom-left origin to GUI coordinates. A hovered
            // usable card, or one with a running stamp, gets a taller overlay frame.
            if (pureRect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)) && canUse || stamp_effects.ContainsKey(card.id) )
            {
                clickRect = _rect(18, 13, 84, 104);
                clickRect_1 = _rect(clickRect.x - 1, clickRect.y - 3, clickRect.width + 3, clickRect.height + 6);
            }
            else
            {
                clickRect = _rect(18, 13, 84, 104);
                clickRect_1 = _rect(clickRect.x - 1, clickRect.y - 2, clickRect.width + 3, clickRect.height + 4);
            }

            // Clicking an already marked card with no running stamp queues its removal and starts
            // the cancel animation; the stamp_effects check also keeps removeList.Add from seeing
            // the same id twice.
            if (cardsToUse.ContainsKey(card.id))
			{
                if (m_cardsSty[(int)card.data.id].Button(IsEnable(), clickRect, new GUIContent("", "nationcard" + card.data.id))
					&& !stamp_effects.ContainsKey(card.id))
				{
					removeList.Add(card.id,card.id);
                    StampEffect effect = new StampEffect((int)StampType.CHANCEL, card.id, card.data.id, idx, cardToUseSty);
                    stamp_effects.Add(card.id, effect);
				}

                Label(clickRect_1, string.Empty, cardToUseSty);
			}
            else
			{
                // Clicking an unmarked card only starts the use animation; the card enters
                // cardsToUse when drawStampEffect sees the animation finish.
                if (m_cardsSty[(int)card.data.id].Button(IsEnable(), clickRect, new GUIContent("", "nationcard" + card.data.id)))
				{
					//检查卡是否已经上限，或者是不可堆叠且被用过的
					if (!canUse)
					{
						GetMessageBox().setMessage("", load_str(20873), rmg);
					}
					else
					{
						//检查能否上阵（只要是守城方，则不能上阵某些卡）
                        if (Global.nation_.me.side == myCity.side &&
                            (card.data.id == (int)GameConstant.NationCardID.Attack || card.data.id == (int)GameConstant.NationCardID.Cancel))
                        {
                            // Defenders may not use the Attack or Cancel cards.
                            GetMessageBox().setMessage("", load_str(20982), rmg);
				    	}
                        else if (!stamp_effects.ContainsKey(card.id))
                        {
                            StampEffect effect = new StampEffect((int)StampType.USE, card.id, card.data.id, idx, cardToUseSty);
                            stamp_effects.Add(card.id, effect);
                        }
					}
				}

				// Unusable cards, including those two cards for a defender, are covered with a
				// black overlay.
				if (!canUse ||
                    (Global.nation_.me.side == myCity.side &&
                        (card.data.id == (int)GameConstant.NationCardID.Attack || card.data.id == (int)GameConstant.NationCardID.Cancel))
                    )
				{
                    Label(clickRect, string.Empty, cardBlackSty);
				}
			}

            EndGroup();
        }

        GUIHacks.EndScrollView();
        EndGroup();
	}

	private void drawOpponents_phone()
	{
		// One 148 px row per opponent, spaced 159 px apart from y 88.
		for (int i = 0; i < Global.nation_.opponents.Count; i++ )
		{
			Database.NationPlayer opponent = Global.nation_.opponents[i];
            BeginGroup(_rect(400, 88 + 159 * i, 490, 148));
            if(m_playerFaceSty.ContainsKey((int)opponent.icon))
            {
                Label(_rect(30, 24, 100, 100), new GUIContent(string.Empty, "NationPlayer" + (int)i), m_playerFaceSty[(int)opponent.icon],GUI.color);
            }

			// An iduser of 0 marks an NPC defender, whose row shows the city's soldier bar instead
			// of a name and level.
			if (opponent.iduser == 0)
			{
                Label(_rect(0, 0, 490, 148), string.Empty, namebarNPC);

				float rate=0;
				// Bar length is 121 px times soldier / max_soldier, and a zero max leaves the bar
				// empty. For example, 3000 of 12000 gives 30.25 px.
				if (myCity.max_soldier!=0)
				{
					rate=(float)myCity.getSoldier()/(float)myCity.max_soldier;
				}

				float barLen=121*rate;
                GUI.DrawTexture(_rect(212, 37, barLen, 10), _barRedTex);

				// The empty label carries only the "soldier" tooltip key that drawTooltips
				// expands.
				GUIContent gc = new GUIContent("","soldier");
                Label(_rect(150, 27, 190, 25), gc, normalStyle, GUI.color);
				
			}
			else
			{
                Label(_rect(0, 0, 490, 148), string.Empty, namebarPlayer);
                Label(_rect(152, 34, 80, 20), "Lv." + opponent.level.ToString(), _textNLeft, _clrWhite, (int)20);
				
                Label(_rect(213, 30, 130, 20), opponent.name.ToString(), _textNCenter, _clrGreen, (int)20);

                if (opponent.isphantom)
                {
                    Label(_rect(30, 69, 56, 14), string.Empty, ui_icon_huanying);
                }
			}
			
            Label(_rect(200, 62, 128, 20), opponent.battle_score.ToString(), _numNRight, _clrWhite, (int)20);

            if (btnSeeFormation.Button(IsEnable(), _rect(145, 84, 108, 50), string.Empty))
            {
                // A formation already held is opened directly; otherwise the peep purchase is
                // confirmed through the consume UI with a cost of 2, and seeFormationOK receives
                // the opponent index.
                if (opponent.m_legion != null)
                {
                    BattleFormation(opponent);
                }
                else
                {
                    GetConsumeUI ().setConsume (2, (byte)ConsumeItemType.BOX_TYPE_PEEP, seeFormationOK, new object[] { i }); 
                }
            }

            if (btnAttack.Button(IsEnable(), _rect(365, 31, 92, 92), string.Empty))
            {
                // Attacking needs at least one token; cur_opponent must be set before OnAttack,
                // which reads it.
                if (Global.nation_.me.token > 0)
                {
                    cur_opponent = opponent;
                    OnAttack();
                }
                else
                {
                    GetMessageBox().setMessage("", load_str(20955), rmg);
                }
            }
            EndGroup();
            if (opponent.iduser == 0)
            {
                Label(_rect(377, 80, 150, 52), string.Empty, ui_zi_scwj);
            }
		}

        // Unused slots up to three are drawn as empty name bars.
        if (Global.nation_.opponents.Count < 3)
        {
            for (int i = Global.nation_.opponents.Count; i < 3; i++)
            {
                Label(_rect(400, 88 + 159 * i, 490, 148), string.Empty, namebarEmpty);
            }
        }

		// Attackers get a retreat button and defenders a close button in the same place.
		if (Global.nation_.me.side != myCity.side)//攻城
		{
			if (btnRetreat.Button(IsEnable(), _rect(776, 563, 108, 50), string.Empty))
			{
                // Retreat is offered only once next_summon_time has passed and the last city
                // resolves; NationUI.retreatOK runs on confirmation.
                if (Global.nation_.me.next_summon_time <= TimeUtil.Now)
                {
                    Database.NationCity lastcity = Global.nation_.getCity((uint)Global.nation_.me.last_city);
                    if (lastcity != null)
                    {
                        GetMessageBox().setMessage("", load_str(21015, new object[]{myCity.data.name, lastcity.data.name}), rmg, NationUI.retreatOK, true);
                    }
                    EnableAll();
                }
                else
                {
                    GetMessageBox().setMessage("", load_str(20958), rmg);
                }
			}
		}
		else//守城
		{
			if (btnClose.Button(IsEnable(), _rect(776, 563, 108, 50), string.Empty))
			{
				this.Hide();
				MainUI.SetSubUI(null);
			}
		}
	}

	/// <summary>
	/// Opens FormationUI on the opponent's legion through SendMessage, passing OnAttack and
	/// OnFormationClose as callbacks so the formation screen can attack or return here.
	/// </summary>
	public void BattleFormation(Database.NationPlayer d)
	{
		cur_opponent = d;

		Hashtable table = new Hashtable();
		table.Add("subui", "PlayerBattle");
		table.Add("substate", "nation");
        table.Add("viewonly", false);
		table.Add("legion", d.m_legion);
		table.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
		table.Add("OnClose", new __BaseUI.delegate_OnClose(OnFormationClose));

		FormationUI f = (FormationUI)GetComponentInChildren(typeof(FormationUI));
		f.SendMessage("SubLoading", table, SendMessageOptions.DontRequireReceiver);
		MainUI.SetSubUI(f);
	}

	private bool OnAttack()
	{
		//先灰掉界面，直到返回攻击结果
		DisableAll();

		CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
		cs.command = (uint)game.net.data.StoC.Nation.COMMAND.ATTACK;
		cs.idother = cur_opponent.iduser;
        cs.isphantom = cur_opponent.isphantom;
		
		// The server receives card instance ids, not template ids; the selection is emptied once
		// they are copied.
		foreach (KeyValuePair<uint, uint> pair in cardsToUse)
		{
			cs.used_cards.Add(pair.Key);
		}

        cardsToUse.Clear();

		RootUI.m_client.Send((ushort)MSG_ROOT.CS_CROSS_NATION_REQ_0X612, cs);

		return true;
	}

    void OnFormationClose()
    {
        // Returning from the formation screen reloads this screen for the same city.
        MyLoading(myCity.idcity);
    }


    public void drawStampEffect()
    {
        if (stamp_effects.Count == 0)
            return;

        // Finished effects are collected first and removed after the loop, because removing from a
        // Dictionary during foreach throws.
        Dictionary<uint, uint> endlist=new Dictionary<uint, uint>();

        foreach (KeyValuePair<uint, StampEffect> pair in stamp_effects)
        {
            pair.Value.Update ();

            if(pair.Value.AtTarget())
            {
                endlist[pair.Key] = pair.Key;

                if (pair.Value.getType() == (int)StampType.USE)
                {
                    // A finished use stamp is what finally marks the card; a finished cancel only
                    // ends its animation.
                    cardsToUse.Add(pair.Value.getID(), pair.Value.getIDCard());
                }
            } 
        }

        //移除该效果
        foreach (KeyValuePair<uint, uint> pair in endlist)
        {
            stamp_effects.Remove(pair.Key);
        }

        endlist.Clear();
    }

    public override void drawTooltips(string tip)
    {
        if (tip.Contains("soldier"))
        {
            string soldiernow="";
			// Counts of 10000 or more are shown divided by 10000 with the unit string. For
			// example, 30000 becomes "3" followed by that unit.
			if (myCity.getSoldier() >= 10000)
			{
				soldiernow = (myCity.getSoldier() / 10000).ToString() + load_str(20387);
			}
			else
			{
				soldiernow = (myCity.getSoldier()).ToString();
			}
			
            string soldiermax="";
			if (myCity.max_soldier >= 10000)
			{
				soldiermax = (myCity.max_soldier / 10000).ToString() + load_str(20387);
			}
			else
			{
				soldiermax = (myCity.max_soldier).ToString();
			}

            GetTooltipUI().ShowTooltipContent(string.Empty, load_str(20900)
			                                  + soldiernow + " / " + soldiermax, 500, _fontSize);
        }
        else if (tip.Contains("nationcard"))
        {
            // The id comes from the tooltip set on a drawn card, whose style is therefore in
            // m_cardsSty.
            int cardid = int.Parse(tip.Replace("nationcard", string.Empty));
            GetTooltipUI().ShowTooltipNationCard(cardid, m_cardsSty[cardid].btnStyle.normal.background, string.Empty);
        }
        else if (tip.Contains("NationPlayer"))
        {
            int i = int.Parse(tip.Replace("NationPlayer", string.Empty));
            GetTooltipUI().ShowTooltipNationPlayer(string.Empty, Global.nation_.opponents[i], true, Global.nation_.opponents[i].iduser == 0);
        }
    }

    public void seeFormationOK( bool b_ok, object[] objs)
	{
		if (b_ok) 
		{
			// The index is the one boxed by the See Formation button; the request asks the server
			// for that opponent's formation.
			int i = (int)objs[0];		

			CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
			cs.command = (uint)game.net.data.StoC.Nation.COMMAND.FORMATION_SEE;
			cs.idother = Global.nation_.opponents[i].iduser;
			RootUI.m_client.Send((ushort)MSG_ROOT.CS_CROSS_NATION_REQ_0X612, cs);
		}

		// The UI is re-enabled whether or not the purchase was confirmed.
		EnableAll();
	}
}
