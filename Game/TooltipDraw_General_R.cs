/*
 * Builds and paints a hover tooltip for a general: name, strength, leadership, power, army type
 * with its description and specialities, skill, and an optional lock reason. A setGeneral overload
 * fills the fields from database templates and ends by calling make_height, which sizes the box.
 * make configures the text styles, and _draw lays the labels out top to bottom with the same line
 * and gap sizes make_height counted. When no face texture is supplied, the face asset is queued
 * through the tooltip UI and AssetLoaded loads it once loading reports back.
 */
using UnityEngine;
using System.Collections.Generic;

public class TooltipDraw_General_R : TooltipDraw
{
    /// <summary>
    /// Starting sizes only: make_height resets lineheight to 20 and spaceheight to 16 on every
    /// call, so _draw uses those values after any setGeneral that gets that far.
    /// </summary>
    private int lineheight = 16;
    private int spaceheight = 12;
    private string name;
    private Color clrName;
    private Texture2D texIcon;
    private int strength;
    private int leadership;
    private int power;
    private int hp;
    private int defence;
    private int spell;
    private int attack;
    private int level;
    private int init_rage;
    private string army_name;
    private string army_desc;
    private int army_desc_height;
    private string army_spec;
    private string skill_name;
    private string skill_desc;
    private int skill_desc_height;
    private bool lockcamp;
    private bool generalbook;
    private string camp_name;
    private int camp_name_height;
    private int totalheight;
    private string icon_name;
    /// <summary>
    /// When false, _draw skips the grey detail line and make_height removes one line plus one gap
    /// from the height.
    /// </summary>
    private bool bDrawClickNotice = true;

    /// <summary>
    /// make sets font, size and colour on these styles. textName's colour is also set from the
    /// general's quality in setGeneral, and make sets it to white.
    /// </summary>
    private GUIStyle textName = new GUIStyle();
    private GUIStyle textGold = new GUIStyle();
    private GUIStyle textGreen = new GUIStyle();
    private GUIStyle textWhite = new GUIStyle();
    private GUIStyle textGrey = new GUIStyle();
    private GUIStyle textRed = new GUIStyle();

    public TooltipDraw_General_R()
        : base()
        {
        }

    /// <summary>
    /// AssetName is not checked, so any completed load fills texIcon if a face name was queued and
    /// no texture is set yet.
    /// </summary>
    public override void AssetLoaded(WebAssetsManager was, string AssetName)
    {
		if(texIcon == null && icon_name != null)
		{
			texIcon = BaseAsset.LoadTexture(icon_name);		
		}
    }

    /// <summary>
    /// Fills the tooltip from the general template alone, with no concrete army record. canClick
    /// and generalbook are stored before the lookup, so they change even when the method returns
    /// early.
    /// </summary>
    public void setGeneral(uint id, Texture2D face, bool locked, bool canClick)
    {
        bDrawClickNotice = canClick;
        generalbook = false;
        Database._general_template generaltemplate = Global.getTemplate("general_template", id) as Database._general_template;
        if (generaltemplate == null)
            return;
        // Showing the same general again returns here, so the stats, texts and height from the
        // previous call remain as they were.
        if (name == generaltemplate.name)
            return;
        name = generaltemplate.name;
        textName.normal.textColor = __BaseUI.clrQuality(generaltemplate.color);
        texIcon = face;
        // setTDCur registers this tooltip as the receiver for the queued face asset, so
        // AssetLoaded runs when StartLoadingSub finishes.
        if (texIcon == null)
        {
            //脸图片
            icon_name = "face" + generaltemplate.icon;
            TooltipUI tui = __BaseUI.GetTooltipUI();
            tui.setTDCur(this);
            tui.AddAssetSub(icon_name);
            tui.StartLoadingSub();
        }
        strength = generaltemplate.strength;
        leadership = generaltemplate.leadership;
        power = generaltemplate.power;
        Database._army_template army_template = Global.getArmyTemplate(generaltemplate.idarmy_template);
        army_name = army_template.name;
        army_desc = "  " + army_template.desc_common;
        army_spec = "  ";
        //加成属性
        List<Database._speciality> corpsSpecial = new List<Database._speciality>();
        if (army_template != null)
        {
           Database.FormGeneral formgeneral = new Database.FormGeneral(id);
            List<Database.Param_Mod> mods = new List<Database.Param_Mod>();
            List<ushort> corpsspec = new List<ushort>();
            // Slots with id 0 are empty. Example: spec1=3, spec2=0, spec3=7 gives [3,7], and
            // army_spec becomes "  【name of 3】【name of 7】".
            if (army_template.spec1 > 0)
            {
                corpsspec.Add(army_template.spec1);
            }
            if (army_template.spec2 > 0)
            {
                corpsspec.Add(army_template.spec2);
            }
            if (army_template.spec3 > 0)
            {
                corpsspec.Add(army_template.spec3);
            }
            // Quality colour 5 or above lets apply_divine_general_star change the speciality id
            // list by ref. mods is filled too but not read afterwards.
            if (generaltemplate.color >= 5)
			{
				formgeneral.apply_divine_general_star(ref mods, ref corpsspec);
			}
            foreach (ushort specid in corpsspec)
            {
                corpsSpecial.Add(Global.getTemplate("speciality", specid) as Database._speciality);
            }
            foreach (Database._speciality spec in corpsSpecial)
            {
                army_spec = army_spec + "【" + spec.name + "】";
            }
        }
        Database._skill skill = Global.getSkillTemplate(generaltemplate.first_skill1);
        skill_name = skill.name;
        skill_desc = skill.desc_detail;
        lockcamp = locked;
        // The lock text is chosen in priority order: special quest, then special event, whose
        // number is appended to the key (event 2 gives "recruit_special2"), then nation, and
        // otherwise the campaign name substituted for ":str:".
        if (generaltemplate.special_quest > 0)
        {
            camp_name = __BaseUI.get_string("recruit_orange");
        }
        else if (generaltemplate.special_event > 0)
        {
            camp_name = __BaseUI.get_string("recruit_special" + generaltemplate.special_event);
        }
        else if (generaltemplate.special_nation > 0)
        {
            camp_name = __BaseUI.get_string("recruit_nation");
        }
        else
        {
            Database._campaign campaign = Global.getTemplate("campaign", generaltemplate.idcampaign) as Database._campaign;
            camp_name = __BaseUI.get_string("gtip_r_lockstr").Replace(":str:", campaign.name);
        }
        make_height();
    }

    public void setGeneral(uint id, Texture2D face, bool locked)
    {
        setGeneral(id, face, locked, true);
    }

    /// <summary>
    /// Returns the larger of rage and the first parameter of each effect slot named
    /// spec_add_rage_before_battle. The &amp;&amp; means int.Parse only runs on matching slots.
    /// Example: rage 0 with effect2 matching and param "30" returns 30.
    /// </summary>
    public int calc_init_rage(int rage, Database._speciality spec)
    {
        if (spec.effect1 == "spec_add_rage_before_battle" && rage < int.Parse(spec.effect1_param1))
            rage = int.Parse(spec.effect1_param1);
        if (spec.effect2 == "spec_add_rage_before_battle" && rage < int.Parse(spec.effect2_param1))
            rage = int.Parse(spec.effect2_param1);
        if (spec.effect3 == "spec_add_rage_before_battle" && rage < int.Parse(spec.effect3_param1))
            rage = int.Parse(spec.effect3_param1);
        return rage;
    }
    /// <summary>
    /// Fills the tooltip from a concrete army record (stats, soldier count, skill, starting rage)
    /// when idarmy resolves, and from the general template otherwise. Level, hp, attack, defence,
    /// spell and init_rage are stored here but are not drawn by _draw.
    /// </summary>
    public void setGeneral(uint id, Texture2D face, bool locked, uint idarmy, int _level, bool _generalbook)
    {
        generalbook = _generalbook;
        Database._general_template generaltemplate = Global.getTemplate("general_template", id) as Database._general_template;
        if (generaltemplate == null)
            return;
        if (name == generaltemplate.name)
            return;
        // Template id 0 takes its name from the player character instead of the template.
        if (generaltemplate.id == 0)
        {
            name = Global.character_.name;
        }
        else
        {
            name = generaltemplate.name;
        }
        textName.normal.textColor = __BaseUI.clrQuality(generaltemplate.color);
        texIcon = face;
        //战法
        Database._army army = Global.getTemplate("army", idarmy) as Database._army;
        if (army != null)
        {
            level = _level;
            strength = army.strength;
            leadership = army.leadership;
            power = army.power;
            hp = (int)army.soldier;
            attack = (int)army.attack;
            defence = (int)army.defence;
            spell = (int)army.spell;
            string rage_str;
            Database._skill skill = Global.getTemplate("skill", army.activeskill) as Database._skill;
            if (skill != null)
            {
                // Two numbers are shown when the rage needed to cast differs from the rage
                // consumed; otherwise only the cast value is shown.
                if (skill.rage_cast != skill.rage_consume)
                {
                    rage_str = string.Format(__BaseUI.load_str(20594), skill.rage_cast.ToString(),
                        skill.rage_consume.ToString());
                }
                else
                {
                    rage_str = string.Format(__BaseUI.load_str(20245), skill.rage_cast.ToString());
                }
                skill_name = skill.name + rage_str;
                skill_desc = skill.desc_detail;
            }

            Database._army_template army_template = Global.getArmyTemplate(army.idarmy_template);
            
            // init_rage ends as the largest before-battle rage bonus across the army's three
            // specialities and its template's three, starting from 0. Missing specialities are
            // skipped.
            init_rage = 0;
            Database._speciality spec = Global.getTemplate("speciality", army.spec1) as Database._speciality;
            if (spec != null)
                init_rage = init_rage > calc_init_rage(0, spec) ?
                    init_rage : calc_init_rage(0, spec);
            spec = Global.getTemplate("speciality", army.spec2) as Database._speciality;
            if (spec != null)
                init_rage = init_rage > calc_init_rage(0, spec) ?
                    init_rage : calc_init_rage(0, spec);
            spec = Global.getTemplate("speciality", army.spec3) as Database._speciality;
            if (spec != null)
                init_rage = init_rage > calc_init_rage(0, spec) ?
                    init_rage : calc_init_rage(0, spec);
            spec = Global.getTemplate("speciality", army_template.spec1) as Database._speciality;
            if (spec != null)
                init_rage = init_rage > calc_init_rage(0, spec) ?
                    init_rage : calc_init_rage(0, spec);
            spec = Global.getTemplate("speciality", army_template.spec2) as Database._speciality;
            if (spec != null)
                init_rage = init_rage > calc_init_rage(0, spec) ?
                    init_rage : calc_init_rage(0, spec);
            spec = Global.getTemplate("speciality", army_template.spec3) as Database._speciality;
            if (spec != null)
                init_rage = init_rage > calc_init_rage(0, spec) ?
                    init_rage : calc_init_rage(0, spec);
        }

        if (texIcon == null)
        {
            //脸图片
            icon_name = "face" + generaltemplate.icon;
            TooltipUI tui = __BaseUI.GetTooltipUI();
            tui.setTDCur(this);
            tui.AddAssetSub(icon_name);
            tui.StartLoadingSub();
        }

        // Uses the army's template when the army exists, otherwise the general template's army
        // template.
        Database._army_template army_template1 = Global.getArmyTemplate(army != null ? army.idarmy_template : generaltemplate.idarmy_template);
        army_name = army_template1.name;
        army_desc = "  " + army_template1.desc_common;
        army_spec = "  ";
        //加成属性
        List<Database._speciality> corpsSpecial = new List<Database._speciality>();
        if (army_template1 != null)
        {
            Database.FormGeneral formgeneral = new Database.FormGeneral(id);
            List<Database.Param_Mod> mods = new List<Database.Param_Mod>();
            List<ushort> corpsspec = new List<ushort>();
            if (army_template1.spec1 > 0)
            {
                corpsspec.Add(army_template1.spec1);
            }
            if (army_template1.spec2 > 0)
            {
                corpsspec.Add(army_template1.spec2);
            }
            if (army_template1.spec3 > 0)
            {
                corpsspec.Add(army_template1.spec3);
            }
            if (generaltemplate.color >= 5)
			{
                formgeneral.apply_divine_general_star(ref mods, ref corpsspec);
			}
            foreach (ushort specid in corpsspec)
            {
                corpsSpecial.Add(Global.getTemplate("speciality", specid) as Database._speciality);
            }
            foreach (Database._speciality spec in corpsSpecial)
            {
                army_spec = army_spec + "【" + spec.name + "】";
            }
        }

        // A locked general adds a heading line plus the wrapped camp text to the height and draws
        // it in red.
        lockcamp = locked;

        if (generaltemplate.special_quest > 0)
        {
            camp_name = __BaseUI.get_string("recruit_orange");
        }
        else if (generaltemplate.special_event > 0)
        {
            camp_name = __BaseUI.get_string("recruit_special" + generaltemplate.special_event);
        }
        else if (generaltemplate.special_nation > 0)
        {
            camp_name = __BaseUI.get_string("recruit_nation");
        }
        else
        {
            Database._campaign campaign = Global.getTemplate("campaign", generaltemplate.idcampaign) as Database._campaign;
            camp_name = __BaseUI.get_string("gtip_r_lockstr").Replace(":str:", campaign.name);
        }

        make_height();
    }

    /// <summary>
    /// Also sets the shared _textNLeft font size to 20 before copying its font and style. That
    /// change affects every other user of that style.
    /// </summary>
    public override void make(WebAssetsManager was)
    {
        __BaseUI._textNLeft.fontSize = 20;
        textGrey.normal.textColor = Color.grey;
        textGrey.fontSize = __BaseUI._textNLeft.fontSize;
        textGrey.font = __BaseUI._textNLeft.font;
        textGrey.fontStyle = __BaseUI._textNLeft.fontStyle;
        textRed.normal.textColor = Color.red;
        textRed.fontSize = __BaseUI._textNLeft.fontSize;
        textRed.font = __BaseUI._textNLeft.font;
        textRed.fontStyle = __BaseUI._textNLeft.fontStyle;
        textName.normal.textColor = Color.white;
        textName.fontSize = 20;
        textName.font = __BaseUI._textNLeft.font;
        textName.fontStyle = __BaseUI._textNLeft.fontStyle;
        textGold.normal.textColor = __BaseUI._clrYellowDark;
        textGold.fontSize = __BaseUI._textNLeft.fontSize;
        textGold.font = __BaseUI._textNLeft.font;
        textGold.fontStyle = __BaseUI._textNLeft.fontStyle;
        textGreen.normal.textColor = Color.green;
        textGreen.fontSize = __BaseUI._textNLeft.fontSize;
        textGreen.font = __BaseUI._textNLeft.font;
        textGreen.fontStyle = __BaseUI._textNLeft.fontStyle;
        textWhite.normal.textColor = Color.white;
        textWhite.wordWrap = true;
        textWhite.fontSize = __BaseUI._textNLeft.fontSize;
        textWhite.font = __BaseUI._textNLeft.font;
        textWhite.fontStyle = __BaseUI._textNLeft.fontStyle;
    }

    /// <summary>
    /// The final result is height = 20 + 9×20 + 4×16 = 264 plus the wrapped description heights,
    /// the optional lock block, minus the click line if hidden, plus 5. Example: army text 40 and
    /// skill text 60 gives 364, and 369 when unlocked with the notice shown. The generalbook line
    /// count is overwritten at 344.
    /// </summary>
    private void make_height()
    {
        width = 290;
        int val = 20;
        int totalfunction = generalbook ? 15 : 9;
        totalheight = val + totalfunction * lineheight + 4 * spaceheight;

        textWhite.fontSize = __BaseUI._fontSize;
        width = 390;
        lineheight = 20;
        spaceheight = 16;
        totalheight = val + 9 * lineheight + 4 * spaceheight;
        textWhite.fontSize = 20;
        // Wrapping is measured at width − 20 = 370, which matches the group width and the 370-wide
        // labels in _draw. Measured and drawn text therefore wrap the same way.
        army_desc_height = (int)textWhite.CalcHeight(new GUIContent(army_desc, string.Empty), width - 20);
        totalheight += army_desc_height;
        skill_desc_height = (int)textWhite.CalcHeight(new GUIContent(skill_desc, string.Empty), width - 20);
        totalheight += skill_desc_height;
        if (lockcamp)
        {
            totalheight += lineheight;
            camp_name_height = (int)textWhite.CalcHeight(new GUIContent(camp_name, string.Empty), width - 20);
            // A measured height that is a multiple of 13 is rescaled to 16 per line. Example: 26
            // becomes 32.
            if (camp_name_height % 13 == 0)
            {
                camp_name_height = (camp_name_height / 13) * 16;
            }
            totalheight += camp_name_height;
        }

        if (!bDrawClickNotice)
        {
            // Removes 20 + 16 = 36 pixels for the omitted detail line and its gap.
            totalheight -= lineheight + spaceheight;
        }
        // Adds 5 pixels of padding. _draw's group then uses height − 15, which leaves room for its
        // 10-pixel top inset.
        height = totalheight + 5;
    }

    public override void draw()
    {
        _draw(bDrawClickNotice);
    }

    /// <summary>
    /// Setting this changes what draw paints at once, but height is only recomputed on the next
    /// setGeneral that reaches make_height.
    /// </summary>
    public bool DrawClickNotice
    {
        get { return bDrawClickNotice; }
        set { bDrawClickNotice = value; }
    }

    /// <summary>
    /// y advances in the same order and by the same amounts make_height summed, so each wrapped
    /// block starts where the previous one ended.
    /// </summary>
    private void _draw(bool draw_click_notice)
    {
        int y = 0;
        // The face is drawn before the group in tooltip coordinates: 56 pixels square, 72 from the
        // right edge and 14 from the top, with an icon frame under it.
        if (texIcon != null)
        {
            GUI.Label(__BaseUI._rect((float)(width - 72), 14, 56, 56), string.Empty, __BaseUI._iconStyle);
            GUI.DrawTexture(__BaseUI._rect((float)(width - 72), 14, 56, 56), texIcon);
        }
        // Everything inside the group is offset 10 pixels from the tooltip's left and top edges.
        GUI.BeginGroup(new Rect(10, 10, width - 20, height - 15));
        GUI.Label(new Rect(0, y, 150, 20), name, textName);
        y += 20;
        y += spaceheight;
        GUI.Label(new Rect(0, y, 40, 16), __BaseUI.get_string("spec_strength") + "：", textGold);
        GUI.Label(new Rect(60, y, 100, 16), strength.ToString(), textWhite);
        y += lineheight;
        GUI.Label(new Rect(0, y, 40, 16), __BaseUI.get_string("spec_leadership") + "：", textGold);
        GUI.Label(new Rect(60, y, 100, 16), leadership.ToString(), textWhite);
        y += lineheight;
        GUI.Label(new Rect(0, y, 40, 16), __BaseUI.get_string("spec_power") + "：", textGold);
        GUI.Label(new Rect(60, y, 100, 16), power.ToString(), textWhite);
        y += lineheight;
        y += spaceheight;
        GUI.Label(new Rect(0, y, 40, 16), __BaseUI.get_string("gtip_r_armytype") + "：", textGold);
        GUI.Label(new Rect(60, y, 100, 16), army_name, textWhite);
        y += lineheight;
        // Uses the measured heights from make_height so multi-line descriptions do not overlap the
        // following label.
        GUI.Label(new Rect(0, y, 370, army_desc_height), army_desc, textWhite);
        y += army_desc_height;
        GUI.Label(new Rect(0, y, 60, 16), __BaseUI.get_string("gtip_r_armyspec"), textGold);
        y += lineheight;
        GUI.Label(new Rect(0, y, 370, 16), army_spec, textGreen);
        y += lineheight;
        y += spaceheight;
        GUI.Label(new Rect(0, y, 40, 16), __BaseUI.get_string("gtip_r_skill") + "：", textGold);
        GUI.Label(new Rect(60, y, 300, 16), skill_name, textWhite);
        y += lineheight;
        GUI.Label(new Rect(0, y, 370, skill_desc_height), skill_desc, textWhite);
        y += skill_desc_height;
        y += spaceheight;
        // Must match the lockcamp branch in make_height, or the box height and the drawn content
        // will disagree.
        if (lockcamp)
        {
            GUI.Label(new Rect(0, y, 60, 16), __BaseUI.get_string("gtip_r_lock") + "：", textGold);
            y += lineheight;
            GUI.Label(new Rect(0, y, 370, camp_name_height), "  " + camp_name, textRed);
            y += camp_name_height;
        }
        if (draw_click_notice)
        {
            GUI.Label(new Rect(0, y, 370, 16), __BaseUI.get_string("gtip_r_detail"), textGrey);
        }
        GUI.EndGroup();
    }
}
