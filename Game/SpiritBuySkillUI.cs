/*
 * Lets the player spend spirit skill fragments on the next comprehension level of each spirit
 * skill type. MyLoading builds allskills from the type templates, the character's current levels
 * and the per-level spirit_skill rows, then starts loading. Once assets arrive, Show loads the
 * textures and calls GetSkills, which gathers each type's buyable next level into MineSkills,
 * padded to pages of eight, and queues skill icons that AssetLoaded caches in SkillTexs.
 * Phone_OnGUI draws one page; an exchange press disables input and sends the request, and
 * sc_buyskill either re-enables input or hides the window, deducts the cost and passes the skill
 * id to OnBuy.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class SpiritBuySkillUI : BaseUI
{
    /// <summary>
    /// One skill type: its template, the level the character holds (0 when it has none), and that
    /// type's spirit_skill rows keyed by comprehend_level.
    /// </summary>
    private class SkillInfo
    {
        public UInt32 skill_type;
        public UInt32 cur_level;
        public Database._spirit_skill_type type_temp;
        public Dictionary<UInt32, Database._spirit_skill> temps = new Dictionary<UInt32, Database._spirit_skill>();
    }
    private Texture2D texsuipian;
    /// <summary>
    /// Keyed by skill type id.
    /// </summary>
    private Dictionary<UInt32, SkillInfo> allskills = new Dictionary<uint, SkillInfo>();
    /// <summary>
    /// Keyed by skill icon number, the same number GetSkills puts after the "skill" prefix of the
    /// sub-asset name, so AssetLoaded and GetSkills agree on keys.
    /// </summary>
    private Dictionary<int, Texture2D> SkillTexs = new Dictionary<int, Texture2D>();
    /// <summary>
    /// After GetSkills its count is always a non-zero multiple of 8, so every page index in
    /// Phone_OnGUI lands inside it.
    /// </summary>
    private List<SkillGoods> MineSkills = new List<SpiritBuySkillUI.SkillGoods>();
    private GUIStyle suipian_zi = new GUIStyle();
    private GUIStyle suipian_icon = new GUIStyle();
    private GUIStyle uibar4 = new GUIStyle();
    private GUIStyle uibar5 = new GUIStyle();
    private _ButtonStyle btn_duihuan = new _ButtonStyle();

    private int AllPages = 0;
    /// <summary>
    /// 1-based; GetSkills sets it to 1 and the page buttons keep it between 1 and AllPages.
    /// </summary>
    private int NowPage = 0;

    private Texture2D title;
    private bool buywindow = false;
    private string MoveDirection = string.Empty;
    private float curPos = 0;
    private int targetPos = 0;
    private int buyid;
    private bool basestate;

    void Start()
    {
        base.Start();
    }

    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();

        DisableAll();
        base.AddAsset("ui_spirit2");
        // Cleared so reopening the window does not keep entries or icons from an earlier open.
        allskills.Clear();
        SkillTexs.Clear();

        // 取得所有的技能类型
        Hashtable spSkillType = Global.getTemplates("spirit_skill_type");
        foreach (DictionaryEntry de in spSkillType)
        {
            Database._spirit_skill_type temp = de.Value as Database._spirit_skill_type;
            SkillInfo oneSkillInfo = new SkillInfo();
            oneSkillInfo.skill_type = temp.id;
            oneSkillInfo.type_temp = temp;

            // Keyed by type id, which is what the loops below look it up by through skill_type.
            allskills[(uint)temp.id] = oneSkillInfo;
        }

        // 取得仙灵目前的技能数据
        foreach (Database.SpiritSkill my_skill in Global.character_.spirit.skills)
        {
            // Types the character has no row for keep cur_level 0, so they offer comprehend_level
            // 1.
            if (allskills.ContainsKey((uint)my_skill.skill_type))
            {
                allskills[(uint)my_skill.skill_type].cur_level = my_skill.comprehend_level;
            }
        }

        // 分配数据
        Hashtable spSkillTs = Global.getTemplates("spirit_skill");
        foreach (DictionaryEntry de in spSkillTs)
        {
            Database._spirit_skill temp = de.Value as Database._spirit_skill;
            // Rows whose type has no spirit_skill_type template are dropped.
            if (allskills.ContainsKey((uint)temp.skill_type))
            {
                // Each type's levels are keyed by comprehend_level, so cur_level + 1 names the
                // next level on offer.
                allskills[(uint)temp.skill_type].temps[(uint)temp.comprehend_level] = temp;
            }
        }

        base.CollectingStart(false);
        this.StartLoading();
    }

    public void setOnClose(delegate_OnClose closefunc)
    {
        OnClose = closefunc;
    }

    /// <summary>
    /// Called with the skill id from the server's reply once an exchange succeeds.
    /// </summary>
    public delegate void delegate_OnBuy(UInt32 skillid);

    delegate_OnBuy OnBuy;

    public void setOnBuy(delegate_OnBuy buyfunc)
    {
        OnBuy = buyfunc;
    }

    protected override void Show()
    {
        base.Show();
        AssetBundle assetTitle = BaseAsset.was.GetAsset("ui_spirit2");
        buywindow = false;
        MoveDirection = string.Empty;

        __BaseUI.init_lable(assetTitle, "ui_jinengsuipian", ref suipian_zi);
        __BaseUI.init_lable(assetTitle, "icon_jinengsuipian", ref suipian_icon);
        __BaseUI.init_lable(assetTitle, "ui_bar4", ref uibar4);
        __BaseUI.init_lable(assetTitle, "ui_bar5", ref uibar5);
        title = assetTitle.Load("ui_biaoti_jinengduihuan") as Texture2D;
        texsuipian = assetTitle.Load("icon_jinengsuipian") as Texture2D;
        btn_duihuan.make(assetTitle, "ui_duihuan");

        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
        // Runs only after the main bundle is ready; any icon it queues arrives later through
        // AssetLoaded, and until then that slot draws without its picture.
        GetSkills();
    }

    protected override void AssetLoaded(string AssetName)
    {
        // Only sub-assets named "skill" plus an icon number are cached here; "ui_spirit2" has no
        // such part and is skipped.
        if (AssetName.Contains("skill"))
        {
            string temp = AssetName.Replace("skill", string.Empty);
            // The name without its prefix must parse as an int, or this throws.
            int gameid = int.Parse(temp);
            // An icon already cached is not loaded twice.
            if (!SkillTexs.ContainsKey(gameid))
            {
                Texture2D magicID = BaseAsset.LoadTexture(AssetName);
                SkillTexs.Add(gameid, magicID);
            }
        }
    }

    private class SkillGoods
    {
        public int price;
        public string name;
        public int idskill;
        public bool have;
        public int iconid;
        public int id;
        public int color;
        public ScenarioSection ss = new ScenarioSection();
        public SkillGoods(int _price, string _name, int _idskill, int _iconid, int _id, int _color, bool _have)
        {
            price = _price;
            name = _name;
            idskill = _idskill;
            have = _have;
            iconid = _iconid;
            id = _id;
            color = _color;
            makess();
        }

        public SkillGoods()
        {

        }

        /// <summary>
        /// Builds the rich text once, when the item is made, so drawing only replays ss.
        /// </summary>
        public void makess()
        {
            // Reads index 2 and the item's color from the quality colour table, so color has to be
            // a valid index.
            string str = string.Format(load_str(20865), __BaseUI._clrQualityStrings[2], price, __BaseUI._clrQualityStrings[color], name, __BaseUI._clrQualityStrings[2]);
            ss.font_size = 13;
            ss.max_width = 150;
            ss.makes_string(str, _textNLeft);
        }
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tt = GetTooltipUI();
        // Skill tips are shown only while buywindow is false; "other" tips are shown in either
        // case.
        if (tip.Contains("skill") && !buywindow)
        {
            UInt16 id = UInt16.Parse(tip.Replace("skill", string.Empty));
            tt.ShowTooltipSpiritSkill(string.Empty, id, load_str(20444), string.Empty);
        }
        else if (tip.Contains("other"))
        {
            UInt16 id = UInt16.Parse(tip.Replace("other", string.Empty));
            tt.ShowTooltipSpiritSkill(string.Empty, id, load_str(20444), string.Empty);
        }
    }

    void Update()
    {
        // Steps curPos toward targetPos by at most 50 per frame and clears MoveDirection on
        // arrival; both directions do the same.
        switch (MoveDirection)
        {
            case "down":
                curPos = Mathf.MoveTowards(curPos, targetPos, 50f);
                if (curPos == targetPos)
                    MoveDirection = string.Empty;
                break;
            case "up":
                curPos = Mathf.MoveTowards(curPos, targetPos, 50f);
                if (curPos == targetPos)
                    MoveDirection = string.Empty;
                break;
        }


    }

    void testcode()
    {
        // Five items per row: x takes 30, 140, 250, 360 and 470, and the next step to 580 passes
        // 470 and wraps to the next row 90 lower.
        if (!base.BeginGUI(645f, 421f, __BaseUI.UIDepth_Sub2, __BaseUI._bgStyle, title)) return;
        int x = 30;
        int y = 50;

        foreach (SkillInfo si in allskills.Values)
        {
            // Only the next level of each type is listed, and only when it is marked buyable.
            if (si.temps.ContainsKey(si.cur_level + 1) && si.temps[si.cur_level + 1].buyable)
            {
                Database._skill t_skill = Global.getSkillTemplate((uint)si.temps[si.cur_level + 1].idskill);
                GUI.Box(_rect(x, y, 100, 25), t_skill.name);
                GUI.Box(_rect(x, y + 25, 100, 25), si.temps[si.cur_level + 1].price.ToString());
                // The Buy button is drawn only when the fragment count covers the price.
                if (((Database._character_spirit)Global.character_.spirit).skill_money >= si.temps[si.cur_level + 1].price)
                {
                    if (GUI.Button(_rect(x, y + 50, 100, 30), "Buy"))
                    {
                        Disable();
                        cs_buyskill(si.temps[si.cur_level + 1].id);
                    }
                }
                x += 110;
                if (x > 470)
                {
                    x = 30;
                    y += 90;
                }
            }
        }

        if (base.EndGUI())
        {
            OnClose();
            OnClose = null;
        }
    }

    // 更新技能列表
    void GetSkills()
    {
        MineSkills.Clear();
        foreach (SkillInfo si in allskills.Values)
        {
            // Same filter as the grid: a type whose next level has no row, or is not buyable, is
            // left out.
            if (si.temps.ContainsKey(si.cur_level + 1) && si.temps[si.cur_level + 1].buyable)
            {
                Database._skill skill = Global.getSkillTemplate((uint)si.temps[si.cur_level + 1].idskill);
                // A skill id with no skill template is skipped rather than listed.
                if (skill != null)
                {
                    if (!SkillTexs.ContainsKey(skill.icon))
                    {
                        base.AddAssetSub("skill" + skill.icon);
                        // The icon is loaded as a sub-asset and added to SkillTexs by AssetLoaded
                        // when it arrives.
                        base.StartLoadingSub();
                    }
                    SkillGoods tempinfo = new SkillGoods((int)si.temps[si.cur_level + 1].price,
                        skill.name,
                        (int)si.temps[si.cur_level + 1].idskill,
                        skill.icon,
                        (int)si.temps[si.cur_level + 1].id,
                        (int)si.temps[si.cur_level + 1].quality,
                        true);
                    MineSkills.Add(tempinfo);
                }
            }
        }

        // Taken before padding, because the padding loop would otherwise read a count that grows
        // as blanks are added.
        int mycount = MineSkills.Count;
        // Blank entries pad the list to a full page of 8; e.g. 11 items make 2 pages with 5
        // blanks.
        if (MineSkills.Count % 8 != 0)
        {
            AllPages = MineSkills.Count / 8 + 1;
            for (int i = 0; i < 8 - (mycount % 8); i++)
            {
                SkillGoods tinfo = new SkillGoods();
                tinfo.have = false;
                MineSkills.Add(tinfo);
            }
        }
        else
        {
            AllPages = MineSkills.Count / 8;
        }

        //没有可兑换技能的情况
        if (AllPages == 0)
        {
            for (int i = 0; i < 8; i++)
            {
                SkillGoods tinfo = new SkillGoods();
                tinfo.have = false;
                MineSkills.Add(tinfo);
            }
            AllPages = 1;
        }

        NowPage = 1;
        // Pages sit 573 units apart; page 1 starts at 0.
        curPos = 0 + (NowPage - 1) * 573;
        targetPos = 0;
    }

    /// <summary>
    /// Phone layout: the skill fragments held, then the page's eight skills, four a row, each
    /// with its price and name and the exchange, open while the fragments cover the price.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        // Over the spirit screen, which waits under it, as the upgrade's inject popup does.
        if (!BeginGUI(645f, 421f, __BaseUI.UIDepth_Message, __BaseUI._bgStyle, title)) return;
        Label(_rect(30, 50, 100, 24), string.Empty, suipian_zi);
        Label(_rect(130, 46, 32, 32), string.Empty, suipian_icon);
        Label(_rect(166, 50, 80, 24), ((Database._character_spirit)Global.character_.spirit).skill_money.ToString(), _numLeft, _clrWhite, 20);
        for (int i = 0; i < 8; i++)
        {
            // Slot i of page NowPage; e.g. page 2, slot 3 reads entry 11.
            SkillGoods goods = MineSkills[(NowPage - 1) * 8 + i];
            // Four per row, 150 apart, with rows 160 apart; e.g. slot 5 sits at x 180, y 250.
            float x = 30 + (i % 4) * 150;
            float y = 90 + (i / 4) * 160;
            Label(_rect(x, y, 140, 150), string.Empty, uibar4);
            // Padding entries draw only their background frame.
            if (!goods.have)
            {
                continue;
            }
            if (SkillTexs.ContainsKey(goods.iconid))
            {
                // The tooltip "skill" plus the skill id is read back by drawTooltips.
                Box(_rect(x + 40, y + 8, 60, 60), new GUIContent(string.Empty, "skill" + goods.idskill), SkillTexs[goods.iconid]);
            }
            goods.ss.draw(x + 5, y + 72, 140, 20, _textNLeft);
            // Disable on press keeps every exchange button inactive until sc_buyskill answers.
            if (btn_duihuan.Button(IsEnable() && ((Database._character_spirit)Global.character_.spirit).skill_money >= goods.price, _rect(x + 16, y + 110, 108, 36), string.Empty))
            {
                Disable();
                buyid = goods.id;
                cs_buyskill((uint)goods.id);
            }
        }
        if (NowPage > 1 && _btnPageDown5.Button(IsEnable(), _rect(0, 180, 48, 61), string.Empty))
        {
            NowPage--;
        }
        if (NowPage < AllPages && _btnPageUp5.Button(IsEnable(), _rect(597, 180, 48, 61), string.Empty))
        {
            NowPage++;
        }
        if (EndGUI() && OnClose != null)
        {
            OnClose();
            OnClose = null;
        }
    }

    void cs_buyskill(UInt32 id)
    {
        game.net.data.CtoS.CSSpiritBuySkill_0x18b cs_info = new CSSpiritBuySkill_0x18b();
        cs_info.id = id;
        // The reply is routed to sc_buyskill.
        RootUI.m_client.Send<game.net.data.CtoS.CSSpiritBuySkill_0x18b>((ushort)PACKAGE_ID.CS_SpiritBuySkill, cs_info, sc_buyskill);

    }

    void sc_buyskill(MemoryStream stream, object arg)
    {
        // A null stream means no reply came back, so input is turned back on with no purchase
        // made.
        if (stream == null)
        {
            Enable();
            return;
        }
        game.net.data.StoC.SCSpiritBuySkill_0x18b sc_info = JSProtoBuf.Serializer.Deserialize<SCSpiritBuySkill_0x18b>((Stream)stream);
        if (sc_info.state)
        {
            Hide();
            ((Database._character_spirit)Global.character_.spirit).skill_money -= sc_info.cost;
            // Shows the cost as a negative floating number with the fragment icon, placed from the
            // screen centre; e.g. on 960 by 640 it starts at 585, 105.
            BaseUI.GetRootUI()._drawBubble(-(int)sc_info.cost, _rect(Screen.width / 2 - 400 + 505, Screen.height / 2 - 240 + 25, 100, 30), texsuipian, 1f, -5f, -20f);
            // OnBuy is set only by setOnBuy; if it is null this throws after the purchase has gone
            // through.
            OnBuy(sc_info.skillid);
        }
        else
        {
            Enable();
        }
    }
}
