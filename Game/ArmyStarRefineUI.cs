/*
 * Turns the character's experience into practice points through a phone-layout panel that allows
 * ten exchanges in total, plain or paid with gold. MyLoading queues the asset bundle and sizes the
 * experience bar, Show reads that bundle once loading is done, and Phone_OnGUI draws the panel and
 * starts requests. A successful response deducts the experience cost, stores the practice to award
 * under the exchange's ordinal in practiceAdd and spawns fly effects tagged with the same ordinal.
 * Update moves those effects and flags an ordinal in m_bMovingEnd when its last effect lands;
 * Phone_OnGUI then adds the stored practice and drops both entries.
 */
using game.net.data.CtoS;
using game.net.data.StoC;
using System;
using System.Collections.Generic;
using JSProtoBuf;
using Database;
using UnityEngine;

public class ArmyStarRefineUI : BaseUI
{
	private Texture2D texTitle;
	private Texture2D texCrit;
	private Texture2D texDouble;
	private Texture2D texNoChance;
	/// <summary>
	/// Five icons are loaded, but fly effects only ever pick index 3 or 4.
	/// </summary>
	private Texture2D[] texSoul = new Texture2D[5];
	
	/// <summary>
	/// Crit or double overlay passed to the result bubble; null after a normal exchange.
	/// </summary>
	private Texture2D crit;
	
	/// <summary>
	/// Displayed fill width of the experience bar; Update eases it down toward newExpBarWidth,
	/// which the response handlers set to the post-cost width.
	/// </summary>
	private float curExpBarWidth;
	private float newExpBarWidth;
	
	private GUIStyle armyStarSty = new GUIStyle();
	private GUIStyle ui_di2 = new GUIStyle();
	private GUIStyle ui_di3 = new GUIStyle();
	private GUIStyle ui_zi1 = new GUIStyle();
	private GUIStyle ui_zi2 = new GUIStyle();
	private GUIStyle experienceLight = new GUIStyle();
	private GUIStyle experienceBar = new GUIStyle();
	private GUIStyle ui_zi_dqzh = new GUIStyle();
	
	private _ButtonStyle moneyExchangeBtn = new _ButtonStyle();
	private _ButtonStyle goldExchangeBtn = new _ButtonStyle();
	
	/// <summary>
	/// Bar maximum: the next level's required experience minus one, or 0 when no table row exists.
	/// </summary>
	private uint expMax;
	/// <summary>
	/// Start point of fly effects, set in addFlyEffect; the result bubble is also drawn here.
	/// </summary>
	private Vector2 soulCurPos;
	private Vector2 soulTargetPos;
	
	private bool m_bMoving;
	/// <summary>
	/// Keyed by exchange ordinal; true once the last fly effect of that exchange has landed, which
	/// tells Phone_OnGUI to pay out practiceAdd for it.
	/// </summary>
	private Dictionary<int, bool> m_bMovingEnd = new Dictionary<int, bool>();
	private bool m_bMovingAllEnd;
	
	/// <summary>
	/// Practice still to be credited, keyed by the combined exchange count after that exchange, so
	/// several exchanges can be in flight at once.
	/// </summary>
	private Dictionary<int, int> practiceAdd = new Dictionary<int, int>();
	
	/// <summary>
	/// Keys are ordinal * 100 + 1..count, e.g. the third exchange with 4 effects uses 301 to 304.
	/// </summary>
	private Dictionary<int, FlyEffect> fly_effects = new Dictionary<int, FlyEffect>();
	
	/// <summary>
	/// One icon that waits a random delay, then travels along a sideways arc to target_pos while
	/// growing.
	/// </summary>
	private class FlyEffect
	{
		private DateTime time = new DateTime();
		public Vector2 target_pos;
		public Vector2 current_pos;
		private Vector2 offset = Vector2.zero;
		public float effectSize;
		public int texIndex;
		public bool updateOK;
		private float full_dist;
		private double delay;
		
		private Vector2 base_pos;
		
		public int myGroup;
		public FlyEffect (Vector2 _curPos, Vector2 _tarPos, float _size, int _myGroup) 
		{
			target_pos = _tarPos; 
			current_pos = _curPos;
			base_pos = _curPos;
			effectSize = _size; 
			// Random.Range with ints excludes the upper bound, so this is 3 or 4.
			texIndex = UnityEngine.Random.Range(3, 5);
			
			Vector2 temp = target_pos - _curPos;
			full_dist = temp.magnitude;
			delay = UnityEngine.Random.Range(0f, 0.5f);
			time = DateTime.Now;
			
			int posSide = UnityEngine.Random.Range(0, 2);
			int offset_num = UnityEngine.Random.Range(20, 41);// offset_num 20~40
			
			// Side 0 bends the path right and side 1 left, by offset_num pixels at the widest
			// point.
			switch (posSide)
			{
			    case 0:
				    offset = new Vector2(offset_num, 0);
				    break;
			    case 1:
				    offset = new Vector2(-1 * offset_num, 0);
				    break;
			}
			
			myGroup = _myGroup;
		}	
		public void Update()
		{
			TimeSpan ds = DateTime.Now - time;
			
		    // Until the delay passes, updateOK stays false and Phone_OnGUI does not draw the icon.
		    if (ds.TotalSeconds < delay) return;
			
			updateOK = true;
			
			//calculate move
			base_pos = Vector2.MoveTowards(base_pos, target_pos, Time.deltaTime * 260.0f);
			
			// Sine of the remaining fraction times pi: 0 at the start (fraction 1), 1 halfway, 0
			// on arrival, so the offset peaks mid-flight and vanishes at the target. E.g. 150 of
			// 300 px left gives sin(pi/2) = 1, the full offset.
			float adjustSpeed = Mathf.Sin((base_pos - target_pos).magnitude / full_dist * Mathf.PI);
			current_pos = base_pos + offset * adjustSpeed;
			
			//calculate size
			if (effectSize < 82)
				effectSize += Time.deltaTime * 170;
		}		
		
		public bool AtTarget()
		{
			// Vector2 == compares approximately; once base_pos reaches the target the arc term is
			// zero, so this turns true at the end of the flight.
			return current_pos == target_pos;
		}
	}

	public override void Start()
	{
		base.Start();
		
		soulCurPos = Vector2.zero;
		soulTargetPos = Vector2.zero;
	}
	
	private uint exchangeLevel;
	
	/// <summary>
	/// Clamps the level used for the practice_exchange lookup to 60..max_level, e.g. level 45 reads
	/// row 60.
	/// </summary>
	private void Update () 
	{	
		if (((_character)Global.character_).level < 60)
		{
			exchangeLevel = 60;
		}
		else if (((_character)Global.character_).level > Global.max_level)
		{
			exchangeLevel = (uint)(Global.max_level);
		}
		else
		{
			exchangeLevel = (uint)(((_character)Global.character_).level);
		}
		
		
		// Only shrinking is animated, at 20 px per second, snapping once within 1 px; a larger
		// target leaves the bar unchanged.
		if (curExpBarWidth > newExpBarWidth)
		{
			curExpBarWidth-= 20 * Time.deltaTime;
		
			if (curExpBarWidth - newExpBarWidth < 1)
			{
				curExpBarWidth = newExpBarWidth;
			}
		}
		
		// Recomputed every frame from the screen size; effects already flying keep the target they
		// were created with.
		soulTargetPos = new Vector2(Screen.width / 2 - 40, Screen.height / 2 - 250 + 166);
		
		if (m_bMoving)
		{
			// Arrivals are collected first and removed afterwards because a Dictionary cannot be
			// modified while it is enumerated.
			Dictionary<int, int> deleteDic = new Dictionary<int, int>();
			foreach (KeyValuePair<int, FlyEffect> pairs in fly_effects)
			{
				pairs.Value.Update();
				
				if (pairs.Value.AtTarget())
				{
					deleteDic[pairs.Key] = pairs.Value.myGroup;
				}
			}
			
			foreach (KeyValuePair<int, int> pairs in deleteDic)
			{
				fly_effects.Remove(pairs.Key);
				
				// The group is marked ended, then reset to false if any effect of the same group
				// is still flying, so only the last arrival leaves it true.
				m_bMovingEnd[pairs.Value] = true;
				
				foreach (KeyValuePair<int, FlyEffect> pairs2 in fly_effects)
				{
					if (pairs2.Value.myGroup == pairs.Value)
					{
						m_bMovingEnd[pairs.Value] = false;
					}
				}
			}
			
			deleteDic.Clear();
			
			if (fly_effects.Count == 0)
			{
				m_bMoving = false;
			}
		}
	}

    public void MyLoading(BaseUI.delegate_OnClose _onClose)
    {
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		AddAsset("ui_armystarrefine");

		// The next level's requirement minus one is shown as the bar maximum. With no table row,
		// expMax is 0 and the bar is drawn empty.
		Database._exp_require_character c = Global.getTemplate("exp_require_character", (uint)(((_character)Global.character_).level + 1)) as Database._exp_require_character;
		if(c!=null)
			expMax = c.exp - 1;
		else
			expMax = 0;
		Debug.Log("(float)Global.character_.experience : " + (float)((_character)Global.character_).experience + " expMax : " + expMax);
				
		// Both widths start equal so the bar opens without animation; 400 px in phone layout, 265
		// otherwise.
		if (BaseAsset._PHONEUI) {
			newExpBarWidth = curExpBarWidth = (400 * ExpRatio(Global.character_.experience));
		} else {
			newExpBarWidth = curExpBarWidth = (265 * ExpRatio(Global.character_.experience));
		}
		
		OnClose = _onClose;
		CollectingStart(false);
		StartLoading();
    }
	public void MyLoading()
	{
		MyLoading(null);
	}
	
	protected override void Show() 
	{
		// Reads the bundle that MyLoading queued with AddAsset, so that call must have run first.
		var bundle = BaseAsset.was.GetAsset("ui_armystarrefine");
		
		texTitle = bundle.Load("ui_biaoti") as Texture2D;
		texCrit = bundle.Load("ui_baoji1") as Texture2D;
		texDouble = bundle.Load("ui_baoji2") as Texture2D;
		texNoChance = bundle.Load("ui_zi3") as Texture2D;
		for (int i = 0; i < 5; i++)
		{
			texSoul[i] = bundle.Load("ui_icon" + (i + 1)) as Texture2D;
		}
		
		// Clears any overlay left over from an earlier opening.
		crit = null;
		
		armyStarSty.normal.background = bundle.Load("ui_di1") as Texture2D;
		ui_di2.normal.background = bundle.Load("ui_di2") as Texture2D;
		ui_di3.normal.background = bundle.Load("ui_di3") as Texture2D;
		ui_zi1.normal.background = bundle.Load("ui_zi1") as Texture2D;
		ui_zi2.normal.background = bundle.Load("ui_zi2") as Texture2D;
		experienceLight.normal.background = bundle.Load("ui_light") as Texture2D;
		ui_zi_dqzh.normal.background = bundle.Load("ui_zi_dqzh") as Texture2D;
		
		moneyExchangeBtn.make(bundle, "button_duihuan");
		goldExchangeBtn.make(bundle, "button_jinbi");
		
		experienceBar.normal.background = _barBlueTex;

		BaseAsset.lds.Hide();
		EnableAll();
		Visible();
	}

	protected override void Phone_OnGUI() 
	{
		if (!BeginGUI_PHONE(UIDepth_Sub,_bgStyle_phone,texTitle)) return;
		
		GUI.BeginGroup(_rect_beginGroup(0,0,960,640));
		Label       (_rect_container(11    ,53    ,937  ,576  ),string.Empty,_boxnew2Style);
		Label       (_rect_container(72    ,63    ,816  ,364  ),string.Empty,armyStarSty);
		
		Label       (_rect_container(392    ,199    ,164  ,62  ),string.Empty,ui_zi_dqzh);
		// The practice total rises only as each exchange's effects land, not when the response
		// arrives.
		Label       (_rect_container(403    ,230    ,150  ,30  ),(Global.character_.practice).ToString(),_numNCenter, _clrWhite,20);

		_btnHelp.Button(true,_rect_container(830    ,100,38  ,57  ),   new GUIContent(string.Empty,"help"));
		
		BeginGroup(_rect_container(180f,415f,600f,52f ));
		Label       (_rect_container(0  ,3    ,600  ,52  ),string.Empty,_box15Style);
		Label       (_rect_container(50 ,17    ,62   ,22  ),string.Empty,ui_zi1);
		Label       (_rect_container(134,21    ,curExpBarWidth,16  ),string.Empty,ui_di3);
		Label       (_rect_container(134,21    ,curExpBarWidth,16  ),string.Empty,experienceBar);
		// The 60 px glow sits 29 px left of the fill end, so it follows the bar as it shrinks.
		Label       (_rect_container(134 + curExpBarWidth - 29,0    ,60 ,60  ),string.Empty,experienceLight);
		
		// 경험치현재값/경험치최대값
		OutlinedLabel(_rect_container(158    ,18,265    ,22  ),((_character)Global.character_).experience.ToString() + "/" + expMax.ToString(),_numNCenter, _clrWhite,20);
		EndGroup();
		
		// Ten exchanges in total, plain plus gold; from the tenth on only the no-chance text is
		// drawn.
		if ((((_character)Global.character_).practice_exchange + ((_character)Global.character_).practice_exchange_gold) < 10)
		{
			Label       (_rect_container(317    ,472    ,250    ,56  ),string.Empty,ui_zi2);
			
			// Ordinal of the next exchange, which selects its cost rate: with 3 done, rate row 4
			// is read.
			int curExchangeNum = (((_character)Global.character_).practice_exchange + ((_character)Global.character_).practice_exchange_gold + 1);
			Database._practice_exchange table = Global.getTemplate("practice_exchange", exchangeLevel) as Database._practice_exchange;
			Database._practice_exchange_rate table_rate = Global.getTemplate("practice_exchange_rate", (uint)curExchangeNum) as Database._practice_exchange_rate;
			if (table != null && table_rate != null)
			{
				// Cost is base experience times the rate percent, e.g. exp 2000 at rate 150 gives
				// 3000; integer division truncates.
				int nextExp = (int)table.exp * table_rate.rate / 100;
				Label       (_rect_container(576    ,472    ,100    ,24  ),nextExp.ToString(),_numNLeft, _clrCyanLight,24);
			}

			Label       (_rect_container(575    ,504    ,100    ,24  ),(10 - ((_character)Global.character_).practice_exchange - ((_character)Global.character_).practice_exchange_gold).ToString(),_numNLeft, _clrCyanLight,24);

			if (moneyExchangeBtn.Button(true,_rect_container(301    ,544    ,148    ,56  ),new GUIContent(string.Empty,"moneyExchange")))
			{
				if (table != null && table_rate != null)
				{
					int needExp = (int)table.exp * table_rate.rate / 100;
					
					// Experience is checked locally before sending; the same cost is deducted when
					// the server answers OK.
					if (((_character)Global.character_).experience < needExp)
					{
						// show message box
						GetMessageBox().setMessage(string.Empty, load_str(20588),rmg);
					}
					else
					{
						cs_practice_exchange();
					}
				}
			}
			if (goldExchangeBtn.Button(true,_rect_container(510    ,544    ,148    ,56  ),new GUIContent(string.Empty,"goldExchange")))
			{
				if (table != null && table_rate != null)
				{
					int needExp = (int)table.exp * table_rate.rate / 100;
					
					if (((_character)Global.character_).experience < needExp)
					{
						// show message box
						GetMessageBox().setMessage(string.Empty, load_str(20588),rmg);
					}
					else
					{
						// The gold price row is chosen by the gold-only count, kept separately
						// from plain exchanges.
						int curExchangeNumGold = (((_character)Global.character_).practice_exchange_gold + 1);
						Database._practice_exchange_gold table_gold = Global.getTemplate("practice_exchange_gold", (uint)curExchangeNumGold) as Database._practice_exchange_gold;
						
						int curGold = table_gold.gold;
						// Input stays disabled until the consume dialog answers through
						// GoldExchangeOK.
						DisableAll();
						GetConsumeUI().setConsume(curGold, 43, GoldExchangeOK);
					}
				}
			}
		}
		else
		{
			GUI.DrawTexture(_rect_container(90    ,100    ,278  ,32  ), texNoChance);
		}

		GUI.EndGroup();
		
		if (EndGUI_PHONE() && OnClose == null) {
			MainUI.SetSubUI(null);
		}

		// Effects still waiting out their delay have updateOK false and are skipped.
		if (m_bMoving)
		{
			foreach (FlyEffect effect in fly_effects.Values)
			{
				if (!effect.AtTarget())
				{
					if (effect.updateOK)
						GUI.DrawTexture(_rect_container(effect.current_pos.x, effect.current_pos.y, effect.effectSize, effect.effectSize), texSoul[effect.texIndex]);
				}
			}
		}
		
		Dictionary<int, int> deleteDic = new Dictionary<int,int>();
		
		// Pays out each exchange whose effects have all landed: practice is raised, a bubble shows
		// the amount at the fly target, and both map entries are dropped so it is paid only once.
		foreach (KeyValuePair<int, bool> pairs in m_bMovingEnd)
		{
			int index = pairs.Key;
			
			if (pairs.Value == true)
			{
				Global.character_.practice = Global.character_.practice + practiceAdd[index];
				
				GetRootUI()._drawBubble(practiceAdd[index], _rect_container(soulTargetPos.x, soulTargetPos.y, 100, 30), null, 0.6f, 50f, -20f);
				
				deleteDic[index] = index;
				
				practiceAdd.Remove(index);
			}
		}
		
		foreach (int pairs in deleteDic.Values)
		{
			m_bMovingEnd.Remove(pairs);
		}
		
		deleteDic.Clear();
		
		drawTooltips();
	}
	

	/// <summary>
	/// The money tip fills in the base practice and 1.5 times it; the gold tip adds the next gold
	/// price and practice_gold at 1.5 and 2 times, matching the crit and double multipliers in the
	/// response handlers.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI _tooltipUI = GetTooltipUI();

		Database._practice_exchange table = Global.getTemplate("practice_exchange", exchangeLevel) as Database._practice_exchange;
		int curExchangeNumGold = (((_character)Global.character_).practice_exchange_gold + 1);
		
		Database._practice_exchange_gold table_gold = Global.getTemplate("practice_exchange_gold", (uint)curExchangeNumGold) as Database._practice_exchange_gold;

		
		if (table != null)
		{
			if (tip == "moneyExchange") {
				_tooltipUI.ShowTooltipContent(this.GetType().Name,load_str(20586, new object[] {0 ,0 ,0 , table.practice, (int)(table.practice * 1.5)}), 400,_fontSize);
			} else if (tip == "goldExchange") {
				if (table_gold != null)
					_tooltipUI.ShowTooltipContent(this.GetType().Name, load_str(20587, new object[] {0 ,table_gold.gold, 0, table.practice_gold ,(int)(table.practice_gold * 1.5),table.practice_gold * 2u }), 400,_fontSize);
			}
		}
		
		// The help tip needs no table row.
		if (tip == "help") _tooltipUI.ShowTooltipContent(this.GetType().Name,load_str(20589), 350,_fontSize);
	}
	
	/// <summary>
	/// Blocks a second request of either kind until a response arrives; both callbacks reset it,
	/// even for a null stream.
	/// </summary>
	private bool sended;
	
	public void cs_practice_exchange()
	{
		if (!sended)
		{
			sended = true;
			
			CSPracticeExchange_0x35C c = new CSPracticeExchange_0x35C();
			
			RootUI.m_client.Send<CSPracticeExchange_0x35C>((ushort)GameCmd.PRACTICE_EXCHANGE, c, sc_practice_exchange);
		}
	}	
	
	public void sc_practice_exchange(System.IO.MemoryStream stream, object arg)
	{
		sended = false;
		
		// A null stream changes nothing beyond allowing the next send.
		if (stream == null) return;
		
		SCPracticeExchange_0x35C msg = Serializer.Deserialize<SCPracticeExchange_0x35C>(stream);
		switch (msg.operate)
		{
		case SCPracticeExchange_0x35C.Operate.OK:
			// Computed before the counter increment, so it equals the combined count afterwards;
			// addFlyEffect uses that count as the group id, which matches this practiceAdd key.
			int curExchangeNum = (((_character)Global.character_).practice_exchange + ((_character)Global.character_).practice_exchange_gold + 1);
			Database._practice_exchange table = Global.getTemplate("practice_exchange", exchangeLevel) as Database._practice_exchange;
			Database._practice_exchange_rate table_rate = Global.getTemplate("practice_exchange_rate", (uint)curExchangeNum) as Database._practice_exchange_rate;
				
			if (table != null && table_rate != null)
			{
				int addNum_1 = (int)table.practice;
				
				int needExp = (int)table.exp * table_rate.rate / 100;
				
				_character data = (_character)Global.character_;
				// The bar target is recalculated before experience is subtracted below, so here it
				// uses the experience left after the cost.
				data.practice_exchange++;
				
				if (BaseAsset._PHONEUI) {
					newExpBarWidth = (400 * ExpRatio(((_character)Global.character_).experience - needExp));
				} else {
					newExpBarWidth = (265 * ExpRatio(((_character)Global.character_).experience - needExp));
				}
				
				// cri 1 gives 1.5 times the practice with 4 icons, cri 2 double with 8, anything
				// else the base with 1. E.g. practice 100 with cri 1 stores 150.
				int cri = (int)msg.cri;
				
				if (cri == 1)//crit
				{
					crit = texCrit;
					practiceAdd[curExchangeNum] = (int)(addNum_1 * 1.5);
					addFlyEffect(4);
				}
				else if (cri == 2)//double
				{
					crit = texDouble;
					practiceAdd[curExchangeNum] = addNum_1 * 2;
					addFlyEffect(8);
				}
				else//normal
				{
					crit = null;
					practiceAdd[curExchangeNum] = addNum_1;
					addFlyEffect(1);
				}
				
				
				// The deduction comes after addFlyEffect, so the icons start from the bar's
				// pre-cost fill end.
				data.experience = ((_character)Global.character_).experience - needExp;
				
				// The amount passed is 0; the practice total is shown later, when the effects
				// land.
				GetRootUI()._drawBubble(0, _rect(soulCurPos.x, soulCurPos.y, 100, 30), crit, 0.6f, 100f, -20f);
			}
			break;
		}
	}
	
	/// <summary>
	/// Re-enables the input disabled at the gold button, then sends only if the player confirmed.
	/// </summary>
	private void GoldExchangeOK(bool bOK, object[] objs)
	{
		EnableAll();
        if (bOK)
		    cs_practice_exchange_gold();
	}

	public void cs_practice_exchange_gold()
	{
		if (!sended)
		{
			sended = true;
			
			CSPracticeExchangeGold_0x35D c = new CSPracticeExchangeGold_0x35D();
			
			RootUI.m_client.Send<CSPracticeExchangeGold_0x35D>((ushort)GameCmd.PRACTICE_EXCHANGE_GOLD, c, sc_practice_exchange_gold);
		}
	}	
	
	public void sc_practice_exchange_gold(System.IO.MemoryStream stream, object arg)
	{
		sended = false;
		
		if (stream == null) return;
		
		SCPracticeExchangeGold_0x35D msg = Serializer.Deserialize<SCPracticeExchangeGold_0x35D>(stream);
		switch (msg.operate)
		{
		case SCPracticeExchangeGold_0x35D.Operate.OK:
			// Ordinal among gold exchanges, which selects the price row; curExchangeNum is the
			// combined ordinal used for the rate and the group keys.
			int num_gold = ((_character)Global.character_).practice_exchange_gold + 1;
			
			int curExchangeNum = (((_character)Global.character_).practice_exchange + ((_character)Global.character_).practice_exchange_gold + 1);
			Database._practice_exchange table = Global.getTemplate("practice_exchange", exchangeLevel) as Database._practice_exchange;
			Database._practice_exchange_gold table_gold = Global.getTemplate("practice_exchange_gold", (uint)num_gold) as Database._practice_exchange_gold;
			Database._practice_exchange_rate table_rate = Global.getTemplate("practice_exchange_rate", (uint)curExchangeNum) as Database._practice_exchange_rate;
				
			if (table != null && table_gold != null && table_rate != null)
			{
				int addNum_2 = (int)table.practice_gold;
				
				int needExp = (int)table.exp * table_rate.rate / 100;
					
				
				int curGold = table_gold.gold;
				
				// Gold is deducted locally using the table price.
				Global.character_.gold = Global.character_.gold - curGold;
				
				BaseUI.drawStateBubble("gold-" + curGold);
				
				_character data = (_character)Global.character_;
				data.practice_exchange_gold++;
				
				if (BaseAsset._PHONEUI) {
					newExpBarWidth = (400 * ExpRatio(Global.character_.experience - needExp));
				} else {
					newExpBarWidth = (265 * ExpRatio(Global.character_.experience - needExp));
				}
				
				// Gold exchanges spawn more icons, 8 for crit, 12 for double and 4 otherwise, with
				// the same 1.5 and 2 multipliers.
				int cri = (int)msg.cri;
				
				if (cri == 1)//crit
				{
					crit = texCrit;
					practiceAdd[curExchangeNum] = (int)(addNum_2 * 1.5);
					addFlyEffect(8);
				}
				else if (cri == 2)//double
				{
					crit = texDouble;
					practiceAdd[curExchangeNum] = addNum_2 * 2;
					addFlyEffect(12);
				}
				else//normal
				{
					crit = null;
					practiceAdd[curExchangeNum] = addNum_2;
					addFlyEffect(4);
				}
				
				data.experience = ((_character)Global.character_).experience - needExp;
				
				GetRootUI()._drawBubble(0, _rect(soulCurPos.x, soulCurPos.y, 100, 30), crit, 0.6f, 100f, -20f);
			}
			break;
		}
	}
	
	/// <summary>
	/// Fraction of expMax, or 0 when expMax is 0 so there is no division by zero. E.g. 500 of 999
	/// is about 0.5, a 132 px fill on the 265 px bar.
	/// </summary>
	private float ExpRatio(float exp)
	{
		return expMax > 0 ? exp / (float)expMax : 0f;
	}
	
	private void addFlyEffect(int count)
	{
		// Starts at the current fill end of a 265 px bar that begins 134 px left of screen centre,
		// measured before the cost is deducted.
		soulCurPos.x = Screen.width / 2 - 200 + 66 + 265 * ExpRatio(Global.character_.experience);
		soulCurPos.y = Screen.height / 2 - 250 + 320;
		
		// Group id; callers run this after incrementing a counter, so it equals the ordinal used
		// as the practiceAdd key.
		int exchangeNum = Global.character_.practice_exchange + Global.character_.practice_exchange_gold;
		
		for (int i = 0;i < count;i++)
		{
			FlyEffect flyEffect = new FlyEffect(soulCurPos, soulTargetPos, 10, exchangeNum);
			
			// Keys stay distinct within an exchange for up to 99 icons.
			int key = exchangeNum * 100 + i + 1;
			fly_effects.Add(key, flyEffect);
		}
		
		m_bMoving = true;
	}
}
