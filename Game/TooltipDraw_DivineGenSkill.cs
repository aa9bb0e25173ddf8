/*
 * Shows a divine general's first skill and up to three talent trees. setDivineGenSkill picks which
 * trees to show and rebuilds each tree's texts only when the origin or a tree level differs from
 * the cached values. makeHeight then sizes the box. draw renders the skill name and wrapped
 * description, then for each shown tree its name, the current skill_mod text and the next locked
 * one in grey.
 */
using System.Collections.Generic;
using UnityEngine;

public class TooltipDraw_DivineGenSkill : TooltipDraw
{
    private int lineheight = 22;
    private int spaceheight = 22;
    /// <summary>
    /// Origin whose texts are cached; a mismatch forces a rebuild.
    /// </summary>
    private int old_origin_id;
    private Dictionary<int, string> curSkillMod = new Dictionary<int, string>();
    private Dictionary<int, string> nextSkillMod = new Dictionary<int, string>();
    private uint id;
    /// <summary>
    /// hasNext, hasCur and show are per-tree flags indexed by treeid - 1.
    /// </summary>
    private bool[] hasNext = new bool[3];
    private bool[] hasCur = new bool[3];
    private bool[] show = new bool[3];
    private string[] skill_mod = new string[3];
    private string[] next_skill_mod = new string[3];
    private string[] talentName = new string[3];
    /// <summary>
    /// Tree levels from the last rebuild. A mismatch with the current levels forces a rebuild.
    /// </summary>
    private int[] oldLevel = new int[3] { 100, 100, 100 };
    private GUIStyle skilldetail = new GUIStyle();
    /// <summary>
    /// Measured in makeHeight at width - 20 and reused by draw.
    /// </summary>
    private int skill_desc_height;

    public TooltipDraw_DivineGenSkill()
    {
    }

    /// <summary>
    /// Resets texts and flags only; talentName and oldLevel are kept.
    /// </summary>
    private void clear()
    {
        for (int i = 0; i < 3; i++)
        {
            skill_mod[i] = string.Empty;
            next_skill_mod[i] = string.Empty;
            hasNext[i] = false;
            hasCur[i] = false;
            curSkillMod.Clear();
            nextSkillMod.Clear();
        }
    }

    private void makeHeight()
    {
        width = 270;
        // One header line plus 20 padding. Each shown tree adds a name line and a space, one line
        // for the current text and two for the next (label and text). For example, a tree with
        // both adds 22 + 22 + 22 + 44 = 110.
        height = lineheight + 20;

        for(int i = 0; i < 3; i++)
        {
            if(show[i])
            {
                height += lineheight + spaceheight;
                if (hasCur[i])
                    height += lineheight;

                if (hasNext[i])
                    height += lineheight * 2;
            }
        }
        // Looks up the same skill that draw shows, so its wrapped description can be measured.
        Database._general_template gt = Global.getTemplate("general_template", id) as Database._general_template;
        Database._skill st = null;
        if (gt != null)
        {
            st = Global.getSkillTemplate(gt.first_skill1);
        }
        // Wrapping is switched on for the shared style only while measuring, then switched back
        // off.
        __BaseUI._textNLeft.wordWrap = true;
        skill_desc_height = (int)(__BaseUI._textNLeft.CalcHeight(new GUIContent(st.desc_detail), width - 20));
        __BaseUI._textNLeft.wordWrap = false;
        height += skill_desc_height;
    }

    /// <summary>
    /// id is the general; treeId 0 shows all three talent trees, 1 to 3 only that tree. A tree
    /// shows its name, the skill_mod star last unlocked and the next one still locked. The texts
    /// are gathered again only when the general or a tree's level has changed.
    /// </summary>
    public void setDivineGenSkill(int id, int treeId)
    {
        this.id = (uint)id;
        for (int i = 0; i < 3; i++)
        {
            show[i] = treeId == 0 || treeId == i + 1;
        }

        int origin = Global.GetOriginId((uint)id);
        int[] level = new int[3];
        // A changed origin, or any changed tree level below, triggers a rebuild.
        bool changed = origin != old_origin_id;
        for (int i = 0; i < 3; i++)
        {
            level[i] = Global.character_.GetDivineGeneralLevel((ushort)id, i + 1);
            if (level[i] != oldLevel[i])
                changed = true;
        }

        if (changed)
        {
            clear();
            old_origin_id = origin;
            foreach (object obj in Global.getTemplates("divine_general_star_start").Values)
            {
                Database._divine_general_star_start dgss = obj as Database._divine_general_star_start;
                if (dgss == null || dgss.origin != origin || dgss.treeid < 1 || dgss.treeid > 3)
                    continue;

                int i = dgss.treeid - 1;
                // Only trees with a matching start template update their cached level.
                oldLevel[i] = level[i];
                talentName[i] = __BaseUI.load_str((uint)dgss.name);
                // Unlocked stars of a tree are start_id .. start_id + level - 1.
                int curLevel = (int)dgss.start_id + level[i] - 1;
                for (int star = (int)dgss.start_id; star <= (int)dgss.max_id; star++)
                {
                    Database._divine_general_star ds = Global.getTemplate("divine_general_star", (uint)star) as Database._divine_general_star;
                    if (ds == null || ds.spec != "skill_mod")
                        continue;

                    // Stars are visited in ascending order, so skill_mod ends on the last unlocked
                    // star, and the hasNext guard keeps the first locked one.
                    if (star <= curLevel)
                    {
                        skill_mod[i] = __BaseUI.load_str((uint)ds.desc);
                        hasCur[i] = true;
                    }
                    else if (!hasNext[i])
                    {
                        next_skill_mod[i] = __BaseUI.load_str((uint)ds.desc);
                        hasNext[i] = true;
                    }
                }
            }
        }
        makeHeight();
    }

    public override void draw()
    {
        int curheight = 0;
        // Grey, used for the locked next texts.
        Color shiningcolor = new Color(0.5f, 0.5f, 0.5f, 1.0f);

        Database._general_template gt = Global.getTemplate("general_template", id) as Database._general_template;
        Database._skill st = null;
        if (gt != null)
        {
            st = Global.getSkillTemplate(gt.first_skill1);
        }
        GUI.BeginGroup(new Rect(10, 10, width - 20, height - 20));
        __BaseUI.Label(new Rect(0, curheight, 100, 16), __BaseUI.load_str(20637), __BaseUI._textNLeft, __BaseUI._clrYellowDark);
        __BaseUI.Label(new Rect(60, curheight, 100, 16), st.name, __BaseUI._textNLeft, __BaseUI._clrGreen);
        curheight += lineheight;

        // The same wrap toggle as in makeHeight, so the drawn height matches the measured one.
        __BaseUI._textNLeft.wordWrap = true;
        __BaseUI.Label(new Rect(0, curheight, 250, skill_desc_height), st.desc_detail, __BaseUI._textNLeft,__BaseUI._clrWhite);
        __BaseUI._textNLeft.wordWrap = false;
        curheight += skill_desc_height;
        curheight += spaceheight;

        for (int i = 0; i < 3; i++)
        {
            if (show[i])
            {
                __BaseUI.Label(new Rect(0, curheight, 100, 20), __BaseUI.load_str(20638), __BaseUI._textNLeft, __BaseUI._clrYellowDark);
                __BaseUI.Label(new Rect(95, curheight, 100, 20), talentName[i], __BaseUI._textNLeft, __BaseUI._clrYellowDark);
                curheight += lineheight;
                if (hasCur[i])
                {
                    __BaseUI.Label(new Rect(20, curheight, 250, 20), skill_mod[i], __BaseUI._textNLeft, __BaseUI._clrGreen);
                    curheight += lineheight;
                }

                if (hasNext[i])
                {
                    __BaseUI.Label(new Rect(0, curheight, 100, 20), __BaseUI.load_str(20639), __BaseUI._textNLeft, shiningcolor);
                    curheight += lineheight;
                    __BaseUI.Label(new Rect(20, curheight, 250, 20), next_skill_mod[i], __BaseUI._textNLeft, shiningcolor);
                    curheight += lineheight;
                }

                // The trailing space per tree matches the lineheight + spaceheight that makeHeight
                // adds per tree.
                curheight += spaceheight;
            }
        }
        GUI.EndGroup();
    }
}
