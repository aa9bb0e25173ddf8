/*
 * Runs a card lottery screen that shows the items in the character's sky-tower lottery chest, lets
 * the player turn cards over to discard them for a gold cost, and then shuffles the remaining
 * cards and asks the server which one is drawn. L_type sets what Phone_OnGUI draws: Init, then
 * Loting for the gather, shake and spread animation, then Select, then End. Each frame, Update
 * advances the chest animation timer, DrawTurn animates card flips, and DrawCardAnim moves cards
 * while in Loting. A flip reaching its midpoint toggles the card's id in DropCards, and in Init
 * also in DropItem, so a card shows its back frame while its id is in DropCards. The server reply
 * to cs_skytower_lottery_draw swaps card contents so the chosen slot shows the drawn item, turns
 * every card, and shows any bonus.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using game.net;
using System.IO;

public class SkyTowerLotteryUI : BaseUI
{
    #region DATA
    public enum LotType
    {
        Init = 0,
        Loting =1,
        Select =2,
        End = 3,
    };
    /// <summary>
    /// State for one displayed card. Change_rt is where it is drawn this frame, Before_rt is its
    /// resting slot, and Shake_rt holds the shaken position during phase 4. percent scales the
    /// drawn width during a flip, from 1 at full width down toward 0 at edge-on. step goes from -1
    /// or 0 to 1 at the flip midpoint so the DropCards toggle runs once per flip.
    /// </summary>
    public class Card
    {
        public Rect Change_rt = new Rect();
        public Rect Before_rt = new Rect();
        public Rect Shake_rt = new Rect();
        public float percent;
        public int step;
        public bool turn;
        public DateTime turnTime = new DateTime();
        public Texture2D frame_front;
        public Texture2D frame_back;
        public int id;
        public int quality;
        public int counts;
        public Texture2D heroicon;
        public int general_id = -1;
        public int x_shake;
        public int y_shake;
        public bool ok = false;
        public _Treasure treasure = new _Treasure();
        public bool iswhole = true;
        /// <summary>
        /// Both rects start as the same slot rect from GetCard. turnTime starts at the current
        /// time, so a card that is not turning has no pending flip.
        /// </summary>
        public Card(Rect _change_rt, Rect _Before_rt, Texture2D _frame_front, Texture2D _frame_back)
        {
            Change_rt = _change_rt;
            Before_rt = _Before_rt;
            percent = 1;

            frame_front = _frame_front;
            frame_back = _frame_back;

            step = -1;
            turn = false;
            turnTime = DateTime.Now.AddSeconds(0.0f);

            ok = false;
        }
        public Card()
        { }
        /// <summary>
        /// Copies only what the card shows and its flip state from other into this card. id and the
        /// three rects stay as they are, so membership in DropCards, which is keyed by id, stays
        /// with the slot. A full exchange needs a temporary Card, as in sc_skytower_lottery_draw.
        /// </summary>
        public void swap(Card other)
        {
            percent = other.percent;
            turnTime = other.turnTime;
            frame_front = other.frame_front;
            frame_back = other.frame_back;
            step = other.step;
            turn = other.turn;
            ok = other.ok;

            quality = other.quality;
            treasure = other.treasure;
            general_id = other.general_id;
            heroicon = other.heroicon;
            counts = other.counts;
            iswhole = other.iswhole;
        }
    };
    /// <summary>
    /// Cards in the order they are laid out. The index into this list is also the tooltip key and
    /// the slot index sent to the server.
    /// </summary>
    private List<Card> CardItems = new List<Card>();
    /// <summary>
    /// Ids of cards whose back is currently showing, toggled at every flip midpoint in any state.
    /// </summary>
    private Dictionary<int, Card> DropCards = new Dictionary<int, Card>();
    /// <summary>
    /// Ids the player chose to discard. It is toggled only during Init, so it keeps the discard
    /// choice after later flips change DropCards.
    /// </summary>
    private Dictionary<int, Card> DropItem = new Dictionary<int, Card>();

    /// <summary>
    /// Gold cost by number of discarded cards: zero discards is free, and four discards cost 100.
    /// </summary>
    private int[] Golds = { 0, 10, 30, 60, 100 };
    private System.Random rand = new System.Random();

    /// <summary>
    /// Point, in GUI coordinates, where all cards gather and shake during the chest animation.
    /// </summary>
    private int tagx = 315;
    private int tagy = 101;
    private LotType L_type;

    private Texture2D kapai_kuang1;
    private Texture2D kapai_kuang2;
    private Texture2D kapai_kuang3;
    private Texture2D ok_board;
    /// <summary>
    /// Seconds left in the current chest animation phase, counted down in Update.
    /// </summary>
    private float chest_anim_time = 0.0f;
    /// <summary>
    /// 0 means idle. Phases 1 to 6 each run on a timer, and 7 is a one-frame end step that
    /// DrawCardAnim handles by switching to Select.
    /// </summary>
    private int chest_anim_phase = 0;
    /// <summary>
    /// Id of the drawn card from the last server reply.
    /// </summary>
    private int mark = 0;

    /// <summary>
    /// Set while a draw request is in flight so a second click cannot send another one. The reply
    /// handler clears it.
    /// </summary>
    private bool sended = false;

    #endregion

    #region STYLE
    GUIStyle bgtex = new GUIStyle();
        GUIStyle choujiang_frame = new GUIStyle();
        GUIStyle ui_huafei = new GUIStyle();
        GUIStyle zi_xuanzekapai = new GUIStyle();

    _ButtonStyle Btn_choujiang = new _ButtonStyle();
    _ButtonStyle Btn_IsOk = new _ButtonStyle();
    _ButtonStyle Btn_huifu = new _ButtonStyle();
    _ButtonStyle Btn_qipai = new _ButtonStyle();
    _ButtonStyle Btn_cardhover = new _ButtonStyle();
    #endregion

    #region OPERATE
    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Unity calls this each frame. The timer step runs before DrawTurn and DrawCardAnim, so the
    /// drawing methods see the phase that was just chosen.
    /// </summary>
    void Update()
    {
        if (chest_anim_phase > 0 && chest_anim_time > 0.0f)
        {
            chest_anim_time -= Time.deltaTime;
            if (chest_anim_time < 0.0f)
            {
                // When a phase's time runs out, the next phase starts with its own duration: 0.5 s
                // for phases 1, 2, 3, 5 and 6, and 2.0 s for the shake phase 4. Phase 6 moves to 7
                // without setting a time, so the outer condition fails from then on and only
                // DrawCardAnim acts on phase 7.
                switch(chest_anim_phase)
                {
                    case 1:
                        {
                            chest_anim_time = 0.5f;
                            chest_anim_phase = 2;
                            break;
                        }
                    case 2:
                        {
                            chest_anim_time = 0.5f;
                            chest_anim_phase = 3;
                            break;
                        }
                    case 3:
                        {
                            chest_anim_time = 2.0f;
                            // Starts the shake: all cards are placed at the gather point and each
                            // gets its own random frequencies, with x in 20..39 and y in 10..19.
                            foreach(Card cd in CardItems)
                            {
                                cd.Change_rt.x = tagx;
                                cd.Change_rt.y = tagy;
                                cd.x_shake = rand.Next(20, 40);
                                cd.y_shake = rand.Next(10, 20);
                            }
                            chest_anim_phase = 4;
                            break;
                        }
                    case 4:
                        {
                            chest_anim_time = 0.5f;
                            chest_anim_phase = 5;
                            break;
                        }
                    case 5:
                        {
                            chest_anim_time = 0.5f;
                            chest_anim_phase = 6;
                            break;
                        }
                    case 6:
                        {
                            chest_anim_phase = 7;
                            break;
                        }
                }
            }
            else if (chest_anim_phase == 4)
            {
                // Shake position: with t counting down from 2.0, the x offset is
                // 60·sin(π·t·x_shake/2). With x_shake 20 this completes a cycle every 0.2 s and
                // swings up to ±60 px. y uses an amplitude of 30. Odd-indexed cards mirror x and
                // even-indexed cards mirror y, so neighbouring cards move apart.
                int index = 0;
                foreach(Card cd in CardItems)
                {
                    int awidth = 60;
                    float xshift = awidth * Mathf.Sin(Mathf.PI * chest_anim_time * cd.x_shake / 2);
                    int ashift = 30;
                    float yshift = ashift * Mathf.Sin(Mathf.PI * chest_anim_time * cd.y_shake / 2);
                    if (index % 2 != 0)
                    {
                        xshift = -xshift;
                    }
                    else if(index % 2 == 0)
                    {
                        yshift = -yshift;
                    }
                    cd.Shake_rt.x = tagx + xshift;
                    cd.Shake_rt.y = tagy + yshift;
                    index++;
                }
            }
        }
        DrawTurn();
        if(L_type == LotType.Loting)
        {
            DrawCardAnim();
        }
    }
    /// <summary>
    /// Opens the screen: shows the sub loading indicator, disables input and queues the asset
    /// bundle that Show reads.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_skytowerlottery");

        CollectingStart(false);
        StartLoading();
    }

    /// <summary>
    /// Builds the styles and textures from the bundle, reveals the UI, then builds the cards from
    /// the lottery chest.
    /// </summary>
    protected override void Show()
    {
        base.Show();

        AssetBundle bundle = BaseAsset.was.GetAsset("ui_skytowerlottery");

        init_lable(bundle, "ui_di", ref bgtex);
        bgtex.border = new RectOffset(24,24,24,24);
            // The front and back card frames; kapai_kuang2 is loaded but not drawn here.
            kapai_kuang1 = bundle.Load("ui_kapai1") as Texture2D;
            kapai_kuang2 = bundle.Load("ui_kapai2") as Texture2D;
            kapai_kuang3 = bundle.Load("ui_kapai3") as Texture2D;
            ok_board = bundle.Load("button_kapai_hover") as Texture2D;

        init_lable(bundle, "ui_kapai_di", ref choujiang_frame);
            init_lable(bundle, "ui_zi_huafei", ref ui_huafei);
            init_lable(bundle, "ui_zi_dianji", ref zi_xuanzekapai);

        Btn_choujiang.make(bundle, "button_choujiang");
            Btn_IsOk.make_nonormal_1pic(bundle, "button_ok_hover");
            Btn_cardhover.make_nonormal_1pic(bundle, "button_kapai_hover");
            Btn_qipai.make(bundle, "button_qipai");
            Btn_huifu.make(bundle, "button_huifu");

        BaseAsset.lds.Hide();
        Visible();
        EnableAll();

        GetCard();
    }
    /// <summary>
    /// Called as queued icons finish loading. Each card whose icon is still missing loads its
    /// texture by the treasure's icon name.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (Card cd in CardItems)
        {
            if (cd != null && null == cd.treasure.texIcon)
            {
                cd.treasure.setTexIcon(BaseAsset.LoadTexture(cd.treasure.getIconName()));
            }
        }
    }
    /// <summary>
    /// Tooltip keys are "card" followed by the card index, set on the icon boxes in the Draw
    /// methods. The index is checked against CardItems before that card's treasure prepares its
    /// tooltip.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("card"))
        {
            uint i = uint.Parse(tip.Replace("card", string.Empty));
            if (i < (uint)CardItems.Count && CardItems.Contains(CardItems[(int)i]))
            {
                CardItems[(int)i].treasure.PrepTooltip();
            }
        }
    }

    /// <summary>
    /// Rebuilds all three collections from the character's lottery chest. Card i sits at x = 89 +
    /// 118·i on the row y = 101. For example, the third card (i = 2) is at x = 325. Each icon is
    /// queued, and StartLoadingSub loads them, with AssetLoaded assigning them afterwards.
    /// </summary>
    void GetCard()
    {
        CardItems.Clear();
        DropCards.Clear();
        DropItem.Clear();

        for (int i = 0; i < Global.character_.skytower.lottery_chest.lottery_items.Count; i++)
        {
            Rect textrect = new Rect();
            textrect = new Rect(89 + i * 118, 101, 112, 145);
            // Cards start face up with kapai_kuang1 in front and kapai_kuang3 as the back shown
            // while the id is in DropCards.
            Card card = new Card(textrect, textrect
            , kapai_kuang1, kapai_kuang3);
            card.id = (int)Global.character_.skytower.lottery_chest.lottery_items[i].id;
            card.counts = Global.character_.skytower.lottery_chest.lottery_items[i].item.param1;
            card.quality = (int)Global.character_.skytower.lottery_chest.lottery_items[i].quality;
            card.iswhole = true;  //是否显示数量
            card.treasure.make(Global.character_.skytower.lottery_chest.lottery_items[i].item);
            AddAssetSub(card.treasure.getIconName());
            CardItems.Add(card);
            L_type = LotType.Init;
        }

        StartLoadingSub();
    }
    /// <summary>
    /// Draws a 758 x 380 window and the content for the current L_type. When EndGUI returns true,
    /// the sub UI is cleared.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI(758, 380, UIDepth_Sub, bgtex, null))
            return;

        switch (L_type)
        {
            case LotType.Init:
                {
                    DrawLotInit();
                    DrawTopBar(_ziGold, _iconGold, Global.character_.gold.ToString());
                    Label(_rect(246, 295, 266, 70), string.Empty, choujiang_frame);
                    // In Init, DropItem and DropCards are toggled together, so DropItem.Count and
                    // DropCards.Count are equal and index the same entry of Golds.
                    if (Btn_choujiang.Button(IsEnable(), _rect(306, 310, 146, 36)))
                    {
                        // With nothing discarded the draw is free, so no confirmation is asked.
                        // Every card turns face down at once and the chest animation starts.
                        if (Golds[DropItem.Count] == 0)
                        {
                            foreach (Card cd in CardItems)
                            {
                                cd.turn = true;
                                cd.turnTime = DateTime.Now.AddSeconds(0.5f);
                            }
                             chest_anim_time = 0.5f;
                             chest_anim_phase = 1;
                             L_type = LotType.Loting;
                        }
                        else if(DropItem.Count == CardItems.Count - 1)
                        {
                            List<byte> removedcards = new List<byte>();
                            foreach (KeyValuePair<int, Card> kvp in DropItem)
                            {
                                removedcards.Add((byte)kvp.Value.id);
                                // ok is set on every card whose id differs from some discarded id.
                                // DrawEnd draws ok_board only for cards not in DropCards, so among
                                // those only the kept card shows it.
                                foreach(Card cd in CardItems)
                                {
                                    if(cd.id != kvp.Value.id)
                                    {
                                        cd.ok = true;
                                    }
                                }
                            }
                            GetConsumeUI().setConsume(Golds[DropCards.Count], 65, NineRecall, new object[] { removedcards });
                        }
                        else
                        {
                            // Input stays disabled while the gold confirmation is open. Recall and
                            // NineRecall enable it again whether the player confirms or cancels.
                            DisableAll();
                            GetConsumeUI().setConsume(Golds[DropCards.Count], 65, Recall);
                        }
                    }
                    Label(_rect(512, 316, 89, 23), string.Empty, ui_huafei);
                    // Shows the current cost, for example 30 after two discards.
                    Label(_rect(612, 317, 100, 20)
                        , Golds[DropCards.Count].ToString(), _numLeft, _clrWhite);

                    break;
                }
            case LotType.Loting:
                {
                    DrawLoting();
                    break;
                }
            case LotType.Select:
                {
                    Label(_rect(307, 19, 145, 35), string.Empty, zi_xuanzekapai);
                    DrawSelect();
                    break;
                }
                case LotType.End:
                    {
                        DrawEnd();
                        break;
                    }
        }
        if (EndGUI(false))
            MainUI.SetSubUI(null);
    }
    /// <summary>
    /// Confirmed single-card case: sends the draw with slot -1, which tells the reply handler that
    /// no slot was picked, and goes straight to End without an animation.
    /// </summary>
    void NineRecall(bool bOK, object[] objs)
    {
        if (bOK)
        {
            List<byte> removedcards = (List<byte>)objs[0];
            cs_skytower_lottery_draw(removedcards, -1);

            L_type = LotType.End;
            EnableAll();
        }
        else
        {
            EnableAll();
        }
    }
    /// <summary>
    /// Confirmed paid draw: removes the discarded cards and starts the same turn-down and chest
    /// animation as the free path. The loop steps i back after RemoveAt so the card that moves into
    /// that index is not skipped.
    /// </summary>
    void Recall(bool bOK, object[] objs)
    {
        if (bOK)
        {
            for (int i = 0; i < CardItems.Count; i++)
            {
                if (DropCards.ContainsKey(CardItems[i].id))
                {
                    CardItems.RemoveAt(i);
                    i--;
                }
            }
            foreach (Card cd in CardItems)
            {
                cd.turn = true;
                cd.turnTime = DateTime.Now.AddSeconds(0.5f);
            }
            chest_anim_time = 0.5f;
            chest_anim_phase = 1;
            L_type = LotType.Loting;
            EnableAll();
        }
        else
        {
            EnableAll();
        }
    }
    /// <summary>
    /// Starts a flip unless it would discard the last card. A card already discarded can always be
    /// flipped back. Input stays off until DrawTurn reaches the midpoint and calls Enable.
    /// </summary>
    void ClickCard(Card cd)
    {
        Disable();
        if (DropCards.Count < CardItems.Count - 1  || DropCards.ContainsKey(cd.id))
        {
            cd.turn = true;
            cd.turnTime = DateTime.Now.AddSeconds(0.5f);
        }
        else
            GetMessageBox().setMessage(string.Empty, load_str(20906u), rmg);
    }
    /// <summary>
    /// Animates every card that has turn set, using the time left until turnTime, which starts 0.5
    /// s ahead. Above 0.3 s, percent = (ttf − 0.2)/0.3, for example 0.67 at 0.4 s. Between 0.3 s
    /// and 0, percent = (0.2 − ttf)/0.2, for example 0.5 at 0.1 s, and it reaches 1 at 0.
    /// </summary>
    void DrawTurn()
    {
        foreach (Card cd in CardItems)
        {
            if (cd.turn)
            {
                TimeSpan ts = cd.turnTime - DateTime.Now;
                float ttf = (float)ts.TotalSeconds;
                if (ttf > 0.3f)
                {
                    cd.percent = (ttf - 0.2f) / 0.3f;
                    cd.step = 0;
                }
                else if (ttf > 0)
                {
                    cd.percent = (0.2f - ttf) / (0.2f);
                    // The first frame at or below 0.3 s is the midpoint: the card changes side in
                    // DropCards, and in Init its discard mark also changes.
                    if (cd.step == 0)
                    {
                        cd.step = 1;
                        if (!DropCards.ContainsKey(cd.id))
                        {
                            DropCards.Add(cd.id, cd);
                        }
                        else
                        {
                            DropCards.Remove(cd.id);
                        }
                        if (L_type == LotType.Init)
                        {
                            if (!DropItem.ContainsKey(cd.id))
                            {
                                DropItem.Add(cd.id, cd);
                            }
                            else
                            {
                                DropItem.Remove(cd.id);
                            }
                        }
                        Enable();
                    }
                }
                else
                {
                    // Flip finished: full width again, with turnTime reset so later frames see no
                    // pending flip.
                    cd.turn = false;
                    ttf = 0;
                    cd.turnTime = DateTime.Now.AddSeconds(0.0f);
                    cd.percent = 1;
                }
            }
            // Keeps the narrowed card centred on its slot. With width 112 and percent 0.5, x is
            // the slot x plus (112 − 56)/2 = 28.
            cd.Change_rt.x = cd.Before_rt.x + (cd.Before_rt.width - cd.Change_rt.width * cd.percent) / 2;
        }
    }
    /// <summary>
    /// Moves cards during Loting according to the phase that Update keeps. Phase 1 changes nothing
    /// while the cards finish turning face down.
    /// </summary>
    void DrawCardAnim()
    {
        if (chest_anim_phase == 1)
        {
        }
        else if (chest_anim_phase == 2)
        {
            // alpha rises from 0 to 1 over the 0.5 s, sliding each card in a straight line from
            // its slot to the gather point.
            float alpha = (float)(1 - chest_anim_time / 0.5f);
            foreach (Card cd in CardItems)
            {
                float xgap = (tagx - cd.Before_rt.x);
                float ygap = (tagy - cd.Before_rt.y);
                cd.Change_rt.x = cd.Before_rt.x + alpha * xgap;
                cd.Change_rt.y = cd.Before_rt.y + alpha * ygap;
            }
        }
        else if(chest_anim_phase == 3)
        {
            foreach (Card cd in CardItems)
            {
                cd.Change_rt.x = tagx;
                cd.Change_rt.y = tagy;
            }
        }
        else if (chest_anim_phase == 4)
        {
            foreach (Card cd in CardItems)
            {
                // Until Update has computed the first shake offset, Shake_rt is still at zero, so
                // the card stays on the gather point.
                if (cd.Shake_rt.x != 0.0f && cd.Shake_rt.y != 0.0f)
                {
                    cd.Change_rt.x = cd.Shake_rt.x;
                    cd.Change_rt.y = cd.Shake_rt.y;
                }
                else
                {
                    cd.Change_rt.x = tagx;
                    cd.Change_rt.y = tagy;
                }
            }
        }
        else if (chest_anim_phase == 5)
        {
            // Assigns the new slots for the spread that follows. Indices 0 to 4 go on the top row
            // at y = 101, and higher indices wrap onto a second row at y = 279. For example, index
            // 6 goes to column 1, at x = 207.
            int index = 0;
            foreach (Card cd in CardItems)
            {
                cd.Change_rt.x = tagx;
                cd.Change_rt.y = tagy;
                Rect anewrect = new Rect();
                if (index >= 5)
                {
                    int nyu = index % 5;
                    anewrect = new Rect(89 + nyu * 118, 279, 112, 145);
                }
                else
                {
                    anewrect = new Rect(89 + index * 118, 101, 112, 145);
                }
                cd.Before_rt = anewrect;
                index++;
            }
        }
        else if (chest_anim_phase == 6)
        {
            // Here alpha falls from 1 to 0, so the cards move from the gather point out to their
            // new slots.
            float alpha = (float)(chest_anim_time / 0.5f);
            foreach (Card cd in CardItems)
            {
                float xgap = (tagx - cd.Before_rt.x);
                float ygap = (tagy - cd.Before_rt.y);
                cd.Change_rt.x = cd.Before_rt.x + alpha * xgap;
                cd.Change_rt.y = cd.Before_rt.y + alpha * ygap;
            }
            
        }
        else if(chest_anim_phase == 7)
        {
            // Snaps each card exactly onto its slot, since the timer can stop short of 0, then
            // hands control to Select.
            foreach (Card cd in CardItems)
            {
                cd.Change_rt.x = cd.Before_rt.x;
                cd.Change_rt.y = cd.Before_rt.y;   
            }
            L_type = LotType.Select;
            chest_anim_phase = 0;
        }
    }

    /// <summary>
    /// Draws each card clipped to its current flip width. A face-up card shows its icon, with name
    /// and count hidden mid-flip. Clicking the card or the discard or restore button under its slot
    /// starts a flip through ClickCard.
    /// </summary>
    void DrawLotInit()
    {
        for (int i = 0; i < CardItems.Count; i++)
        {
            BeginGroup(_rect(CardItems[i].Change_rt.x, CardItems[i].Change_rt.y, CardItems[i].Change_rt.width * CardItems[i].percent, CardItems[i].Change_rt.height));
            Box(_rect(0, 0, 112 * CardItems[i].percent, 145)
                , DropCards.ContainsKey(CardItems[i].id) ? CardItems[i].frame_back : CardItems[i].frame_front);
            if (!DropCards.ContainsKey(CardItems[i].id))
            {
                Box(_rect(24 * CardItems[i].percent, 40, 63 * CardItems[i].percent, 63)
                    , new GUIContent(string.Empty, "card" + i), CardItems[i].treasure.texIcon);  
                if(!CardItems[i].turn)
                {
                    // The item name is coloured by the card's quality, which indexes _clrQualitys.
                    Label(_rect(22 * CardItems[i].percent, 20, 66 * CardItems[i].percent, 20)
                        , CardItems[i].treasure.strParam[0], _textCenter, _clrQualitys[CardItems[i].quality], 14);
                    if (CardItems[i].iswhole)
                    {
                        Label(_rect(20 * CardItems[i].percent, 100, 66 * CardItems[i].percent, 40)
                        , "x" + CardItems[i].counts, _numCenter, 13, _clrWhite);
                    }
                    else
                    {
                        Label(_rect(20 * CardItems[i].percent, 100, 66 * CardItems[i].percent, 40)
                        , string.Format(load_str(20963u), CardItems[i].counts), _textCenter, 13, _clrWhite);
                    }
                }
            }

            if (Btn_cardhover.Button(IsEnable(), _rect(0, 0, 112 * CardItems[i].percent, 145)))
            {
                ClickCard(CardItems[i]);
            }
            EndGroup();
            if (!DropCards.ContainsKey(CardItems[i].id))
            {
                // The button under the slot changes with DropCards: one to discard a face-up card,
                // the other to restore a discarded one. Both call ClickCard.
                if (Btn_qipai.Button(IsEnable(), _rect(CardItems[i].Before_rt.x+30, CardItems[i].Before_rt.y + CardItems[i].Before_rt.height, 52, 16)))
                {
                    ClickCard(CardItems[i]);
                }
            }
            else
            {
                if (Btn_huifu.Button(IsEnable(), _rect(CardItems[i].Before_rt.x+30, CardItems[i].Before_rt.y + CardItems[i].Before_rt.height, 52, 16)))
                {
                    ClickCard(CardItems[i]);
                }
            }
        }
    }
    /// <summary>
    /// Same card drawing as DrawLotInit with no buttons, so cards cannot be clicked while they
    /// move.
    /// </summary>
    void DrawLoting()
    {
        for (int i = 0; i < CardItems.Count; i++)
        {
            BeginGroup(_rect(CardItems[i].Change_rt.x, CardItems[i].Change_rt.y, CardItems[i].Change_rt.width * CardItems[i].percent, CardItems[i].Change_rt.height));
            Box(_rect(0, 0, 112 * CardItems[i].percent, 145)
                , DropCards.ContainsKey(CardItems[i].id) ? CardItems[i].frame_back : CardItems[i].frame_front);
            if (!DropCards.ContainsKey(CardItems[i].id))
            {
                Box(_rect(24 * CardItems[i].percent, 40, 63 * CardItems[i].percent, 63)
                    , new GUIContent(string.Empty, "card" + i), CardItems[i].treasure.texIcon);
                 
                if(!CardItems[i].turn)
                {
                    Label(_rect(22 * CardItems[i].percent, 20, 66 * CardItems[i].percent, 20)
                        , CardItems[i].treasure.strParam[0], _textCenter, _clrQualitys[CardItems[i].quality], 14);
                    if (CardItems[i].iswhole)
                    {
                        Label(_rect(20 * CardItems[i].percent, 100, 66 * CardItems[i].percent, 40)
                        , "x" + CardItems[i].counts, _numCenter, 13, _clrWhite);
                    }
                    else
                    {
                        Label(_rect(20 * CardItems[i].percent, 100, 66 * CardItems[i].percent, 40)
                        , string.Format(load_str(20963u), CardItems[i].counts), _textCenter, 13, _clrWhite);
                    }
                    
                }
            }
            EndGroup();
        }
    }
    /// <summary>
    /// Cards are face down here, since the turn that started Loting put every id into DropCards.
    /// Clicking one sends its index together with the discarded ids.
    /// </summary>
    void DrawSelect()
    {
        for (int i = 0; i < CardItems.Count; i++)
        {
            BeginGroup(_rect(CardItems[i].Change_rt.x, CardItems[i].Change_rt.y,
                CardItems[i].Change_rt.width * CardItems[i].percent, CardItems[i].Change_rt.height));

            Box(_rect(0, 0, 112 * CardItems[i].percent, 145), DropCards.ContainsKey(CardItems[i].id) ? CardItems[i].frame_back : CardItems[i].frame_front);
            if (!DropCards.ContainsKey(CardItems[i].id))
            {
                Box(_rect(24 * CardItems[i].percent, 40, 63 * CardItems[i].percent, 63), new GUIContent(string.Empty, "card" + i), CardItems[i].treasure.texIcon);
                if(!CardItems[i].turn)
                {
                    Label(_rect(22 * CardItems[i].percent, 20, 66 * CardItems[i].percent, 20)
                        , CardItems[i].treasure.strParam[0], _textCenter, _clrQualitys[CardItems[i].quality], 14);
                    if (CardItems[i].iswhole)
                    {
                        Label(_rect(20 * CardItems[i].percent, 100, 66 * CardItems[i].percent, 40)
                        , "x" + CardItems[i].counts, _numCenter, 13, _clrWhite);
                    }
                    else
                    {
                        Label(_rect(20 * CardItems[i].percent, 100, 66 * CardItems[i].percent, 40)
                        , string.Format(load_str(20963u), CardItems[i].counts), _textCenter, 13, _clrWhite);
                    }
                }
                  
            }

            // A card that is still turning cannot be picked. L_type changes right away, so
            // DrawSelect stops offering picks before the reply arrives.
            if (Btn_IsOk.Button(IsEnable() && !CardItems[i].turn, _rect(0, 0, 112 * CardItems[i].percent, 145)))
            {
                List<byte> removedcards = new List<byte>();
                foreach (KeyValuePair<int, Card> kvp in DropItem)
                {
                    removedcards.Add((byte)kvp.Value.id);
                }
                cs_skytower_lottery_draw(removedcards, i);
                L_type = LotType.End;
            }

            EndGroup();
        }
    }
    /// <summary>
    /// Shows the result, with ok_board over the marked card that is face up, and the button that
    /// leaves the lottery.
    /// </summary>
    void DrawEnd()
    {
        for (int i = 0; i < CardItems.Count; i++)
        {
            BeginGroup(_rect(CardItems[i].Change_rt.x, CardItems[i].Change_rt.y,
                CardItems[i].Change_rt.width * CardItems[i].percent, CardItems[i].Change_rt.height));

            Box(_rect(0, 0, 112 * CardItems[i].percent, 145), DropCards.ContainsKey(CardItems[i].id) ? CardItems[i].frame_back : CardItems[i].frame_front);
            if (!DropCards.ContainsKey(CardItems[i].id))
            {
                Box(_rect(24 * CardItems[i].percent, 40, 63 * CardItems[i].percent, 63), new GUIContent(string.Empty, "card" + i), CardItems[i].treasure.texIcon);
                 
                if(!CardItems[i].turn)
                {
                    Label(_rect(22 * CardItems[i].percent, 20, 66 * CardItems[i].percent, 20)
                        , CardItems[i].treasure.strParam[0], _textCenter, _clrQualitys[CardItems[i].quality], 14);

                    if (CardItems[i].iswhole)
                    {
                        Label(_rect(20 * CardItems[i].percent, 100, 66 * CardItems[i].percent, 40)
                        , "x" + CardItems[i].counts, _numCenter, 13, _clrWhite);
                    }
                    else
                    {
                        Label(_rect(20 * CardItems[i].percent, 100, 66 * CardItems[i].percent, 40)
                        , string.Format(load_str(20963u), CardItems[i].counts), _textCenter, 13, _clrWhite);
                    }
                }
                
                if (CardItems[i].ok)
                {
                    GUI.DrawTexture(_rect(0, 0, 112 * CardItems[i].percent, 145), ok_board);
                }
            }
            EndGroup();
        }
        // Leaving returns to the previous main level, or to the capital when there is none or it
        // was the login screen. The sky-tower state is then reset and the sky-tower screen is
        // opened again as the sub UI.
        if (_btnnewOK.Button(IsEnable(), _rect(330, 300, 98, 30)))
        {
            Hide();
            RootMessenger oldmain = BaseAsset.lds.GetOldMainUI();
            BaseAsset.lds.SetOldUI(rmg);
            if (null == oldmain || oldmain.LevelID == "Login")
                GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Capital", rmg);
            else
                GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(oldmain.LevelID, rmg);
            Global.character_.skytower.reset();
            SkyTowerUI sktUI = GetRootUI().GetComponent<SkyTowerUI>();
            sktUI.MyLoading(1);
            MainUI.SetSubUI(sktUI);
        }
    }
    #endregion

    #region NET

    /// <summary>
    /// Sends the discarded ids and passes n, the picked slot or -1, through to the reply handler.
    /// The message id 644 is 0x284, matching the message class suffix.
    /// </summary>
    public void cs_skytower_lottery_draw(List<byte> removedcards, int n)
    {
        if (sended) return;
        sended = true;

        CSSkyTowerLotteryDraw_0x284 vSend = new CSSkyTowerLotteryDraw_0x284();
        foreach (byte id in removedcards)
        {
            vSend.removecards.Add((uint)id);
        }
        RootUI.m_client.Send<CSSkyTowerLotteryDraw_0x284>(644, vSend, sc_skytower_lottery_draw, n); 
    }
    /// <summary>
    /// Handles the draw reply. sended is cleared before any check, so another request is allowed
    /// even when the stream is null or the result is not 0.
    /// </summary>
    public void sc_skytower_lottery_draw(MemoryStream stream, System.Object arg)
    {
        sended = false;
        if (null == stream) return;
        SCSkyTowerLotteryDraw_0x284 vData = Serializer.Deserialize<SCSkyTowerLotteryDraw_0x284>(stream);
        if (vData.result == 0)
        {
            Global.character_.gold -= (int)vData.goldcost;
            drawStateBubble("gold-" + vData.goldcost);
           
            byte iddraw = (byte)vData.iddraw;
            mark = iddraw;
            // When a slot was picked and the drawn card sits elsewhere, the two cards' contents
            // are exchanged so the picked slot shows the drawn item. Every card is then turned
            // over, and because all were in DropCards, this turn reveals all of them.
            if((int)arg != -1)
            {
                 if (CardItems[(int)arg].id == mark)
                {
                    foreach(Card cd in CardItems)
                    {
                        cd.turn = true;
                        cd.turnTime = DateTime.Now.AddSeconds(0.5f);
                    }
                }
                else
                {
                     for (int i = 0; i < CardItems.Count; i++)
                    {
                        if (CardItems[i].id == mark)
                        {
                            // Three-way exchange through temp, because swap copies only one way.
                            // ids and rects stay on their slots.
                            Card temp = new Card();
                            temp.swap(CardItems[(int)arg]);
                            CardItems[(int)arg].swap(CardItems[i]);
                            CardItems[i].swap(temp);
                            break;
                        }
                    }
                    foreach (Card cd in CardItems)
                    {
                        cd.turn = true;
                        cd.turnTime = DateTime.Now.AddSeconds(0.5f);
                    }
                }
                CardItems[(int)arg].ok = true;
            }

            L_type = LotType.End;

            // A bonus with treasure type 0 shows the general screen. Type 36 shows the artifact
            // screen and adds the artifact to the character. Any other type opens the battle
            // result screen with BonusClose as its close callback. With no bonus, input is enabled
            // right away.
            if (null != vData.bonus)
            {
                if (vData.bonus.idtreasure_type != 0)
                {
                    if (vData.bonus.idtreasure_type != 36)
                    {
                        List<_Treasure> getT = new List<_Treasure>();
                        _Treasure TempTreasurer = new _Treasure();
                        TempTreasurer.make(vData.bonus);
                        getT.Add(TempTreasurer);
                        BattleResultUI bs = GetBattleResultUI();
                        bs.Set(rmg, string.Empty, string.Empty, 0, 0, getT, BonusClose);
                        bs.MyLoading();

                    }
                    else
                    {
                        SpecialGetUI ShowUI = GetRootUI().GetComponent<SpecialGetUI>();
                        ShowUI.ShowSPGet_Artifact((uint)vData.bonus.param0);
                        Database.Artifact vart = new Database.Artifact((ushort)vData.bonus.param0);
                        Global.character_.artifacts.Add((ushort)vData.bonus.param0, vart);
                    }
                }
                else
                {
                    GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_General((uint)vData.bonus.param0);  //所得武将
                }
            }
            else
            {
                BonusClose();
            }
            // The chest is cleared once the draw succeeds. GetCard reads it, so the screen is left
            // through DrawEnd rather than rebuilt.
            Global.character_.skytower.lottery_chest = null;
        }
    }
   
    /// <summary>
    /// Enables input again once the bonus display closes, or right away when there is no bonus.
    /// </summary>
    public void BonusClose()
    {
        EnableAll();
    }
    #endregion 
}
