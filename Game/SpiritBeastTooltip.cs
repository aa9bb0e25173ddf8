/*
 * Builds and draws an IMGUI tooltip for a spirit beast: a name with its level within the current
 * stage, four stat bonuses derived from the level, and a list of skills with descriptions. Each of
 * the three constructors passes a differently shaped beast record to the matching make overload,
 * which fills the strings and the skill list from templates looked up through Global.getTemplate.
 * The first draw calls calc_size, which measures every label with the shared __BaseUI styles and
 * caches the widths and total height. Later draws reuse those cached sizes and place the panel at
 * the mouse, kept inside the screen.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpiritBeastTooltip
{
    /// <summary>
    /// One skill row; name_w and desc_h stay 0 until calc_size measures them on the first draw.
    /// </summary>
    public class SpiritBeastSkill
    {
        public Texture2D icon = null;
        public string icon_name;
        public string name;
        public string desc;

        public int name_w = 0;
        public int desc_h = 0;
    }

    /// <summary>
    /// Shared by every tooltip and drawn at a fixed spot in the header; it must be assigned before
    /// draw runs.
    /// </summary>
    public static Texture2D texStar = null;

    private string name = "";
    private uint level = 0;
    private int heroic_w0;
    private int damage_w0;
    private int heroic_w;
    private int damage_w;
    private int resilience_w0;
    private int defend_w0;
    private int resilience_w;
    private int defend_w;

    private string heroic_value;
    private string damage_value;
    private string resilience_value;
    private string defend_value;

    public List<SpiritBeastSkill> skills = new List<SpiritBeastSkill>();
    public int skill_used = 0;

    private int[] skill_desc_height;

    /// <summary>
    /// m_width is fixed at 305; m_height is rebuilt by calc_size, and size_calced makes that happen
    /// only once per tooltip.
    /// </summary>
    private int m_width = 305;
    private int m_height = 100;
    private bool size_calced = false;

    public SpiritBeastTooltip(game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo beast_info)
    {
        make(beast_info);
    }

    public SpiritBeastTooltip(game.net.data.StoC.SkyTowerSpiritBeast beast_info)
    {
        make(beast_info);
    }

    public SpiritBeastTooltip(Database._campaign_spirit_beast beast_info)
    {
        make(beast_info);
    }

    public void make(game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo beast_info)
    {
        // Stat bonuses grow with level, while the second pair rises only once per ten levels; for
        // level 25, value is 500 (" +500", " +50%") and value2 is (24 / 10) * 200 = 400 (" +400",
        // " +40%").
        level = beast_info.level;
        uint value = level * 20;
        uint value2 = ((level - 1) / 10) * 200;
        heroic_value = " +" + value.ToString();
        damage_value = " +" + (value / 10).ToString() + "%";
        resilience_value = " +" + value2.ToString();
        defend_value = " +" + (value2 / 10).ToString() + "%";

        // If the beast template is missing, name keeps its previous value, which is "" on a new
        // tooltip.
        Database._spirit_beast beast = Global.getTemplate("spirit_beast", beast_info.id) as Database._spirit_beast;
        if (beast != null)
        {
            name = beast.name;
        }

        skill_desc_height = new int[beast_info.skill_id.Count];
        skills.Clear();
        // Skills whose template is missing are skipped, so skills.Count can end up smaller than
        // skill_id.Count.
        for (int i = 0; i < beast_info.skill_id.Count; ++i)
        {
            SpiritBeastSkill skill = new SpiritBeastSkill();
            Database._skill skill_db = Global.getTemplate("skill", (uint)beast_info.skill_id[i]) as Database._skill;
            if (skill_db != null)
            {
                skill.name = skill_db.name;
                skill.desc = skill_db.desc_detail;
                skill.icon = null;
                skill.icon_name = "skill" + skill_db.icon.ToString();

                skills.Add(skill);
            }
        }
    }

    public void make(game.net.data.StoC.SkyTowerSpiritBeast beast_info)
    {
        level = beast_info.level;
        uint value = level * 20;
        uint value2 = ((level - 1) / 10) * 200;
        heroic_value = " +" + value.ToString();
        damage_value = " +" + (value / 10).ToString() + "%";
        resilience_value = " +" + value2.ToString();
        defend_value = " +" + (value2 / 10).ToString() + "%";

        Database._spirit_beast beast = Global.getTemplate("spirit_beast", beast_info.id) as Database._spirit_beast;
        if (beast != null)
        {
            name = beast.name;
        }

        skill_desc_height = new int[beast_info.skill_id.Count];
        skills.Clear();
        for (int i = 0; i < beast_info.skill_id.Count; ++i)
        {
            SpiritBeastSkill skill = new SpiritBeastSkill();
            Database._skill skill_db = Global.getTemplate("skill", (uint)beast_info.skill_id[i]) as Database._skill;
            if (skill_db != null)
            {
                skill.name = skill_db.name;
                skill.desc = skill_db.desc_detail;
                skill.icon = null;
                skill.icon_name = "skill" + skill_db.icon.ToString();

                skills.Add(skill);
            }
        }
    }

    public void make(Database._campaign_spirit_beast beast_info)
    {
        level = beast_info.level;
        uint value = level * 20;
        uint value2 = ((level - 1) / 10) * 200;
        heroic_value = " +" + value.ToString();
        damage_value = " +" + (value / 10).ToString() + "%";
        resilience_value = " +" + value2.ToString();
        defend_value = " +" + (value2 / 10).ToString() + "%";

        Database._spirit_beast beast = Global.getTemplate("spirit_beast", (uint)beast_info.idspirit_beast) as Database._spirit_beast;
        if (beast != null)
        {
            name = beast.name;
        }

        // The campaign record lists up to five skill slots; addSkill drops each one that does not
        // resolve, so the list holds zero to five entries.
        skills.Clear();
        addSkill(beast_info.skill1);
        addSkill(beast_info.skill2);
        addSkill(beast_info.skill3);
        addSkill(beast_info.skill4);
        addSkill(beast_info.skill5);
        skill_desc_height = new int[skills.Count];
    }

    private void addSkill(uint skill_id)
    {
        SpiritBeastSkill skill = prepSkill(skill_id);
        if (skill != null)
        {
            skills.Add(skill);
        }
    }

    /// <summary>
    /// Resolves in two steps, spirit_skill then skill; returns null when either template is
    /// missing, and addSkill relies on that to skip the slot.
    /// </summary>
    private SpiritBeastSkill prepSkill(uint skill_id)
    {
        SpiritBeastSkill skill = null;
        Database._spirit_skill skill_db = Global.getTemplate("spirit_skill", skill_id) as Database._spirit_skill;
        if (skill_db != null)
        {
            Database._skill skill_db2 = Global.getTemplate("skill", (uint)skill_db.idskill) as Database._skill;
            if (skill_db2 != null)
            {
                skill = new SpiritBeastSkill();
                skill.name = skill_db2.name;
                skill.desc = skill_db2.desc_detail;
                skill.icon = null;
                skill.icon_name = "skill" + skill_db2.icon.ToString();
            }
        }
        return skill;
    }

    private void calc_size()
    {
        // Measurements are taken only on the first draw and reused afterwards.
        if (size_calced)
            return;

        // Total height is 20 for the border, 100 for the header and stats, and then 20 +
        // max(desc_h, 42) + 5 for each skill; two short skills give 20 + 100 + 2 * 67 = 254.
        m_height = 20; // border

        // section 1
        m_height += 100;

        // section 2
        __BaseUI._textNLeft.fontSize = 20;
        // The font size is set before measuring so that the widths match the size draw uses for
        // the same styles.
        __BaseUI._numNLeft.fontSize = 20;
        heroic_w0 = (int)__BaseUI._textNLeft.CalcSize(new GUIContent(__BaseUI.get_string("spec_heroic"))).x;
        heroic_w = (int)__BaseUI._numNLeft.CalcSize(new GUIContent(heroic_value)).x;
        damage_w0 = (int)__BaseUI._textNLeft.CalcSize(new GUIContent(__BaseUI.get_string(20657))).x;
        damage_w = (int)__BaseUI._numNLeft.CalcSize(new GUIContent(damage_value)).x;
        resilience_w0 = (int)__BaseUI._textNLeft.CalcSize(new GUIContent(__BaseUI.get_string("spec_resilience"))).x;
        resilience_w = (int)__BaseUI._numNLeft.CalcSize(new GUIContent(resilience_value)).x;
        defend_w0 = (int)__BaseUI._textNLeft.CalcSize(new GUIContent(__BaseUI.get_string(20658))).x;
        defend_w = (int)__BaseUI._numNLeft.CalcSize(new GUIContent(defend_value)).x;

        // section 3
        bool oldWordWrap = __BaseUI._textNLeft.wordWrap;
        // The style is shared, so word wrap is enabled only for the height measurement and the
        // caller's setting is restored after the loop.
        __BaseUI._textNLeft.wordWrap = true;
        for (int i = 0; i < this.skills.Count; ++i)
        {
            skills[i].name_w = (int)__BaseUI._textNLeft.CalcSize(new GUIContent("【" + skills[i].name + "】")).x;
            m_height += 20;
            // Descriptions are wrapped to the width draw gives them, 305 - 70 = 235, and given at
            // least 42 pixels so a row is never shorter than its 42-pixel icon.
            skills[i].desc_h = (int)__BaseUI._textNLeft.CalcHeight(new GUIContent(skills[i].desc), m_width - 10 - 60);
            if (skills[i].desc_h < 42)
                skills[i].desc_h = 42;
            m_height += skills[i].desc_h + 5;
        }
        __BaseUI._textNLeft.wordWrap = oldWordWrap;

        size_calced = true;
    }

    public void draw()
    {
        calc_size();

        GUI.color = Color.white;

        float tip_x = Input.mousePosition.x;
        // Input.mousePosition counts y from the bottom of the screen while GUI counts from the
        // top, hence the flip; the two checks that follow move the panel left or up so it stays
        // fully on screen.
        float tip_y = Screen.height - Input.mousePosition.y;
        if (tip_x + m_width > Screen.width)
            tip_x = Screen.width - m_width;
        if (tip_y + m_height > Screen.height)
            tip_y = Screen.height - m_height;
        GUI.BeginGroup(new Rect(tip_x, tip_y, m_width, m_height));

        __BaseUI.Label(new Rect(0, 0, m_width, m_height), string.Empty, __BaseUI._tooltipStyle);

        // The number beside the name is the level within its ten-level stage; level 25 has stage 2
        // and shows 5, and level 10 has stage 0 and shows 10.
        uint stage = (level - 1) / 10;
        __BaseUI.Label(new Rect(10, 10, m_width - 20, 20), name + " " + Global.getStringFromInt((int)level - (int)stage * 10), __BaseUI._textCenter, __BaseUI._clrYellowDark, 18);

        GUI.DrawTexture(new Rect(185, 0, 36, 36), texStar);

        __BaseUI._textNLeft.fontSize = 20;
        __BaseUI._numNLeft.fontSize = 20;

        // The left stat column is right-aligned to end at 305 / 2 - 5 - 12 = 135, and the right
        // column starts at 152 + 5 - 12 = 145, so the label and value pairs sit on either side of
        // the centre.
        __BaseUI.Label(new Rect(m_width / 2 - 5 - heroic_w - heroic_w0 - 12, 36, heroic_w0, 18), __BaseUI.get_string("spec_heroic"), __BaseUI._textNLeft, Color.white);
        __BaseUI.Label(new Rect(m_width / 2 - 5 - heroic_w - 12, 36, heroic_w, 18), heroic_value, __BaseUI._numNLeft, __BaseUI._clrGreen);

        __BaseUI.Label(new Rect(m_width / 2 + 5 - 12, 36, damage_w0, 18), __BaseUI.get_string(20657), __BaseUI._textNLeft, Color.white);
        __BaseUI.Label(new Rect(m_width / 2 + 5 + damage_w0 - 12, 36, damage_w, 18), damage_value, __BaseUI._numNLeft, __BaseUI._clrGreen);

        __BaseUI.Label(new Rect(m_width / 2 - 5 - resilience_w - resilience_w0 - 12, 54, resilience_w0, 18), __BaseUI.get_string("spec_resilience"), __BaseUI._textNLeft, Color.white);
        __BaseUI.Label(new Rect(m_width / 2 - 5 - resilience_w - 12, 54, resilience_w, 18), resilience_value, __BaseUI._numNLeft, __BaseUI._clrGreen);

        __BaseUI.Label(new Rect(m_width / 2 + 5 - 12, 54, defend_w0, 18), __BaseUI.get_string(20658), __BaseUI._textNLeft, Color.white);
        __BaseUI.Label(new Rect(m_width / 2 + 5 + defend_w0 - 12, 54, defend_w, 18), defend_value, __BaseUI._numNLeft, __BaseUI._clrGreen);

        __BaseUI.Label(new Rect(10, 80, m_width - 20, 18), __BaseUI.get_string(20656), __BaseUI._textNLeft, __BaseUI._clrYellowDark);

        // Skill rows start below the section header at y = 110, and each row advances by its own
        // measured description height.
        int y = 110;
        bool oldWordWrap = __BaseUI._textNLeft.wordWrap;
        __BaseUI._textNLeft.wordWrap = true;
        for (int i = 0; i < skills.Count; ++i)
        {
            // Skills with an index below skill_used are drawn in the dark colour and get an extra
            // label placed after the measured name width.
            __BaseUI.Label(new Rect(10, y, m_width - 20, 18), __BaseUI.format(20654, __BaseUI.get_string((uint)(404 + i))), __BaseUI._textNLeft, (i < skill_used) ? __BaseUI._clrDark : __BaseUI._clrYellowDark);
            __BaseUI.Label(new Rect(75, y, m_width - 20 - 100, 18), __BaseUI.format(20440, skills[i].name), __BaseUI._textNLeft, __BaseUI._clrGreen);
            if (i < skill_used)
                __BaseUI.Label(new Rect(100 + skills[i].name_w - 40, y, m_width - 10 - (100 + skills[i].name_w) + 80, 18), __BaseUI.get_string(20655), __BaseUI._textLeft, __BaseUI._clrDark);

            GUI.Box(new Rect(14, y + 20 - 1, 44, 44), string.Empty, __BaseUI._icondiStyle);
            // The icon box is drawn only when an icon texture has been assigned; make leaves icon
            // null and stores only icon_name.
            if (skills[i].icon != null)
                __BaseUI.Box(new Rect(15, y + 18, 42, 42), skills[i].icon);

            __BaseUI.Label(new Rect(60, y + 18, m_width - 10 - 60, skills[i].desc_h), skills[i].desc, __BaseUI._textNLeft, Color.white);

            y += 18 + skills[i].desc_h + 5;
        }
        __BaseUI._textNLeft.wordWrap = oldWordWrap;

        GUI.EndGroup();
    }
}
