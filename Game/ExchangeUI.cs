/*
 * Draws the phone screen where the player trades gold for money. The number of trades per day and
 * the layout come from the current VIP level's template. The screen loads its textures once the
 * "ui_exchange" asset has loaded, fades in, and then shows either the single view or the batch
 * view. Trades go through a ConsumeUI confirmation before the 0x315 request is sent. The 0x318 and
 * 0x316 requests control automatic exchange. Every handler writes its result into
 * Global.character_, which the next frame reads again. CalcOneCost and CalcOneMoney estimate
 * prices on the client from today's count.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using game.net.data.StoC;
using game.net.data.CtoS;

public class ExchangeUI : BaseUI
{
	/// <summary>
	/// End of the fade-in. Show sets it 0.2 s ahead, and Phone_OnGUI draws only the fading
	/// background until then.
	/// </summary>
	private DateTime m_LoadOverTime = new DateTime();

	private GUIStyle ui_duihuan_dakuang_2 = new GUIStyle();
	private GUIStyle ui_duihuan_biaoti = new GUIStyle();
	private GUIStyle charStyle = new GUIStyle();
	private GUIStyle dmgNumStyle = new GUIStyle();

	private GUIStyle ui_duihuan_1 = new GUIStyle();
	private _ButtonStyle btnDuihuan = new _ButtonStyle();

	private GUIStyle ui_duihuan_dakuang_vip6 = new GUIStyle();
	private GUIStyle ui_duihuan_zhiyoujinbi = new GUIStyle();
	private GUIStyle ui_duihuan_2 = new GUIStyle();

	/// <summary>
	/// Number of trades the next request asks for. The single view resets it to 1 every frame, and
	/// the batch view sets it from its input.
	/// </summary>
	private int m_iTimes = 1; 

	/// <summary>
	/// Set once a confirmed trade is sent and cleared by sc_exchange_do. Further confirmations are
	/// ignored until the reply arrives.
	/// </summary>
	private bool m_sended = false;

	/// <summary>
	/// Value of the auto switch that the last 0x318 request asked for. The checkbox itself shows
	/// Global.character_.exchange.is_auto, not this field.
	/// </summary>
	private bool m_bSeted = Global.character_.exchange.is_auto;
	/// <summary>
	/// Auto-exchange amount being edited. Show reloads it from the character, so an edit that was
	/// never sent is dropped when the screen reopens.
	/// </summary>
	private uint m_iAutoMoney = Global.character_.exchange.auto_money;

	private GUIStyle ui_duihuan_dakuang_vip7 = new GUIStyle();

	private _ButtonStyle btnSet = new _ButtonStyle();

	private GUIStyle ui_piliangduihuan = new GUIStyle();

	private GUIStyle ui_xiaohao = new GUIStyle();

	private GUIStyle ui_shiyongjubaopeng = new GUIStyle();

	private GUIStyle ui_huode = new GUIStyle();

	private GUIStyle ui_duihuan_cishukuang = new GUIStyle();

	private Texture2D ui_duihuan_phone = null;
	private Texture2D ui_yici_phone = null;
	private Texture2D ui_remainTimes = null;

	private Texture2D ui_batchExchangeTitle = null;
	private Texture2D ui_batchExchange_Title2 = null;
	private bool isShowingBatchExchangeUI = false;

	private BubbleManager mBgr = new BubbleManager();

	private _ButtonStyle btnPiLiangDuiHuan = new _ButtonStyle();

	/// <summary>
	/// Screen rect of the money caption, recomputed every frame in the single view. sc_exchange_do
	/// uses it to place its reward bubbles.
	/// </summary>
	private Rect homeRect = new Rect();

	public ExchangeUI()
	{
	}

	/// <summary>
	/// Shows the sub-loader, disables input and queues the "ui_exchange" asset for loading. The
	/// callback given here replaces any earlier OnClose.
	/// </summary>
	public void MyLoading(delegate_OnClose _onclose)
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		SetupNormalAssetList();
		OnClose = _onclose;
	}

	public void MyLoading()
	{
	    this.MyLoading(null);
	}

	void SetupNormalAssetList()
	{
		AddAsset("ui_exchange");
		CollectingStart(false);
		StartLoading();
	}

	public void setOnClose(delegate_OnClose _onclose)
	{
		OnClose = _onclose;
	}

	protected override void Show()
	{
	    BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
        base.Show();
		EnableAll();
		Visible();

		BaseAsset.lds.Hide();
		// Starts the 0.2 s fade-in handled at the top of Phone_OnGUI.
		m_LoadOverTime = DateTime.Now.AddSeconds(0.2);

        // Reloads the auto settings from the character so the mode 3 controls match what the
        // server last confirmed.
        m_bSeted = Global.character_.exchange.is_auto;
        m_iAutoMoney = Global.character_.exchange.auto_money;

        var resAb = was.GetAsset("ui_exchange");
        ui_duihuan_dakuang_2.normal.background = resAb.Load("ui_duihuan_dakuang_2") as Texture2D;
        ui_duihuan_biaoti.normal.background = resAb.Load("ui_duihuan_biaoti") as Texture2D;
        charStyle.alignment = TextAnchor.MiddleCenter;
        charStyle.normal.textColor = _clrCyan;
        dmgNumStyle.font = DmgFont;
        dmgNumStyle.fontSize = 25;
        dmgNumStyle.fontStyle = FontStyle.Bold;
        dmgNumStyle.normal.textColor = _clrYellow;
        dmgNumStyle.alignment = TextAnchor.MiddleCenter;
        ui_duihuan_1.normal.background = resAb.Load("ui_duihuan_1") as Texture2D;
        btnDuihuan.make(resAb, "button_duihuan");
        ui_duihuan_dakuang_vip6.normal.background = resAb.Load("ui_duihuan_dakuang_vip6") as Texture2D;
        ui_duihuan_zhiyoujinbi.normal.background = resAb.Load("ui_duihuan_zhiyoujinbi") as Texture2D;
        ui_duihuan_2.normal.background = resAb.Load("ui_duihuan_2") as Texture2D;
        ui_duihuan_dakuang_vip7.normal.background = resAb.Load("ui_duihuanb_dakuang_vip7") as Texture2D;
        btnSet.make(resAb, "button_queding");
        ui_piliangduihuan.normal.background = resAb.Load("ui_piliangduihuan") as Texture2D;
        ui_xiaohao.normal.background = resAb.Load("ui_xiaohao") as Texture2D;
        ui_shiyongjubaopeng.normal.background = resAb.Load("ui_shiyongjubaopeng") as Texture2D;
        ui_huode.normal.background = resAb.Load("ui_huode") as Texture2D;
        ui_duihuan_cishukuang.normal.background = resAb.Load("ui_duihuan_cishukuang") as Texture2D;
        Visible();
        //手机中的兑换
        ui_duihuan_phone = resAb.Load("ui_duihuan_phone") as Texture2D;
        ui_yici_phone = resAb.Load("ui_yici_phone") as Texture2D;
        ui_remainTimes = resAb.Load("ui_remainTimes") as Texture2D;
        ui_batchExchangeTitle = resAb.Load("ui_batchExchangeTitle") as Texture2D;
        ui_batchExchange_Title2 = resAb.Load("ui_batchExchange_Title2") as Texture2D;
        btnPiLiangDuiHuan.make(resAb, "ui_button_PiLiangDuiHuan");
	}

    protected override void Phone_OnGUI()
    {
        // Fade-in. The alpha is (0.5 - remaining) / 0.5, and remaining starts at 0.2 s. So alpha
        // rises from 0.6 to 1.0 instead of starting at 0: with 0.1 s left, (0.5 - 0.1) / 0.5 =
        // 0.8.
        if (m_LoadOverTime > DateTime.Now)
        {
            TimeSpan ts = m_LoadOverTime - DateTime.Now;
            Double r = ts.TotalSeconds;
            const double dbTotal = 0.5;
            Double rr = (dbTotal - r) / dbTotal;

            Color clrBk = GUI.backgroundColor;
            GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, (float)rr);
            GUI.Label(_rect_container(0f, 0f, w, h), string.Empty, _bgStyle);
            GUI.backgroundColor = clrBk;
        }
        else
        {
            // The VIP template for the player's level gives the daily trade limit
            // (changegold_times) and the layout mode (changegold_mode). Remaining trades are
            // always shown as the limit minus today's count.
            var tmpl = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
            int alltimes = tmpl.changegold_times;
            if (isShowingBatchExchangeUI)
            {
                drawBatchExchangeUI_phone(alltimes);
            }
            else
            {
                // The single view always trades exactly once per click, so the count left over
                // from the batch view is reset here every frame.
                m_iTimes = 1;
                if (!BeginGUI_PHONE(BaseUI.UIDepth_Sub, _bgStyle_phone, ui_duihuan_biaoti.normal.background))
                    return;
                GUI.BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));//兑换界面组
                //最大容器
                Label(_rect_container(61f, 84f, 828f, 340f), string.Empty, ui_duihuan_dakuang_2);
                //资源条
                Database.Character cht = Global.character_;
                //topbar
                var width = DrawTopBar(_ziGold, _iconGold, cht.gold.ToString());
                //是否显示限时活动标志
                if (Global.tlm_exchange.is_active())
                {
                    drawLimitTime(_rect(268f, 4f, 52f, 72f), Global.tlm_exchange.money_extern);
                }
                Label(_rect_container(638f, 125f, 196f, 50f), string.Empty, _boxnew11Style);
                GUI.DrawTexture(_rect_container(658f, 138f, 164f, 24f), ui_remainTimes);
                ShadowLabel(_rect_container(715f, 138f, 100f, 22f), (alltimes - Global.character_.exchange.today_times).ToString(),
                    _numCenter, _clrYellowDark, 22);
                //消耗（钻石）和获得（铜钱）
                Label(_rect_container(191f, 421f, 580f, 112f), string.Empty, _boxnew2Style);
                int mode = tmpl.changegold_mode;
                homeRect = GUITOScreen(_rect_container(189f, 192f, 188f, 27f));
                switch (mode)
                {
                    case 1:
                    case 2:
                    case 3:
                        {
                            GUI.DrawTexture(_rect_container(309f, 443f, 44f, 26f), ui_duihuan_phone);
                            GUI.DrawTexture(_rect_container(384f, 443f, 33f, 26f), ui_yici_phone);
                            Label(_rect_container(441f, 443f, 44f, 26f), string.Empty, ui_xiaohao);
                            Label(_rect_container(330f, 482f, 156f, 26f), string.Empty, ui_shiyongjubaopeng);
                            Label(_rect_container(539f, 443f, 18f, 16f), string.Empty, _goldIcon);
                            Label(_rect_container(539f, 482f, 18f, 16f), string.Empty, _moneyIcon);
                            // CalcOneCost(1) and CalcOneMoney(1) price the next trade, because
                            // both add today's count to the index. With 5 trades done, the next is
                            // the 6th and costs 10.
                            ShadowLabel(_rect_container(582f, 443f, 64f, 24f), CalcOneCost(1).ToString(),
                                _numCenter, _clrYellowDark, 24);
                            ShadowLabel(_rect_container(582f, 482f, 64f, 24f), CalcOneMoney(1).ToString(),
                                _numLeft, Color.white, 24);
                        } break;
                }
                //金币单一兑换
                switch (mode)
                {
                    // Mode 1 has a centered single button. Modes 2 and 3 shift it left and add the
                    // batch button. Other modes draw no trade button.
                    case 1:
                        {
                            if (btnDuihuan.Button(true, _rect_container(397f, 549f, 148f, 56f), string.Empty))
                            {
                                OnClickBtnDuihuan(alltimes);
                            }
                        } break;
                    case 2:
                    case 3:
                        {
                            if (btnDuihuan.Button(true, _rect_container(246f, 549f, 148f, 56f), string.Empty))
                            {
                                OnClickBtnDuihuan(alltimes);
                            }
                            // The batch view is offered only while at least 10 trades remain
                            // today.
                            if (alltimes - Global.character_.exchange.today_times >= 10)
                            {
                                if (btnPiLiangDuiHuan.Button(true, _rect_container(549f, 549f, 148f, 56f), string.Empty)) isShowingBatchExchangeUI = true;
                            }
                        } break;
                }
                // Mode 3 also offers the automatic exchange: its switch and the money it keeps,
                // each sent on its own and shown as the reply sets it.
                if (mode == 3)
                {
                    Label(_rect_container(90f, 330f, 520f, 80f), string.Empty, ui_duihuan_dakuang_vip7);
                    if (_checkBox3.Button(true, Global.character_.exchange.is_auto, _rect_container(110f, 355f, 40f, 29f), string.Empty))
                    {
                        // The request asks for the opposite of the confirmed state. The checkbox
                        // changes only when sc_exchange_auto gets OK and updates is_auto.
                        m_bSeted = !Global.character_.exchange.is_auto;
                        cs_exchange_auto();
                    }
                    uint autoMoney;
                    // Text that does not parse as a uint, such as an empty or negative entry,
                    // leaves the previous amount in place.
                    if (uint.TryParse(TextField(_rect_container(260f, 355f, 150f, 29f), m_iAutoMoney.ToString(), 9, _numNCenter, _clrWhite), out autoMoney))
                        m_iAutoMoney = autoMoney;
                    if (btnSet.Button(true, _rect_container(440f, 342f, 148f, 56f), string.Empty))
                        cs_exchange_set();
                }
                GUI.EndGroup();
                // When EndGUI_PHONE returns true and no close callback was supplied, the sub-UI
                // slot is cleared.
                if (EndGUI_PHONE())
                    if (OnClose == null) MainUI.SetSubUI(null);
            }
        }
    }

    /// <summary>
    /// Sums the per-trade cost over all m_iTimes trades, so a batch that crosses a tier boundary is
    /// priced in parts. With 4 done and 2 requested, the costs are 5 (5th trade) and 10 (6th), for
    /// a total of 15.
    /// </summary>
    private void OnClickBtnDuihuan(int alltimes)
    {
        int totalCost = 0;
        for (uint i = 1; i <= m_iTimes; i++)
        {
            totalCost += CalcOneCost((int)i);
        }
        string strMsg = load_str(20239);
        // Below VIP 10, the limit message names the next level and how many extra daily trades it
        // gives. This applies only when both templates exist; otherwise the default text stays.
        if (Global.character_.VIPLEVEL < 10)
        {
            int dwNextVip = (int)(Global.character_.VIPLEVEL + 1);
            var tmplNextVip = Global.getTemplate("vip_template", (uint)dwNextVip) as Database._vip_template;
            var tmplCurVip = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
            if (tmplNextVip != null && tmplCurVip != null)
            {
                strMsg = string.Format(load_str(456), dwNextVip.ToString(),
                    tmplNextVip.changegold_times - tmplCurVip.changegold_times);
            }
        }

        // The batch would exceed today's limit, so only the message is shown and nothing is sent.
        if (Global.character_.exchange.today_times + m_iTimes > alltimes)
        {
            GetMessageBox().setMessage(string.Empty, strMsg, this.rmg);
        }
        else
        {
                // The total is only shown for confirmation. Exchange_Do_OK sends the request, and
                // the server reports the gold actually spent.
                BaseUI.GetRootUI().GetComponent<ConsumeUI>().setConsume(totalCost, ConsumeItemType.EXCHANGE, Exchange_Do_OK);
        }
    }

    /// <summary>
    /// Batch view drawn over the single view at a deeper UI depth. It sets m_iTimes and shows the
    /// summed cost and gain for that many trades.
    /// </summary>
    private void drawBatchExchangeUI_phone(int alltimes)
    {
        if (!BeginGUI_PHONE(BaseUI.UIDepth_Sub2, _bgStyle_phone, ui_batchExchangeTitle))
            return;
        GUI.BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));//兑换界面组
        GUI.Label(_rect_container(110f, 142f, 740f, 338f), string.Empty, _boxnew2Style);//批量输入框
        GUI.DrawTexture(_rect_container(337f, 199f, 288f, 30f), ui_batchExchange_Title2);//标题
        GUI.Label(_rect_container(186f, 256f, 588f, 152f), string.Empty, _boxnew11Style);//输入文字的容器
        Label(_rect_container(252f, 296f, 350f, 72f), string.Empty, ui_piliangduihuan);//输入文字
        var inputText = "10";
        if (inputText == string.Empty) m_iTimes = 1;
        int result;
        // A parsed count between 1 and the remaining trades is used as is, and a larger one is
        // capped. With 7 remaining, an input of 10 makes m_iTimes 7. A count of 0 or less leaves
        // m_iTimes unchanged.
        if (Int32.TryParse(inputText, out result))
        {
            if (result <= alltimes - Global.character_.exchange.today_times && result > 0)
                m_iTimes = result;
            else if (result > (alltimes - Global.character_.exchange.today_times))
                m_iTimes = alltimes - (int)Global.character_.exchange.today_times;
        }
        int totalCost = 0;
        int totalMoney = 0;
        for (uint i = 1; i <= m_iTimes; i++)
        {
            totalCost += CalcOneCost((int)i);
            totalMoney += CalcOneMoney((int)i);
        }
        ShadowLabel(_rect_container(617f, 306f, 64f, 24f), totalCost.ToString(),
            _numLeft, _clrYellowDark, 24);
        ShadowLabel(_rect_container(617f, 344f, 64f, 24f), totalMoney.ToString(),
            _numLeft, Color.white, 24);

        // Uses the same confirm-and-send path as the single button, with the batch count now in
        // m_iTimes.
        if (btnPiLiangDuiHuan.Button(true, _rect_container(397f, 549f, 148f, 56f), string.Empty))
        {
            OnClickBtnDuihuan(alltimes);
        }

        GUI.EndGroup();
        // Closing the batch view returns to the single view on the next frame.
        if (EndGUI_PHONE2())
        {
            isShowingBatchExchangeUI = false;
        }
    }

	/// <summary>
	/// ConsumeUI callback. A declined confirmation does nothing. An accepted one sends at most one
	/// request until sc_exchange_do clears m_sended.
	/// </summary>
	private void Exchange_Do_OK(bool bOK, object[] objs)
	{
		if (!bOK) return;

		if (!m_sended)
		{
			cs_exchange_do();
			m_sended = true;
		}
	}

    /// <summary>
    /// Second guard, owned by the send and reply pair. It stops cs_exchange_do from sending while a
    /// 0x315 reply is pending.
    /// </summary>
    private bool isExchanging = false;
	//  兑换请求
	public void cs_exchange_do()
	{
	    if (!isExchanging)
	    {
	        isExchanging = true;
	        var send = new CSExchangeDo_0x315();
	        send.times = (uint) m_iTimes;
	        // The requested count is passed back as the reply argument, so a successful reply adds
	        // exactly that many to today's count.
	        RootUI.m_client.Send((ushort)0x315, send, sc_exchange_do, send.times);
	    }
	}

    //  兑换返回
	public void sc_exchange_do(MemoryStream stream, object arg)
	{
		// A null stream clears both guard flags before returning, so later exchanges from this
		// screen can still be sent.
		if (stream == null)
		{
			isExchanging = false;
			m_sended = false;
			return;
		}

		// The argument is the count sent by cs_exchange_do.
		uint times = (uint)arg;

		SCExchangeDo_0x315 recv = JSProtoBuf.Serializer.Deserialize<SCExchangeDo_0x315>(stream);
	    // Cleared before the result is examined, so every decoded reply unlocks sending again,
	    // whatever its outcome.
	    isExchanging = false;
        
        switch (recv.operate)
		{
            // 兑换成功
			case SCExchangeDo_0x315.Operate.OK:
				{
					// On success the character's gold, money and today's count are adjusted
					// locally from the reply. The next frame shows the new balance and the new
					// remaining count.
					drawStateBubble("gold-" + recv.costgold);
					Global.character_.gold -= (int)recv.costgold;
					drawStateBubble("money" + recv.money);
					Global.character_.money += (int)recv.money;
					Global.character_.exchange.today_times += times;

                    // Any diamonds are added, and their bubble is drawn 30 px below the money
                    // bubble so the two don't overlap.
                    if (recv.diamond > 0)
                    {
                        Global.character_.diamond += (int)recv.diamond;
                        BaseUI.GetRootUI()._drawBubble((int)recv.diamond, new Rect(homeRect.x, homeRect.y + 30f, 
                            homeRect.width, homeRect.height), _iconDiamond, 1.0f, 0f, -40f);
                    }
					BaseUI.GetRootUI()._drawBubble((int)recv.money, homeRect, _iconMoney, 1.0f, 0f, -40f);
				}
				break;
            // 次数不足
            case SCExchangeDo_0x315.Operate.NoGold:
                {
                    GetMessageBox().setMessage(string.Empty,load_str(20240),this.rmg);
                }
                break;
            // VIP不足
			case SCExchangeDo_0x315.Operate.NoVip:
				{
					GetMessageBox().setMessage(string.Empty, load_str(20239), this.rmg);
				}
				break;
			default:
				break;
		}

        // Reached for every decoded reply, including unknown results, so a later confirmation can
        // send again.
        m_sended = false;
	}

	//  自动兑换请求
	public void cs_exchange_auto()
	{
		// The requested value also goes into the callback argument, because the reply only reports
		// success or failure.
		CSExchangeAuto_0x318 info = new CSExchangeAuto_0x318();
		info.isauto = m_bSeted ? (uint)1 : (uint)0;

		Hashtable arg_ = new Hashtable();
		arg_["isauto"] = info.isauto;
		RootUI.m_client.Send((ushort)0x318, info, sc_exchange_auto, arg_);
	}

    //  自动兑换返回
	public void sc_exchange_auto(MemoryStream stream, object arg)
	{
		// With no reply, is_auto stays as it was, and the checkbox keeps showing the old state.
		if (stream == null) return;
		Hashtable arg_ = (Hashtable)arg;
		uint isauto = (uint)arg_["isauto"];

		SCExchangeAuto_0x318 recv = JSProtoBuf.Serializer.Deserialize<SCExchangeAuto_0x318>(stream);
		switch (recv.operate)
		{
			case SCExchangeAuto_0x318.Operate.OK:
				{
					// On OK the requested value becomes the character's state. Show then copies it
					// back into m_bSeted.
					if (isauto == 1)
					{
						Global.character_.exchange.is_auto = true;
					}
					else
					{
						Global.character_.exchange.is_auto = false;
					}
				}
				break;
			case SCExchangeAuto_0x318.Operate.Error:
				{
					GetMessageBox().setMessage(string.Empty, load_str(20240), this.rmg);
				}
				break;
			case SCExchangeAuto_0x318.Operate.NoVip:
				{
					GetMessageBox().setMessage(string.Empty, load_str(20241), this.rmg);
				}
				break;
			default:
				break;
		}
	}

    //  自动兑换值设置请求
	public void cs_exchange_set()
	{
		// Sends the amount currently in the text field. The same amount is kept in the argument so
		// the reply can store it.
		CSExchangeSet_0x316 info = new CSExchangeSet_0x316();
		info.money = m_iAutoMoney;

		Hashtable arg_ = new Hashtable();
		arg_["money"] = m_iAutoMoney;
		RootUI.m_client.Send((ushort)0x316, info, sc_exchange_set, arg_);
	}

    //  自动兑换值设置返回
	public void sc_exchange_set(MemoryStream stream, object arg)
	{
		// With no reply, the character's saved amount is unchanged.
		if (stream == null) return;
		Hashtable arg_ = (Hashtable)arg;
		uint money = (uint)arg_["money"];

		SCExchangeSet_0x316 recv = JSProtoBuf.Serializer.Deserialize<SCExchangeSet_0x316>(stream);
		switch (recv.operate)
		{
			case SCExchangeSet_0x316.Operate.OK:
				{
					// Only an OK reply updates the stored amount. After an error, the edited value
					// stays in the field until the screen is reopened.
					Global.character_.exchange.auto_money = money;
				}
				break;
			case SCExchangeSet_0x316.Operate.Error:
				{
					GetMessageBox().setMessage(string.Empty, load_str(20240), this.rmg);
				}
				break;
			case SCExchangeSet_0x316.Operate.NoVip:
				{
					GetMessageBox().setMessage(string.Empty, load_str(20241), this.rmg);
				}
				break;
			default:
				break;
		}
	}

	//单次消耗计算
	private int CalcOneCost(int time)
	{
        // The index becomes the trade's position in the day: 1-5 cost 5, 6-10 cost 10, 11-20 cost
        // 20, 21-30 cost 30, 31-50 cost 50, 51-100 cost 100, and later trades cost 200. A position
        // of 0 or less fails the first check and costs 10.
        time += (int)Global.character_.exchange.today_times;
		if (time <= 5 && time >= 1)
		{
			return 5;
		}
		else if (time <= 10)
		{
			return 10;
		}
		else if (time <= 20)
		{
			return 20;
		}
		else if (time <= 30)
		{
			return 30;
		}
		else if (time <= 50)
		{
			return 50;
		}
		else if (time <= 100)
		{
			return 100;
		}
		else
		{
			return 200;
		}
	}
	//单次获得计算
	private int CalcOneMoney(int time)
	{
        // The same day-position tiers as CalcOneCost select a multiplier from 1.0 to 2.2.
        time += (int)Global.character_.exchange.today_times;
		// The base grows by 250 per character level, so level 10 gives 8500 + 2500 = 11000.
		int baseMoney = 8500 + Global.character_.level * 250;
		double rate = 1.0;
		if (time <= 5 && time >= 1)
		{
			rate = 1.0;
		}
		else if (time <= 10)
		{
			rate = 1.2;
		}
		else if (time <= 20)
		{
			rate = 1.4;
		}
		else if (time <= 30)
		{
			rate = 1.6;
		}
		else if (time <= 50)
		{
			rate = 1.8;
		}
		else if (time <= 100)
		{
			rate = 2.0;
		}
		else
		{
			rate = 2.2;
		}
		// The cast drops any fraction. At level 10, the 60th trade gives 2.0 * 11000 = 22000.
		return (int)(rate * baseMoney);
	}

}
