/*
 * Lists up to three upcoming unlocks the character has not reached yet. Each tip shows its level,
 * chapter and point, description, icon and a looping glow. MyLoading queues the "ui_newsystemtip"
 * bundle. Show assigns textures from it and picks a random starting frame for each of the three
 * glow rows. Every Phone_OnGUI call rebuilds the tip list from the new_system_tip templates and
 * the character's campaigns and skills, so it tracks current progress. drawTooltips turns prefixed
 * tooltip keys into calls on the tooltip UI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class NewSystemTipUI : BaseUI
{
    private Texture2D texTitle;

    private GUIStyle ui_yugaodi1 = new GUIStyle();
    private GUIStyle ui_yugaodi2 = new GUIStyle();
    private GUIStyle ui_bar1 = new GUIStyle();

    private List<GUIStyle> styList = new List<GUIStyle>();
    List<Database._new_system_tip> nsts = new List<Database._new_system_tip>();
    /// <summary>
    /// One slot per row; three because at most three tips are shown.
    /// </summary>
    private int[] anime_idx = new int[3];
    /// <summary>
    /// Frame interval handed to addFrameAnimation for every row.
    /// </summary>
    private float anime_timer = 0.0625f;
    private DateTime[] anime_time = new DateTime[3];

    public NewSystemTipUI()
    {
    }

    public override void Start()
    {
        base.Start();
    }

    private void Update()
    {
    }

    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        base.AddAsset("ui_newsystemtip");
        base.CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();
        AssetBundle _was = BaseAsset.was.GetAsset("ui_newsystemtip");
        texTitle = _was.Load("ui_biaoti") as Texture2D;
        ui_yugaodi1.normal.background = _was.Load("ui_yugaodi1") as Texture2D;
        ui_yugaodi2.normal.background = _was.Load("ui_yugaodi2") as Texture2D;
        ui_bar1.normal.background = _was.Load("ui_bar1") as Texture2D;
        for (int i = 0; i < 3; ++i)
        {
            // Integer Random.Range excludes its upper bound, so each row starts on a frame from 1
            // to 15.
            anime_idx[i] = UnityEngine.Random.Range(1, 16);
        }
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }

    protected override void Phone_OnGUI()
    {
        if (!BeginGUI(660, 414, UIDepth_Sub, _bgStyle, texTitle))
            return;

        Label(_rect(15, 48, 176, 340), string.Empty, ui_yugaodi1);
        Label(_rect(227, 43, 356, 34), string.Empty, ui_yugaodi2);

        // Cleared and refilled each GUI pass rather than cached.
        nsts.Clear();
        Database._new_system_tip one_tip = null;
        Hashtable all_nsts = Global.getTemplates("new_system_tip");
        // Templates are fetched by ids 1 through Count, so the list follows template id order.
        for (int i = 1; i <= all_nsts.Count; ++i)
        {
            one_tip = Global.getTemplate("new_system_tip", (uint)i) as Database._new_system_tip;
            // An idskill of 0 marks a campaign tip, which is tied to a troop in a campaign.
            if (one_tip.idskill == 0)
            {
                Database.Campaign camp = Global.character_.getCampaign(one_tip.idcampaign);
                // Kept only while the campaign is unfinished and its listed troop exists and is
                // not yet killed.
                if (!camp.finished && camp.troops_.ContainsKey(one_tip.idtroop) && !camp.troops_[one_tip.idtroop].killed)
                {
                    // When a fourth qualifying tip turns up, the scan stops instead of adding it.
                    if (nsts.Count < 3)
                    {
                        nsts.Add(one_tip);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            else
            {
                // For skill tips, param is the skill id; already learned skills are skipped.
                if (!Global.character_.skills.ContainsKey(one_tip.param))
                {
                    bool is_lv2_skill = false;
                    // The tip is also dropped if any owned skill's template lists param as its
                    // former_skill, meaning a later skill in that line is already owned.
                    foreach (Database.Skill sk in Global.character_.skills.Values)
                    {
                        Database._skill skill = Global.getTemplate("skill", sk.idskill) as Database._skill;
                        if (skill != null)
                        {
                            if (skill.former_skill == one_tip.param)
                            {
                                is_lv2_skill = true;
                                break;
                            }
                        }
                    }
                    if (!is_lv2_skill)
                    {
                        if (nsts.Count < 3)
                        {
                            nsts.Add(one_tip);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        for (int i = 0; i < nsts.Count; i++)
        {
            // group
            BeginGroup(_rect(190, 75 + 110 * i, 440, 110));

            Label(_rect(0, 0, 440, 110), string.Empty, ui_bar1);
            // 目标等级
            OutlinedLabel(_rect(110, 30, 50, 20), load_str(20088, nsts[i].level), _textNLeft, _clrYellow, _fontSize);
            // Measures the level text so the chapter label at x = 110 + res.x starts right after
            // it.
            Vector2 res = _textNLeft.CalcSize(new GUIContent(load_str(20088, nsts[i].level), string.Empty));

            string ss;
            // Chapter 0 uses string 9024 in place of a chapter number formatted with 9023.
            if (nsts[i].chapter == 0)
            {
                ss = load_str(9022, load_str(9024), nsts[i].chapterpoint);
            }
            else
            {
                ss = load_str(9022, load_str(9023, nsts[i].chapter), nsts[i].chapterpoint);
            }
            OutlinedLabel(_rect(110 + res.x, 30, 240, 20), ss, _textNLeft, _clrGreen, _fontSize);

            OutlinedLabel(_rect(95, 60, 300, 22), nsts[i].desc, _textNLeft, _clrCyan, _fontSize);

            MainUI mui_ = BaseUI.GetMainUI();
            if (mui_ != null)
            {
                mui_.drawTipIcon(_rect(22, 25, 59, 59), nsts[i]);
            }
            Label(_rect(10, 13, 84, 84), string.Empty, mui_.ui_di);
            // Each row has its own animation key, timestamp and start frame, indexed by i.
            addFrameAnimation("NewSystemTip" + i, mui_.tipLightstyList, anime_timer, anime_time[i], GUITOScreen(_rect(7, 1, 84, 84)), anime_idx[i], true);

            // group
            EndGroup();
        }

        // Clears the sub UI when EndGUI returns true.
        if (EndGUI(true, true, true))
        {
            MainUI.SetSubUI(null);
        }
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tooltipUI_ = BaseUI.GetTooltipUI();

        // The first matching prefix wins, and the rest of the string must parse as a number of
        // that branch's type, or Parse throws.
        if (tip.Contains("tip_general"))
        {
            int _idx = int.Parse(tip.Replace("tip_general", string.Empty));
            tooltipUI_.ShowTooltipGR(tt_owner, (uint)_idx, null, false);
        }
        else if (tip.Contains("tip_skill"))
        {
            uint _idx = uint.Parse(tip.Replace("tip_skill", string.Empty));
            // The id is parsed as uint but passed on as ushort.
            tooltipUI_.ShowTooltipSkill(tt_owner, (ushort)_idx, string.Empty, string.Empty);
        }
        else if (tip.Contains("tip_etemp"))
        {
            byte _idx = byte.Parse(tip.Replace("tip_etemp", string.Empty));
            // Builds an equipment object from the template id with 0 as the second argument, only
            // so its tooltip can be shown.
            Database.Equipment item_ = new Database.Equipment(_idx, 0);
            tooltipUI_.ShowTooltipItem(string.Empty, item_);
        }
        else if (tip.Contains("tip_atemp"))
        {
            ushort _idx = ushort.Parse(tip.Replace("tip_atemp", string.Empty));
            tooltipUI_.ShowTooltipArtifacTemplate(string.Empty, _idx);
        }
    }
}
